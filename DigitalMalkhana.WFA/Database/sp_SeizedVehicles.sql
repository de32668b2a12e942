-- sp_SeizedVehicles: seized vehicles (table SeizedVehicle).
-- p_OperationType: 1 = insert (returns the new Id), 2 = update (returns the Id, 0 when there is no
-- such vehicle), 3 = delete (soft), 4 = a vehicle by Id, or by entry type with mud no. and/or FIR
-- no., with the tracking of its open movement (TrackingBy, '' when none), 7 = act types,
-- 8 = under-sections, 10 = police stations (the distinct values entered so far).
-- Reports: 5 = the vehicle list with its filters, 6 = move the vehicles p_StrEntryTypeId (here a
-- comma list of SeizedVehicle Ids) to entry type p_EntryTypeId, 9 = barcode labels of those vehicles.
DROP PROCEDURE IF EXISTS sp_SeizedVehicles;
DELIMITER //
CREATE PROCEDURE sp_SeizedVehicles(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryTypeId INT,
    IN p_MudNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500),
    IN p_CctnsSlNoOrGDNo VARCHAR(500),
    IN p_SeizedDate DATETIME,
    IN p_UnderSectionOne VARCHAR(500),
    IN p_CaseTypeOne VARCHAR(500),
    IN p_VehicleColor VARCHAR(500),
    IN p_VehicleType VARCHAR(500),
    IN p_VehicleRegistrationNo VARCHAR(500),
    IN p_VehicleEngineNo VARCHAR(500),
    IN p_VehicleChasisNo VARCHAR(500),
    IN p_Banam VARCHAR(500),
    IN p_Vivechak VARCHAR(500),
    IN p_VehicleOwner VARCHAR(500),
    IN p_Result VARCHAR(500),
    IN p_PoliceStation VARCHAR(500),
    IN p_Status VARCHAR(500),
    IN p_IsSync INT,
    IN p_StrEntryTypeId TEXT,
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_SearchText VARCHAR(500),
    IN p_searchPolicestation VARCHAR(500),
    IN p_ModifyUser INT,
    IN p_ColumnId INT
)
BEGIN
    IF p_OperationType = 1 THEN
        BEGIN
            DECLARE v_Id INT;
            INSERT INTO SeizedVehicle (EntryTypeId, MudNo, FIRNo, CctnsSlNoOrGDNo, SeizedDate, UnderSectionOne, CaseTypeOne,
                                       VehicleColor, VehicleType, VehicleRegistrationNo, VehicleEngineNo, VehicleChasisNo,
                                       Banam, Vivechak, VehicleOwner, Result, PoliceStation, Status,
                                       IsSync, IsSync2, IsSync3, IsDelete, CreateDate, ModifyDate)
            VALUES (p_EntryTypeId, p_MudNo, p_FIRNo, p_CctnsSlNoOrGDNo, p_SeizedDate, p_UnderSectionOne, p_CaseTypeOne,
                    p_VehicleColor, p_VehicleType, p_VehicleRegistrationNo, p_VehicleEngineNo, p_VehicleChasisNo,
                    p_Banam, p_Vivechak, p_VehicleOwner, p_Result, p_PoliceStation, IFNULL(p_Status, ''),
                    0, 0, 0, 0, NOW(), NOW());
            SET v_Id = LAST_INSERT_ID();
            SELECT v_Id AS Id;
        END;
    END IF;
    IF p_OperationType = 2 THEN
        UPDATE SeizedVehicle
        SET EntryTypeId = p_EntryTypeId, MudNo = p_MudNo, FIRNo = p_FIRNo, CctnsSlNoOrGDNo = p_CctnsSlNoOrGDNo,
            SeizedDate = p_SeizedDate, UnderSectionOne = p_UnderSectionOne, CaseTypeOne = p_CaseTypeOne,
            VehicleColor = p_VehicleColor, VehicleType = p_VehicleType, VehicleRegistrationNo = p_VehicleRegistrationNo,
            VehicleEngineNo = p_VehicleEngineNo, VehicleChasisNo = p_VehicleChasisNo, Banam = p_Banam,
            Vivechak = p_Vivechak, VehicleOwner = p_VehicleOwner, Result = p_Result, PoliceStation = p_PoliceStation,
            Status = IFNULL(p_Status, ''), IsSync = IFNULL(p_IsSync, 0), IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW()
        WHERE Id = p_Id AND IsDelete = 0;
        SELECT IFNULL(MAX(Id), 0) AS Id FROM SeizedVehicle WHERE Id = p_Id AND IsDelete = 0;
    END IF;
    IF p_OperationType = 3 THEN
        UPDATE SeizedVehicle SET IsDelete = 1, IsSync = 0, IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW()
        WHERE Id = p_Id;
    END IF;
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
    IF p_OperationType = 5 THEN
      BEGIN
        -- p_Status is a quoted list of the statuses left out ("'Nilami','Destroy'").
        DECLARE v_Status TEXT DEFAULT REPLACE(REPLACE(TRIM(IFNULL(p_Status, '')), '''', ''), ', ', ',');
        DECLARE v_Search VARCHAR(502) DEFAULT CONCAT('%', IFNULL(p_SearchText, ''), '%');
        SELECT e.Name AS EntryType, v.MudNo, v.FIRNo, v.CctnsSlNoOrGDNo, v.SeizedDate, v.UnderSectionOne, v.CaseTypeOne,
               v.VehicleType, v.VehicleColor, v.VehicleRegistrationNo, v.VehicleEngineNo, v.VehicleChasisNo, v.Result,
               v.Banam, v.VehicleOwner, v.Vivechak, v.EntryTypeId, v.PoliceStation, v.Id
        FROM SeizedVehicle v
        LEFT JOIN EntryType e ON e.Id = v.EntryTypeId
        WHERE v.IsDelete = 0
          AND (IFNULL(p_StrEntryTypeId, '') = '' OR FIND_IN_SET(v.EntryTypeId, REPLACE(p_StrEntryTypeId, ' ', '')) > 0)
          AND (p_StartDate IS NULL OR DATE(v.SeizedDate) >= DATE(p_StartDate))
          AND (p_EndDate IS NULL OR DATE(v.SeizedDate) <= DATE(p_EndDate))
          AND (v_Status = '' OR FIND_IN_SET(IFNULL(v.Status, ''), v_Status) = 0)
          AND (IFNULL(p_searchPolicestation, '') = '' OR v.PoliceStation = TRIM(p_searchPolicestation))
          AND (IFNULL(p_SearchText, '') = '' OR v.MudNo LIKE v_Search OR v.FIRNo LIKE v_Search
            OR v.CctnsSlNoOrGDNo LIKE v_Search OR v.VehicleType LIKE v_Search OR v.VehicleColor LIKE v_Search
            OR v.VehicleRegistrationNo LIKE v_Search OR v.VehicleEngineNo LIKE v_Search
            OR v.VehicleChasisNo LIKE v_Search OR v.Banam LIKE v_Search OR v.VehicleOwner LIKE v_Search
            OR v.Vivechak LIKE v_Search OR v.Result LIKE v_Search OR v.UnderSectionOne LIKE v_Search
            OR v.CaseTypeOne LIKE v_Search)
        ORDER BY v.Id;
      END;
    END IF;
    IF p_OperationType = 6 THEN
        UPDATE SeizedVehicle
        SET EntryTypeId = p_EntryTypeId, IsSync = 0, IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW(),
            ModifyUser = IFNULL(p_ModifyUser, 0)
        WHERE IsDelete = 0 AND FIND_IN_SET(Id, REPLACE(p_StrEntryTypeId, ' ', '')) > 0;
    END IF;
    IF p_OperationType = 7 THEN
        SELECT DISTINCT CaseTypeOne FROM SeizedVehicle
        WHERE IsDelete = 0 AND IFNULL(CaseTypeOne, '') <> '' ORDER BY CaseTypeOne;
    END IF;
    IF p_OperationType = 8 THEN
        SELECT DISTINCT UnderSectionOne FROM SeizedVehicle
        WHERE IsDelete = 0 AND IFNULL(UnderSectionOne, '') <> '' ORDER BY UnderSectionOne;
    END IF;
    IF p_OperationType = 9 THEN
        -- p_ColumnId (SystemConfiguration.BarCodeColumnId) picks the number the label carries:
        -- 0 mud no., 1 FIR no., 2 G.D./CCTNS no. LabelNo 0 leaves the layout to the barcode size.
        SELECT CASE p_ColumnId WHEN 1 THEN v.FIRNo WHEN 2 THEN v.CctnsSlNoOrGDNo ELSE v.MudNo END AS BarcodeText,
               0 AS LabelNo
        FROM SeizedVehicle v
        WHERE v.IsDelete = 0 AND FIND_IN_SET(v.Id, REPLACE(p_StrEntryTypeId, ' ', '')) > 0
        ORDER BY v.Id;
    END IF;
    IF p_OperationType = 10 THEN
        SELECT DISTINCT PoliceStation FROM SeizedVehicle
        WHERE IsDelete = 0 AND IFNULL(PoliceStation, '') <> '' ORDER BY PoliceStation;
    END IF;
END //
DELIMITER ;
