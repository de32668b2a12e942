-- sp_SeizedGoods: seized goods of the registers Malkhana 1, FSL 2, Kurki 3, Others 4 and
-- Unclaimed 11 (table SeizedGoods).
-- p_OperationType: 4 = the goods of a register by FIR no. (and mud no.).
DROP PROCEDURE IF EXISTS sp_SeizedGoods;
DELIMITER //
CREATE PROCEDURE sp_SeizedGoods(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryTypeId INT,
    IN p_MudNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500)
)
BEGIN
    IF p_OperationType = 4 THEN
        SELECT g.*, e.Name AS EntryType
        FROM SeizedGoods g
        LEFT JOIN EntryType e ON e.Id = g.EntryTypeId
        WHERE g.IsDelete = 0 AND g.EntryTypeId = p_EntryTypeId AND g.FIRNo = p_FIRNo
          AND (IFNULL(p_MudNo, '') = '' OR g.MudNo = p_MudNo)
        ORDER BY g.Id;
    END IF;
END //
DELIMITER ;
