-- sp_SeizedGoodsMovements: items leaving the malkhana and coming back (table SeizedGoodsMovement).
-- p_OperationType: 7 = the item by mud no. (and FIR no.) with its open movement (alreadyMovedId,
-- 0 when it is in the malkhana).
-- An item is a SeizedGoods row for entry types 1, 2, 3, 4 and 11, else a SeizedVehicle row.
DROP PROCEDURE IF EXISTS sp_SeizedGoodsMovements;
DELIMITER //
CREATE PROCEDURE sp_SeizedGoodsMovements(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryTypeId INT,
    IN p_MudNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500)
)
BEGIN
    IF p_OperationType = 7 THEN
        IF p_EntryTypeId IN (1, 2, 3, 4, 11) THEN
            SELECT g.Id AS id, g.CctnsSlNoOrGDNo AS CCTNSSlNoOrGDNo,
                   IFNULL((SELECT MAX(m.Id) FROM SeizedGoodsMovement m WHERE m.IsSeizedGoods = 1 AND m.EntryId = g.Id
                              AND m.IsDelete = 0 AND m.ReturnDate IS NULL), 0) AS alreadyMovedId
            FROM SeizedGoods g
            WHERE g.IsDelete = 0 AND g.EntryTypeId = p_EntryTypeId AND g.MudNo = p_MudNo
              AND (IFNULL(p_FIRNo, '') = '' OR g.FIRNo = p_FIRNo)
            ORDER BY g.Id;
        ELSE
            SELECT v.Id AS id, v.CCTNSSlNoOrGDNo AS CCTNSSlNoOrGDNo,
                   IFNULL((SELECT MAX(m.Id) FROM SeizedGoodsMovement m WHERE m.IsSeizedGoods = 0 AND m.EntryId = v.Id
                              AND m.IsDelete = 0 AND m.ReturnDate IS NULL), 0) AS alreadyMovedId
            FROM SeizedVehicle v
            WHERE v.IsDelete = 0 AND v.EntryTypeId = p_EntryTypeId AND v.MudNo = p_MudNo
              AND (IFNULL(p_FIRNo, '') = '' OR v.FIRNo = p_FIRNo)
            ORDER BY v.Id;
        END IF;
    END IF;
END //
DELIMITER ;
