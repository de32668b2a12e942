-- sp_SeizedGoods: seized goods of the registers Malkhana 1, FSL 2, Kurki 3, Others 4 and
-- Unclaimed 11 (table SeizedGoods).
-- p_OperationType: 1 = insert (returns the new Id), 2 = update by Id (returns the Id), 3 = delete
-- by Id, 4 = the goods of a register by FIR no. (and mud no.), 7 = a record by Id, or by
-- registers (p_StrEntryTypeId, a comma list of EntryType ids) with mud no. and/or FIR no.,
-- 8 = the police stations of the goods.
-- Reports: 5 = the register list with its filters, 6 = move the records p_StrEntryTypeId (here a
-- comma list of SeizedGoods Ids) to register p_EntryTypeId, 17 = barcode labels of those records.
-- Dashboard: 22 = the goods of the seizure-date range whose Status is in p_Status (a quoted list,
-- 'Nilami','Destroy'), of the station p_searchPolicestation ('' = all).
DROP PROCEDURE IF EXISTS sp_SeizedGoods;
DELIMITER //
CREATE PROCEDURE sp_SeizedGoods(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryTypeId INT,
    IN p_MudNo VARCHAR(500),
    IN p_FIRNo VARCHAR(500),
    IN p_StrEntryTypeId TEXT,
    IN p_Year VARCHAR(50),
    IN p_SeizedDate DATETIME,
    IN p_CctnsSlNoOrGDNo VARCHAR(500),
    IN p_PoliceStation VARCHAR(500),
    IN p_IOName VARCHAR(500),
    IN p_EntryPerson VARCHAR(500),
    IN p_CaseProperty VARCHAR(500),
    IN p_UnderSectionOne VARCHAR(500),
    IN p_CaseTypeOne VARCHAR(500),
    IN p_UnderSectionTwo VARCHAR(500),
    IN p_CaseTypeTwo VARCHAR(500),
    IN p_UnderSectionThree VARCHAR(500),
    IN p_CaseTypeThree VARCHAR(500),
    IN p_Banam VARCHAR(500),
    IN p_Head VARCHAR(500),
    IN p_Location VARCHAR(500),
    IN p_DestOrderDate DATETIME,
    IN p_DestDate DATETIME,
    IN p_Status VARCHAR(500),
    IN p_Court VARCHAR(500),
    IN p_IsCaseDecided TINYINT(1),
    IN p_CaseDecidedDate DATETIME,
    IN p_Owner VARCHAR(500),
    IN p_Description TEXT,
    IN p_CreateUser INT,
    IN p_ModifyUser INT,
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_SearchText VARCHAR(500),
    IN p_SearchCaseProperty TEXT,
    IN p_searchPolicestation VARCHAR(500),
    IN p_UnderSection TEXT,
    IN p_ActType TEXT,
    IN p_ColumnId INT
)
BEGIN
    IF p_OperationType = 1 THEN
      BEGIN
        DECLARE v_Id INT;
        INSERT INTO SeizedGoods (EntryTypeId, FIRNo, Year, MudNo, SeizedDate, CctnsSlNoOrGDNo, PoliceStation, IOName,
            EntryPerson, CaseProperty, UnderSectionOne, CaseTypeOne, UnderSectionTwo, CaseTypeTwo, UnderSectionThree,
            CaseTypeThree, Banam, Head, Location, DestOrderDate, DestDate, Status, Court, IsCaseDecided, CaseDecidedDate,
            Owner, Description, IsSync, IsSync2, IsSync3, IsDelete, CreateDate, CreateUser, ModifyDate, ModifyUser)
        VALUES (p_EntryTypeId, p_FIRNo, p_Year, p_MudNo, p_SeizedDate, p_CctnsSlNoOrGDNo, p_PoliceStation, p_IOName,
            p_EntryPerson, p_CaseProperty, p_UnderSectionOne, p_CaseTypeOne, p_UnderSectionTwo, p_CaseTypeTwo, p_UnderSectionThree,
            p_CaseTypeThree, p_Banam, p_Head, p_Location, p_DestOrderDate, p_DestDate, p_Status, p_Court, IFNULL(p_IsCaseDecided, 0),
            p_CaseDecidedDate, p_Owner, p_Description, 0, 0, 0, 0, NOW(), IFNULL(p_CreateUser, 0), NOW(), IFNULL(p_CreateUser, 0));
        SET v_Id = LAST_INSERT_ID();
        SELECT v_Id AS Id;
      END;
    END IF;
    IF p_OperationType = 2 THEN
        UPDATE SeizedGoods
        SET EntryTypeId = p_EntryTypeId, FIRNo = p_FIRNo, Year = p_Year, MudNo = p_MudNo, SeizedDate = p_SeizedDate,
            CctnsSlNoOrGDNo = p_CctnsSlNoOrGDNo, PoliceStation = p_PoliceStation, IOName = p_IOName, EntryPerson = p_EntryPerson,
            CaseProperty = p_CaseProperty, UnderSectionOne = p_UnderSectionOne, CaseTypeOne = p_CaseTypeOne,
            UnderSectionTwo = p_UnderSectionTwo, CaseTypeTwo = p_CaseTypeTwo, UnderSectionThree = p_UnderSectionThree,
            CaseTypeThree = p_CaseTypeThree, Banam = p_Banam, Head = p_Head, Location = p_Location,
            DestOrderDate = p_DestOrderDate, DestDate = p_DestDate, Status = p_Status, Court = p_Court,
            IsCaseDecided = IFNULL(p_IsCaseDecided, 0), CaseDecidedDate = p_CaseDecidedDate, Owner = p_Owner,
            Description = p_Description, IsSync = 0, IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW(),
            ModifyUser = IFNULL(p_ModifyUser, 0)
        WHERE Id = p_Id AND IsDelete = 0;
        SELECT Id FROM SeizedGoods WHERE Id = p_Id AND IsDelete = 0;
    END IF;
    IF p_OperationType = 3 THEN
        UPDATE SeizedGoods
        SET IsDelete = 1, IsSync = 0, IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW(), ModifyUser = IFNULL(p_ModifyUser, 0)
        WHERE Id = p_Id;
    END IF;
    IF p_OperationType = 4 THEN
        SELECT g.*, e.Name AS EntryType
        FROM SeizedGoods g
        LEFT JOIN EntryType e ON e.Id = g.EntryTypeId
        WHERE g.IsDelete = 0 AND g.EntryTypeId = p_EntryTypeId AND g.FIRNo = p_FIRNo
          AND (IFNULL(p_MudNo, '') = '' OR g.MudNo = p_MudNo)
        ORDER BY g.Id;
    END IF;
    IF p_OperationType = 5 THEN
      BEGIN
        -- The lists arrive as quoted text ("'Nilami','Destroy'", " 'A', 'B'") or as one plain
        -- item; with the quotes and the blanks after the commas dropped they become comma lists
        -- for FIND_IN_SET. An empty list, or one holding "All", does not filter.
        DECLARE v_Status TEXT DEFAULT REPLACE(REPLACE(TRIM(IFNULL(p_Status, '')), '''', ''), ', ', ',');
        DECLARE v_CaseProperty TEXT DEFAULT REPLACE(REPLACE(TRIM(IFNULL(p_SearchCaseProperty, '')), '''', ''), ', ', ',');
        DECLARE v_UnderSection TEXT DEFAULT REPLACE(REPLACE(TRIM(IFNULL(p_UnderSection, '')), '''', ''), ', ', ',');
        DECLARE v_ActType TEXT DEFAULT REPLACE(REPLACE(TRIM(IFNULL(p_ActType, '')), '''', ''), ', ', ',');
        DECLARE v_Search VARCHAR(502) DEFAULT CONCAT('%', IFNULL(p_SearchText, ''), '%');
        SELECT g.Id, g.EntryTypeId, e.Name AS EntryType, g.FIRNo, g.Year, g.MudNo, g.SeizedDate, g.CctnsSlNoOrGDNo,
               g.IOName, g.EntryPerson, g.UnderSectionOne, g.CaseTypeOne, g.UnderSectionTwo, g.CaseTypeTwo,
               g.UnderSectionThree, g.CaseTypeThree, g.Description, g.Banam, g.DestOrderDate, g.DestDate,
               g.PoliceStation, g.Head, g.Location, g.Status, g.Court, g.IsCaseDecided, g.CaseDecidedDate, g.Owner,
               g.CaseProperty,
               (SELECT SUM(c.TotalAmount) FROM SeizedCash c WHERE c.FIRNo = g.FIRNo AND c.MudNo = g.MudNo AND c.IsDelete = 0) AS cash,
               (SELECT SUM(o.TotalInGrams) FROM SeizedGold o WHERE o.EntryId = g.Id AND o.IsDelete = 0) AS Gold,
               (SELECT GROUP_CONCAT(a.ItemName ORDER BY a.Id SEPARATOR ', ') FROM seizedAntiqueItem a
                 WHERE a.EntryId = g.Id AND a.IsDelete = 0) AS AntiqueItem
        FROM SeizedGoods g
        LEFT JOIN EntryType e ON e.Id = g.EntryTypeId
        WHERE g.IsDelete = 0
          AND (IFNULL(p_StrEntryTypeId, '') = '' OR FIND_IN_SET(g.EntryTypeId, REPLACE(p_StrEntryTypeId, ' ', '')) > 0)
          AND (p_StartDate IS NULL OR DATE(g.SeizedDate) >= DATE(p_StartDate))
          AND (p_EndDate IS NULL OR DATE(g.SeizedDate) <= DATE(p_EndDate))
          AND (v_Status = '' OR FIND_IN_SET(IFNULL(g.Status, ''), v_Status) = 0)
          AND (v_CaseProperty = '' OR FIND_IN_SET('All', v_CaseProperty) > 0 OR FIND_IN_SET(g.CaseProperty, v_CaseProperty) > 0)
          AND (v_UnderSection = '' OR FIND_IN_SET('All', v_UnderSection) > 0 OR FIND_IN_SET(g.UnderSectionOne, v_UnderSection) > 0)
          AND (v_ActType = '' OR FIND_IN_SET('All', v_ActType) > 0 OR FIND_IN_SET(g.CaseTypeOne, v_ActType) > 0)
          AND (IFNULL(p_searchPolicestation, '') = '' OR g.PoliceStation = TRIM(p_searchPolicestation))
          AND (IFNULL(p_SearchText, '') = '' OR g.FIRNo LIKE v_Search OR g.MudNo LIKE v_Search
            OR g.CctnsSlNoOrGDNo LIKE v_Search OR g.Year LIKE v_Search OR g.IOName LIKE v_Search
            OR g.EntryPerson LIKE v_Search OR g.CaseProperty LIKE v_Search OR g.Description LIKE v_Search
            OR g.Banam LIKE v_Search OR g.Owner LIKE v_Search OR g.Court LIKE v_Search OR g.Head LIKE v_Search
            OR g.Location LIKE v_Search OR g.UnderSectionOne LIKE v_Search OR g.CaseTypeOne LIKE v_Search)
        ORDER BY g.Id;
      END;
    END IF;
    IF p_OperationType = 6 THEN
        UPDATE SeizedGoods
        SET EntryTypeId = p_EntryTypeId, IsSync = 0, IsSync2 = 0, IsSync3 = 0, ModifyDate = NOW(),
            ModifyUser = IFNULL(p_ModifyUser, 0)
        WHERE IsDelete = 0 AND FIND_IN_SET(Id, REPLACE(p_StrEntryTypeId, ' ', '')) > 0;
    END IF;
    IF p_OperationType = 7 THEN
        SELECT g.*, e.Name AS EntryType
        FROM SeizedGoods g
        LEFT JOIN EntryType e ON e.Id = g.EntryTypeId
        WHERE g.IsDelete = 0
          AND ((IFNULL(p_Id, 0) > 0 AND g.Id = p_Id)
            OR (IFNULL(p_Id, 0) = 0 AND FIND_IN_SET(g.EntryTypeId, REPLACE(p_StrEntryTypeId, ' ', '')) > 0
                AND (p_MudNo IS NULL OR g.MudNo = p_MudNo) AND (p_FIRNo IS NULL OR g.FIRNo = p_FIRNo)))
        ORDER BY g.Id;
    END IF;
    IF p_OperationType = 8 THEN
        SELECT DISTINCT PoliceStation FROM SeizedGoods
        WHERE IsDelete = 0 AND IFNULL(PoliceStation, '') <> ''
        ORDER BY PoliceStation;
    END IF;
    IF p_OperationType = 17 THEN
        -- p_ColumnId (SystemConfiguration.BarCodeColumnId) picks the number the label carries:
        -- 0 mud no., 1 FIR no., 2 G.D./CCTNS no. LabelNo 0 leaves the layout to the barcode size.
        SELECT CASE p_ColumnId WHEN 1 THEN g.FIRNo WHEN 2 THEN g.CctnsSlNoOrGDNo ELSE g.MudNo END AS BarcodeText,
               0 AS LabelNo
        FROM SeizedGoods g
        WHERE g.IsDelete = 0 AND FIND_IN_SET(g.Id, REPLACE(p_StrEntryTypeId, ' ', '')) > 0
        ORDER BY g.Id;
    END IF;
    IF p_OperationType = 22 THEN
        SELECT e.Name AS EntryType, g.FIRNo, g.MudNo, g.SeizedDate, g.CctnsSlNoOrGDNo, g.UnderSectionOne,
            g.Description, g.PoliceStation, g.Status
        FROM SeizedGoods g
        LEFT JOIN EntryType e ON e.Id = g.EntryTypeId
        WHERE g.IsDelete = 0 AND DATE(g.SeizedDate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
          AND FIND_IN_SET(g.Status, REPLACE(REPLACE(p_Status, '''', ''), ', ', ',')) > 0
          AND (IFNULL(p_searchPolicestation, '') = '' OR g.PoliceStation = p_searchPolicestation)
        ORDER BY g.SeizedDate, g.Id;
    END IF;
END //
DELIMITER ;
