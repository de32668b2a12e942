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
    IN p_FIRNo VARCHAR(500),
    IN p_IsSeizedGoods INT,
    IN p_EntryId INT,
    IN p_ReleaseDate DATETIME,
    IN p_ReleaseTime DATETIME,
    IN p_ReceiverName VARCHAR(500),
    IN p_ReceiverFatherName VARCHAR(500),
    IN p_ReceiverAddress TEXT,
    IN p_ReceiverMobile VARCHAR(500),
    IN p_ReleaseItems TEXT,
    IN p_CreateUser INT,
    IN p_StrEntryTypeId VARCHAR(500),
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_SearchText VARCHAR(500),
    IN p_searchPolicestation VARCHAR(500)
)
BEGIN
    -- 1 = release an item (FrmMalkhanaRelease); returns the new Id. The station is the item's.
    IF p_OperationType = 1 THEN
        BEGIN
            DECLARE v_Id INT;
            INSERT INTO GoodsRelease (IsSeizedGoods, EntryId, ReleaseDate, ReleaseTime, ReceiverName, ReceiverFatherName,
                                      ReceiverAddress, ReceiverMobile, ReleaseItems, IsSync, IsSync2, IsSync3, IsDelete,
                                      CreateDate, CreateUser, ModifyDate, ModifyUser, PoliceStation)
            VALUES (p_IsSeizedGoods, p_EntryId, p_ReleaseDate, TIME(p_ReleaseTime), p_ReceiverName, p_ReceiverFatherName,
                    p_ReceiverAddress, p_ReceiverMobile, p_ReleaseItems, 0, 0, 0, 0,
                    NOW(), IFNULL(p_CreateUser, 0), NOW(), IFNULL(p_CreateUser, 0),
                    IF(p_IsSeizedGoods = 1, (SELECT g.PoliceStation FROM SeizedGoods g WHERE g.Id = p_EntryId),
                                            (SELECT v.PoliceStation FROM SeizedVehicle v WHERE v.Id = p_EntryId)));
            SET v_Id = LAST_INSERT_ID();
            SELECT v_Id AS Id;
        END;
    END IF;
    -- 4 = one release by Id with its item's entry type, mud no., FIR no. and G.D. no. (find and slip).
    IF p_OperationType = 4 THEN
        SELECT r.Id, r.IsSeizedGoods, r.EntryId, r.ReleaseDate, r.ReleaseTime, r.ReceiverName, r.ReceiverFatherName,
               r.ReceiverAddress, r.ReceiverMobile, r.ReleaseItems, r.PoliceStation,
               IF(r.IsSeizedGoods = 1, g.EntryTypeId, v.EntryTypeId) AS EntryTypeId, e.Name AS EntryType,
               IF(r.IsSeizedGoods = 1, g.MudNo, v.MudNo) AS MudNo,
               IF(r.IsSeizedGoods = 1, g.FIRNo, v.FIRNo) AS FIRNo,
               IF(r.IsSeizedGoods = 1, g.CctnsSlNoOrGDNo, v.CctnsSlNoOrGDNo) AS CCTNSSlNoOrGDNo
        FROM GoodsRelease r
        LEFT JOIN SeizedGoods g ON r.IsSeizedGoods = 1 AND g.Id = r.EntryId
        LEFT JOIN SeizedVehicle v ON r.IsSeizedGoods = 0 AND v.Id = r.EntryId
        LEFT JOIN EntryType e ON e.Id = IF(r.IsSeizedGoods = 1, g.EntryTypeId, v.EntryTypeId)
        WHERE r.Id = p_Id AND r.IsDelete = 0;
    END IF;
    -- 5 = the release list of the report: releases of the ticked entry types (p_StrEntryTypeId, a comma
    -- list, trailing comma allowed) released between the dates, of the item's station ('' = all),
    -- matching the search text in mud no., FIR no., G.D. no. or receiver.
    IF p_OperationType = 5 THEN
        SELECT r.EntryId, IF(r.IsSeizedGoods = 1, g.FIRNo, v.FIRNo) AS FIRNo,
               IF(r.IsSeizedGoods = 1, g.MudNo, v.MudNo) AS MudNo,
               IF(r.IsSeizedGoods = 1, g.CctnsSlNoOrGDNo, v.CctnsSlNoOrGDNo) AS CCTNSSlNoOrGDNo,
               r.ReleaseDate, r.ReleaseTime, r.ReceiverName, r.ReceiverFatherName, r.ReceiverAddress, r.ReceiverMobile,
               r.ReleaseItems, r.Id, r.IsSeizedGoods, e.Name AS EntryType
        FROM GoodsRelease r
        LEFT JOIN SeizedGoods g ON r.IsSeizedGoods = 1 AND g.Id = r.EntryId
        LEFT JOIN SeizedVehicle v ON r.IsSeizedGoods = 0 AND v.Id = r.EntryId
        LEFT JOIN EntryType e ON e.Id = IF(r.IsSeizedGoods = 1, g.EntryTypeId, v.EntryTypeId)
        WHERE r.IsDelete = 0
          AND FIND_IN_SET(IF(r.IsSeizedGoods = 1, g.EntryTypeId, v.EntryTypeId), REPLACE(IFNULL(p_StrEntryTypeId, ''), ' ', '')) > 0
          AND DATE(r.ReleaseDate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
          AND (IFNULL(p_searchPolicestation, '') = ''
               OR IF(r.IsSeizedGoods = 1, g.PoliceStation, v.PoliceStation) = p_searchPolicestation)
          AND (IFNULL(p_SearchText, '') = ''
               OR IF(r.IsSeizedGoods = 1, g.MudNo, v.MudNo) LIKE CONCAT('%', p_SearchText, '%')
               OR IF(r.IsSeizedGoods = 1, g.FIRNo, v.FIRNo) LIKE CONCAT('%', p_SearchText, '%')
               OR IF(r.IsSeizedGoods = 1, g.CctnsSlNoOrGDNo, v.CctnsSlNoOrGDNo) LIKE CONCAT('%', p_SearchText, '%')
               OR r.ReceiverName LIKE CONCAT('%', p_SearchText, '%'))
        ORDER BY r.ReleaseDate DESC, r.Id DESC;
    END IF;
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
