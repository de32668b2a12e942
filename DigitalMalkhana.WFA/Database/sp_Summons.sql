-- sp_Summons: summonses to the owners of seized items (table Summon).
-- p_OperationType (OperationType in Shared/OperationType.cs): 1 = insert (the new Id),
-- 2 = update, 3 = delete, 4 = the slip's row, 5 = the item of a goods entry type, or a vehicle of
-- any type, found by GD/CCTNS no., FIR no. or mud no., one row per summons (SummonId 0 when it has
-- none), 6 = police stations, 7 = the summons list of the report.
-- An item is a SeizedGoods row for entry types 1, 2, 3, 4 and 11 (IsSeizedGoods = 1), else a
-- SeizedVehicle row (IsSeizedGoods = 0). PastDay and UptoReleaseDay arrive as text ('' = 0), the
-- time as a date-time.
DROP PROCEDURE IF EXISTS sp_Summons;
DELIMITER //
CREATE PROCEDURE sp_Summons(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryId INT,
    IN p_EntryTypeId INT,
    IN p_IsSeizedGoods INT,
    IN p_StationName VARCHAR(500),
    IN p_OwnerName VARCHAR(500),
    IN p_OwnerFatherName VARCHAR(500),
    IN p_OwnerAddress TEXT,
    IN p_GoodsRegistrationNo VARCHAR(500),
    IN p_SummonDate DATETIME,
    IN p_SummonTime DATETIME,
    IN p_Place VARCHAR(500),
    IN p_CCTNSSlNoOrGDNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500),
    IN p_UnderSection VARCHAR(500),
    IN p_PastDay VARCHAR(50),
    IN p_UptoReleaseDay VARCHAR(50),
    IN p_CreateUser INT,
    IN p_ModifyUser INT,
    IN p_IsSync INT,
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_SearchText VARCHAR(500),
    IN p_searchPolicestation VARCHAR(500)
)
BEGIN
    DECLARE v_Id INT;

    IF p_OperationType = 1 THEN
        INSERT INTO Summon (IsSeizedGoods, EntryId, CCTNSSlNoOrGDNo, UnderSection, StationName, OwnerName,
                            OwnerFatherName, OwnerAddress, GoodsRegistrationNo, Place, PastDay, UptoReleaseDay,
                            SummonDate, SummonTime, IsSync, IsSync2, IsSync3, IsDelete, CreateDate, CreateUser,
                            ModifyDate, ModifyUser)
        VALUES (IFNULL(p_IsSeizedGoods, 0), p_EntryId, p_CCTNSSlNoOrGDNo, p_UnderSection, p_StationName, p_OwnerName,
                p_OwnerFatherName, p_OwnerAddress, p_GoodsRegistrationNo, p_Place,
                CAST(IFNULL(NULLIF(TRIM(p_PastDay), ''), '0') AS INT),
                CAST(IFNULL(NULLIF(TRIM(p_UptoReleaseDay), ''), '0') AS INT),
                p_SummonDate, TIME(p_SummonTime), 0, 0, 0, 0, NOW(), IFNULL(p_CreateUser, 0),
                NOW(), IFNULL(p_CreateUser, 0));
        SET v_Id = LAST_INSERT_ID();
        SELECT v_Id AS Id;
    END IF;

    IF p_OperationType = 2 THEN
        UPDATE Summon
        SET StationName = p_StationName, OwnerName = p_OwnerName, OwnerFatherName = p_OwnerFatherName,
            OwnerAddress = p_OwnerAddress, GoodsRegistrationNo = p_GoodsRegistrationNo, Place = p_Place,
            UnderSection = p_UnderSection,
            PastDay = CAST(IFNULL(NULLIF(TRIM(p_PastDay), ''), '0') AS INT),
            UptoReleaseDay = CAST(IFNULL(NULLIF(TRIM(p_UptoReleaseDay), ''), '0') AS INT),
            SummonDate = p_SummonDate, SummonTime = TIME(p_SummonTime),
            IsSync = 0, IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW(), ModifyUser = IFNULL(p_ModifyUser, 0)
        WHERE Id = p_Id AND IsDelete = 0;
    END IF;

    IF p_OperationType = 3 THEN
        UPDATE Summon
        SET IsDelete = 1, IsSync = 0, IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW(), ModifyUser = IFNULL(p_ModifyUser, 0)
        WHERE Id = p_Id;
    END IF;

    IF p_OperationType = 4 THEN
        SELECT s.Id, s.EntryId, IFNULL(g.EntryTypeId, v.EntryTypeId) AS EntryTypeId, e.Name AS EntryType,
               IFNULL(g.MudNo, v.MudNo) AS MudNo, IFNULL(g.FIRNo, v.FIRNo) AS FIRNo, s.CCTNSSlNoOrGDNo,
               s.UnderSection, s.StationName, s.OwnerName, s.OwnerFatherName, s.OwnerAddress,
               s.GoodsRegistrationNo, IFNULL(v.VehicleType, g.CaseProperty) AS VehicleType, s.Place,
               s.SummonDate, s.SummonTime, s.PastDay, s.UptoReleaseDay
        FROM Summon s
        LEFT JOIN SeizedGoods g ON s.IsSeizedGoods = 1 AND g.Id = s.EntryId
        LEFT JOIN SeizedVehicle v ON s.IsSeizedGoods = 0 AND v.Id = s.EntryId
        LEFT JOIN EntryType e ON e.Id = IFNULL(g.EntryTypeId, v.EntryTypeId)
        WHERE s.Id = p_Id AND s.IsDelete = 0;
    END IF;

    IF p_OperationType = 5 THEN
        IF p_EntryTypeId IN (1, 2, 3, 4, 11) THEN
            SELECT g.Id, IFNULL(s.Id, 0) AS SummonId, g.EntryTypeId, e.Name AS EntryType, g.MudNo, g.FIRNo,
                   g.CctnsSlNoOrGDNo AS CCTNSSlNoOrGDNo, IFNULL(s.UnderSection, g.UnderSectionOne) AS UnderSectionOne,
                   g.SeizedDate, g.CaseProperty AS VehicleType, IFNULL(s.StationName, g.PoliceStation) AS StationName,
                   IFNULL(s.OwnerName, g.Owner) AS OwnerName, s.OwnerFatherName, s.OwnerAddress,
                   s.GoodsRegistrationNo, s.Place, s.PastDay, s.UptoReleaseDay, s.SummonDate, s.SummonTime
            FROM SeizedGoods g
            LEFT JOIN EntryType e ON e.Id = g.EntryTypeId
            LEFT JOIN Summon s ON s.IsSeizedGoods = 1 AND s.EntryId = g.Id AND s.IsDelete = 0
            WHERE g.IsDelete = 0 AND g.EntryTypeId = p_EntryTypeId
              AND (g.CctnsSlNoOrGDNo = p_CCTNSSlNoOrGDNo OR g.FIRNo = p_FIRNo OR g.MudNo = p_CCTNSSlNoOrGDNo)
            ORDER BY g.Id, s.Id;
        ELSE
            SELECT v.Id, IFNULL(s.Id, 0) AS SummonId, v.EntryTypeId, e.Name AS EntryType, v.MudNo, v.FIRNo,
                   v.CctnsSlNoOrGDNo AS CCTNSSlNoOrGDNo, IFNULL(s.UnderSection, v.UnderSectionOne) AS UnderSectionOne,
                   v.SeizedDate, v.VehicleType, IFNULL(s.StationName, v.PoliceStation) AS StationName,
                   IFNULL(s.OwnerName, v.VehicleOwner) AS OwnerName, s.OwnerFatherName, s.OwnerAddress,
                   IFNULL(s.GoodsRegistrationNo, v.VehicleRegistrationNo) AS GoodsRegistrationNo, s.Place,
                   s.PastDay, s.UptoReleaseDay, s.SummonDate, s.SummonTime
            FROM SeizedVehicle v
            LEFT JOIN EntryType e ON e.Id = v.EntryTypeId
            LEFT JOIN Summon s ON s.IsSeizedGoods = 0 AND s.EntryId = v.Id AND s.IsDelete = 0
            WHERE v.IsDelete = 0
              AND (v.CctnsSlNoOrGDNo = p_CCTNSSlNoOrGDNo OR v.FIRNo = p_FIRNo OR v.MudNo = p_CCTNSSlNoOrGDNo)
            ORDER BY v.Id, s.Id;
        END IF;
    END IF;

    IF p_OperationType = 6 THEN
        SELECT StationName
        FROM (SELECT PoliceStation AS StationName FROM SeizedVehicle WHERE IsDelete = 0
              UNION SELECT PoliceStation FROM SeizedGoods WHERE IsDelete = 0
              UNION SELECT StationName FROM Summon WHERE IsDelete = 0) t
        WHERE IFNULL(StationName, '') <> ''
        ORDER BY StationName;
    END IF;

    IF p_OperationType = 7 THEN
        SELECT s.Id, s.EntryId, s.StationName, s.OwnerName, s.OwnerFatherName, s.OwnerAddress,
               s.GoodsRegistrationNo, s.SummonDate, s.SummonTime, s.Place, s.PastDay, s.UptoReleaseDay,
               s.CCTNSSlNoOrGDNo AS CCTNSSLNoOrGDNo, s.UnderSection, IFNULL(g.MudNo, v.MudNo) AS MudNo,
               IFNULL(g.FIRNo, v.FIRNo) AS FIRNo, e.Name AS EntryType
        FROM Summon s
        LEFT JOIN SeizedGoods g ON s.IsSeizedGoods = 1 AND g.Id = s.EntryId
        LEFT JOIN SeizedVehicle v ON s.IsSeizedGoods = 0 AND v.Id = s.EntryId
        LEFT JOIN EntryType e ON e.Id = IFNULL(g.EntryTypeId, v.EntryTypeId)
        WHERE s.IsDelete = 0
          AND DATE(s.SummonDate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
          AND (IFNULL(p_searchPolicestation, '') = '' OR s.StationName = p_searchPolicestation)
          AND (IFNULL(p_SearchText, '') = ''
               OR IFNULL(g.MudNo, v.MudNo) LIKE CONCAT('%', p_SearchText, '%')
               OR IFNULL(g.FIRNo, v.FIRNo) LIKE CONCAT('%', p_SearchText, '%')
               OR s.CCTNSSlNoOrGDNo LIKE CONCAT('%', p_SearchText, '%')
               OR s.OwnerName LIKE CONCAT('%', p_SearchText, '%')
               OR s.GoodsRegistrationNo LIKE CONCAT('%', p_SearchText, '%'))
        ORDER BY s.SummonDate DESC, s.Id DESC;
    END IF;
END //
DELIMITER ;
