-- sp_SeizedGoodsMovements: items leaving the malkhana and coming back (table SeizedGoodsMovement).
-- p_OperationType: 1 = move an item out (returns the new Id), 4 = one movement by Id with its
-- item (case property, or vehicle type for a vehicle) for the form and the slip, 6 = record the
-- return of a movement (returns its Id), 7 = the item by mud no. (and FIR no.) with its open
-- movement (alreadyMovedId, 0 when it is in the malkhana), 8 = return tracking values,
-- 9 = police stations, 10 = move tracking values.
-- The move sends p_MovementTime as the time picker's text and the return p_ReturnTime as a
-- date-time; both are stored as TIME.
-- An item is a SeizedGoods row for entry types 1, 2, 3, 4 and 11, else a SeizedVehicle row.
DROP PROCEDURE IF EXISTS sp_SeizedGoodsMovements;
DELIMITER //
CREATE PROCEDURE sp_SeizedGoodsMovements(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryTypeId INT,
    IN p_MudNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500),
    IN p_EntryId INT,
    IN p_MovementDate DATETIME,
    IN p_MovementTime VARCHAR(100),
    IN p_GivenBy VARCHAR(500),
    IN p_MoveTrackingBy VARCHAR(500),
    IN p_MovePurpose TEXT,
    IN p_CreateUser INT,
    IN p_IsSeizedGoods INT,
    IN p_PoliceStation VARCHAR(500),
    IN p_ReturnDate DATETIME,
    IN p_ReturnTime DATETIME,
    IN p_ReceivedBy VARCHAR(500),
    IN p_TrackingOfMR VARCHAR(500),
    IN p_Purpose TEXT,
    IN p_ModifyUser INT,
    IN p_StrEntryTypeId VARCHAR(500),
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_IsReturn TINYINT(1),
    IN p_SearchText VARCHAR(500),
    IN p_searchPolicestation VARCHAR(500)
)
BEGIN
    IF p_OperationType = 1 THEN
        BEGIN
            DECLARE v_Id INT;
            DECLARE v_Time TIME;
            -- The time of the text ("14:05:09", "2:05:09 PM" or a whole date and time).
            SET v_Time = CAST(REGEXP_SUBSTR(p_MovementTime, '[0-9]{1,2}:[0-9]{2}(:[0-9]{2})?') AS TIME);
            IF p_MovementTime REGEXP '[Pp]\\.?[Mm]' AND HOUR(v_Time) < 12 THEN
                SET v_Time = ADDTIME(v_Time, '12:00:00');
            ELSEIF p_MovementTime REGEXP '[Aa]\\.?[Mm]' AND HOUR(v_Time) = 12 THEN
                SET v_Time = SUBTIME(v_Time, '12:00:00');
            END IF;
            INSERT INTO SeizedGoodsMovement (IsSeizedGoods, EntryId, MovementDate, MovementTime, GivenBy,
                MoveTrackingBy, MovePurpose, PoliceStation, CreateUser, CreateDate, ModifyUser, ModifyDate,
                IsSync, IsSync2, IsSync3, IsDelete)
            VALUES (IFNULL(p_IsSeizedGoods, 0), p_EntryId, p_MovementDate, v_Time, p_GivenBy,
                p_MoveTrackingBy, p_MovePurpose, p_PoliceStation, IFNULL(p_CreateUser, 0), NOW(),
                IFNULL(p_CreateUser, 0), NOW(), 0, 0, 0, 0);
            SET v_Id = LAST_INSERT_ID();
            SELECT v_Id AS Id;
        END;
    END IF;

    IF p_OperationType = 4 THEN
        SELECT m.Id, m.EntryId, m.IsSeizedGoods, e.Name AS EntryType,
               COALESCE(g.MudNo, v.MudNo) AS MudNo, COALESCE(g.FIRNo, v.FIRNo) AS FIRNo,
               COALESCE(g.CctnsSlNoOrGDNo, v.CctnsSlNoOrGDNo) AS CCTNSSlNoOrGDNo,
               COALESCE(g.CaseProperty, v.VehicleType) AS CaseProperty,
               m.MovementDate, m.MovementTime, m.GivenBy, m.MoveTrackingBy, m.MovePurpose,
               m.ReturnDate, m.ReturnTime, m.ReceivedBy, m.TrackingOfMR, m.Purpose, m.PoliceStation
        FROM SeizedGoodsMovement m
        LEFT JOIN SeizedGoods g ON m.IsSeizedGoods = 1 AND g.Id = m.EntryId
        LEFT JOIN SeizedVehicle v ON m.IsSeizedGoods = 0 AND v.Id = m.EntryId
        LEFT JOIN EntryType e ON e.Id = COALESCE(g.EntryTypeId, v.EntryTypeId)
        WHERE m.Id = p_Id AND m.IsDelete = 0;
    END IF;

    -- 5 = the movement report: movements of items of the ticked entry types (p_StrEntryTypeId, a comma
    -- list, trailing comma allowed) moved out between the dates, or with p_IsReturn returned between
    -- them; of the item's station ('' = all); matching the search text in mud no., FIR no., G.D. no.,
    -- given by or received by.
    IF p_OperationType = 5 THEN
        SELECT COALESCE(g.PoliceStation, v.PoliceStation) AS PoliceStation, e.Name AS EntryType,
               COALESCE(g.MudNo, v.MudNo) AS MudNo, COALESCE(g.FIRNo, v.FIRNo) AS FIRNo,
               COALESCE(g.CctnsSlNoOrGDNo, v.CctnsSlNoOrGDNo) AS CctnSINoOrGDNo,
               m.MovementDate, m.MovementTime, m.GivenBy, m.MoveTrackingBy, m.MovePurpose,
               m.ReturnDate, m.ReturnTime, m.ReceivedBy, m.TrackingOfMR, m.Purpose, m.Id, m.EntryId, m.IsSeizedGoods
        FROM SeizedGoodsMovement m
        LEFT JOIN SeizedGoods g ON m.IsSeizedGoods = 1 AND g.Id = m.EntryId
        LEFT JOIN SeizedVehicle v ON m.IsSeizedGoods = 0 AND v.Id = m.EntryId
        LEFT JOIN EntryType e ON e.Id = COALESCE(g.EntryTypeId, v.EntryTypeId)
        WHERE m.IsDelete = 0
          AND FIND_IN_SET(COALESCE(g.EntryTypeId, v.EntryTypeId), REPLACE(IFNULL(p_StrEntryTypeId, ''), ' ', '')) > 0
          AND DATE(IF(IFNULL(p_IsReturn, 0) = 1, m.ReturnDate, m.MovementDate)) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
          AND (IFNULL(p_searchPolicestation, '') = '' OR COALESCE(g.PoliceStation, v.PoliceStation) = p_searchPolicestation)
          AND (IFNULL(p_SearchText, '') = ''
               OR COALESCE(g.MudNo, v.MudNo) LIKE CONCAT('%', p_SearchText, '%')
               OR COALESCE(g.FIRNo, v.FIRNo) LIKE CONCAT('%', p_SearchText, '%')
               OR COALESCE(g.CctnsSlNoOrGDNo, v.CctnsSlNoOrGDNo) LIKE CONCAT('%', p_SearchText, '%')
               OR m.GivenBy LIKE CONCAT('%', p_SearchText, '%') OR m.ReceivedBy LIKE CONCAT('%', p_SearchText, '%'))
        ORDER BY IF(IFNULL(p_IsReturn, 0) = 1, m.ReturnDate, m.MovementDate) DESC, m.Id DESC;
    END IF;

    IF p_OperationType = 6 THEN
        -- IsSeizedGoods stays as the move wrote it (the form may send a stale value here).
        UPDATE SeizedGoodsMovement
        SET ReturnDate = p_ReturnDate, ReturnTime = TIME(p_ReturnTime), ReceivedBy = p_ReceivedBy,
            TrackingOfMR = p_TrackingOfMR, Purpose = p_Purpose, PoliceStation = p_PoliceStation,
            ModifyUser = IFNULL(p_ModifyUser, 0), ModifyDate = NOW(), IsSync = 0, IsSync2 = 0, IsSync3 = 0
        WHERE Id = p_Id AND IsDelete = 0;
        SELECT Id FROM SeizedGoodsMovement WHERE Id = p_Id AND IsDelete = 0;
    END IF;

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

    IF p_OperationType = 8 THEN
        SELECT DISTINCT TrackingOfMR FROM SeizedGoodsMovement
        WHERE IsDelete = 0 AND IFNULL(TrackingOfMR, '') <> ''
        ORDER BY TrackingOfMR;
    END IF;

    IF p_OperationType = 9 THEN
        SELECT PoliceStation FROM SeizedGoods WHERE IsDelete = 0 AND IFNULL(PoliceStation, '') <> ''
        UNION
        SELECT PoliceStation FROM SeizedVehicle WHERE IsDelete = 0 AND IFNULL(PoliceStation, '') <> ''
        UNION
        SELECT PoliceStation FROM SeizedGoodsMovement WHERE IsDelete = 0 AND IFNULL(PoliceStation, '') <> ''
        ORDER BY PoliceStation;
    END IF;

    IF p_OperationType = 10 THEN
        SELECT DISTINCT MoveTrackingBy FROM SeizedGoodsMovement
        WHERE IsDelete = 0 AND IFNULL(MoveTrackingBy, '') <> ''
        ORDER BY MoveTrackingBy;
    END IF;
END //
DELIMITER ;
