-- sp_Nilami: the auctioned (Nilami) and destroyed (Destroy) entries, goods and vehicles together.
-- p_OperationType: 1 = the entries whose Status is p_Status, of the entry types in p_StrEntryTypeId
-- (a comma list: goods 1-4 and 11, vehicles 5-10), seized between the dates, of the station (''
-- for all) and matching the search text. Vehicle rows come in the goods register's columns: the
-- vivechak as IOName, the vehicle owner as Owner, type, colour and registration no. as Description.
DROP PROCEDURE IF EXISTS sp_Nilami;
DELIMITER //
CREATE PROCEDURE sp_Nilami(
    IN p_OperationType INT,
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_SearchText VARCHAR(500),
    IN p_StrEntryTypeId TEXT,
    IN p_Status VARCHAR(500),
    IN p_searchPolicestation VARCHAR(500)
)
BEGIN
    IF p_OperationType = 1 THEN
      BEGIN
        DECLARE v_Types TEXT DEFAULT REPLACE(IFNULL(p_StrEntryTypeId, ''), ' ', '');
        DECLARE v_Search VARCHAR(502) DEFAULT CONCAT('%', IFNULL(p_SearchText, ''), '%');
        SELECT g.Id, g.EntryTypeId, e.Name AS EntryType, g.FIRNo, g.Year, g.MudNo, g.SeizedDate, g.CctnsSlNoOrGDNo,
               g.IOName, g.EntryPerson, g.UnderSectionOne, g.CaseTypeOne, g.UnderSectionTwo, g.CaseTypeTwo,
               g.UnderSectionThree, g.CaseTypeThree, g.Description, g.Banam, g.DestOrderDate, g.DestDate,
               g.PoliceStation, g.Head, g.Location, g.Status, g.Court, g.IsCaseDecided, g.CaseDecidedDate, g.Owner
        FROM SeizedGoods g
        LEFT JOIN EntryType e ON e.Id = g.EntryTypeId
        WHERE g.IsDelete = 0 AND g.Status = p_Status
          AND (v_Types = '' OR FIND_IN_SET(g.EntryTypeId, v_Types) > 0)
          AND (p_StartDate IS NULL OR DATE(g.SeizedDate) >= DATE(p_StartDate))
          AND (p_EndDate IS NULL OR DATE(g.SeizedDate) <= DATE(p_EndDate))
          AND (IFNULL(p_searchPolicestation, '') = '' OR g.PoliceStation = TRIM(p_searchPolicestation))
          AND (IFNULL(p_SearchText, '') = '' OR g.FIRNo LIKE v_Search OR g.MudNo LIKE v_Search
            OR g.CctnsSlNoOrGDNo LIKE v_Search OR g.IOName LIKE v_Search OR g.Description LIKE v_Search
            OR g.Banam LIKE v_Search OR g.Owner LIKE v_Search OR g.CaseProperty LIKE v_Search)
        UNION ALL
        SELECT v.Id, v.EntryTypeId, e.Name, v.FIRNo, NULL, v.MudNo, v.SeizedDate, v.CctnsSlNoOrGDNo,
               v.Vivechak, NULL, v.UnderSectionOne, v.CaseTypeOne, NULL, NULL,
               NULL, NULL, CONCAT_WS(' ', v.VehicleType, v.VehicleColor, v.VehicleRegistrationNo), v.Banam, NULL, NULL,
               v.PoliceStation, NULL, NULL, v.Status, NULL, 0, NULL, v.VehicleOwner
        FROM SeizedVehicle v
        LEFT JOIN EntryType e ON e.Id = v.EntryTypeId
        WHERE v.IsDelete = 0 AND v.Status = p_Status
          AND (v_Types = '' OR FIND_IN_SET(v.EntryTypeId, v_Types) > 0)
          AND (p_StartDate IS NULL OR DATE(v.SeizedDate) >= DATE(p_StartDate))
          AND (p_EndDate IS NULL OR DATE(v.SeizedDate) <= DATE(p_EndDate))
          AND (IFNULL(p_searchPolicestation, '') = '' OR v.PoliceStation = TRIM(p_searchPolicestation))
          AND (IFNULL(p_SearchText, '') = '' OR v.FIRNo LIKE v_Search OR v.MudNo LIKE v_Search
            OR v.CctnsSlNoOrGDNo LIKE v_Search OR v.Vivechak LIKE v_Search OR v.Banam LIKE v_Search
            OR v.VehicleOwner LIKE v_Search OR v.VehicleType LIKE v_Search OR v.VehicleRegistrationNo LIKE v_Search)
        ORDER BY SeizedDate, Id;
      END;
    END IF;
END //
DELIMITER ;
