-- sp_GoodsRelease: releases of seized goods and vehicles (table GoodsRelease).
-- p_OperationType: 6 = the release of an item (ReleaseId; no row when it is not released).
-- An item is a SeizedGoods row for entry types 1, 2, 3, 4 and 11, else a SeizedVehicle row.
DROP PROCEDURE IF EXISTS sp_GoodsRelease;
DELIMITER //
CREATE PROCEDURE sp_GoodsRelease(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryTypeId INT,
    IN p_MudNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500)
)
BEGIN
    IF p_OperationType = 6 THEN
        SELECT r.Id AS ReleaseId
        FROM GoodsRelease r
        WHERE r.IsDelete = 0
          AND ((p_EntryTypeId IN (1, 2, 3, 4, 11) AND r.IsSeizedGoods = 1 AND r.EntryId IN
                   (SELECT g.Id FROM SeizedGoods g WHERE g.IsDelete = 0 AND g.EntryTypeId = p_EntryTypeId
                       AND g.MudNo = p_MudNo AND (IFNULL(p_FIRNo, '') = '' OR g.FIRNo = p_FIRNo)))
            OR (p_EntryTypeId NOT IN (1, 2, 3, 4, 11) AND r.IsSeizedGoods = 0 AND r.EntryId IN
                   (SELECT v.Id FROM SeizedVehicle v WHERE v.IsDelete = 0 AND v.EntryTypeId = p_EntryTypeId
                       AND v.MudNo = p_MudNo AND (IFNULL(p_FIRNo, '') = '' OR v.FIRNo = p_FIRNo))))
        ORDER BY r.Id;
    END IF;
END //
DELIMITER ;
