-- sp_SeizedVehicles: seized vehicles (table SeizedVehicle).
-- p_OperationType: 4 = a vehicle by Id, or by entry type with mud no. and/or FIR no., with the
-- tracking of its open movement (TrackingBy, '' when none).
DROP PROCEDURE IF EXISTS sp_SeizedVehicles;
DELIMITER //
CREATE PROCEDURE sp_SeizedVehicles(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryTypeId INT,
    IN p_MudNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500)
)
BEGIN
    IF p_OperationType = 4 THEN
        SELECT v.*, e.Name AS EntryType,
               IFNULL((SELECT m.MoveTrackingBy FROM SeizedGoodsMovement m WHERE m.IsSeizedGoods = 0 AND m.EntryId = v.Id
                          AND m.IsDelete = 0 AND m.ReturnDate IS NULL ORDER BY m.Id DESC LIMIT 1), '') AS TrackingBy
        FROM SeizedVehicle v
        LEFT JOIN EntryType e ON e.Id = v.EntryTypeId
        WHERE v.IsDelete = 0
          AND ((IFNULL(p_Id, 0) > 0 AND v.Id = p_Id)
            OR (IFNULL(p_Id, 0) = 0 AND v.EntryTypeId = p_EntryTypeId
                AND (p_MudNo IS NULL OR v.MudNo = p_MudNo) AND (p_FIRNo IS NULL OR v.FIRNo = p_FIRNo)))
        ORDER BY v.Id;
    END IF;
END //
DELIMITER ;
