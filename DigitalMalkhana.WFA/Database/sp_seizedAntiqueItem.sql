-- sp_seizedAntiqueItem: the seized antique items of a goods record (table seizedAntiqueItem), each
-- with quantity and expected amount; TotalQy and TotalAmount hold the record's totals.
-- p_OperationType: 1 = insert an item (new Id), 2 = update an item by Id (its Id), 3 = the items of
-- a goods record by EntryId (entry form and slip).
DROP PROCEDURE IF EXISTS sp_seizedAntiqueItem;
DELIMITER //
CREATE PROCEDURE sp_seizedAntiqueItem(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryId INT,
    IN p_FIRNo VARCHAR(500),
    IN p_MudNo VARCHAR(500),
    IN p_ItemName VARCHAR(500),
    IN p_Qty VARCHAR(500),
    IN p_ExpectedAmt VARCHAR(500),
    IN p_Description TEXT,
    IN p_TotalQy BIGINT,
    IN p_TotalAmount BIGINT,
    IN p_Remarks TEXT,
    IN p_CreateUser INT,
    IN p_ModifyUser INT,
    IN p_StrEntryTypeId VARCHAR(4000),
    IN p_ColumnId INT,
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_SearchText VARCHAR(500),
    IN p_searchPolicestation VARCHAR(500)
)
BEGIN
    IF p_OperationType = 1 THEN
        BEGIN
            DECLARE v_Id INT;
            INSERT INTO seizedAntiqueItem (EntryId, FIRNo, MudNo, ItemName, Qty, ExpectedAmt, Description, TotalQy, TotalAmount,
                Remarks, IsSync, IsDelete, Createddate, CreateUser, ModifyDate, ModifyUser, PoliceStation)
            VALUES (p_EntryId, p_FIRNo, p_MudNo, p_ItemName, p_Qty, p_ExpectedAmt, p_Description, p_TotalQy, p_TotalAmount,
                p_Remarks, 0, 0, NOW(), p_CreateUser, NOW(), p_CreateUser,
                (SELECT g.PoliceStation FROM SeizedGoods g WHERE g.Id = p_EntryId));
            SET v_Id = LAST_INSERT_ID();
            SELECT v_Id AS Id;
        END;
    END IF;
    IF p_OperationType = 2 THEN
        UPDATE seizedAntiqueItem SET ItemName = p_ItemName, Qty = p_Qty, ExpectedAmt = p_ExpectedAmt, Description = p_Description,
            TotalQy = p_TotalQy, TotalAmount = p_TotalAmount, Remarks = p_Remarks, IsSync = 0, ModifyDate = NOW(), ModifyUser = p_ModifyUser
        WHERE Id = p_Id AND IsDelete = 0;
        SELECT Id FROM seizedAntiqueItem WHERE Id = p_Id AND IsDelete = 0;
    END IF;
    IF p_OperationType = 3 THEN
        SELECT * FROM seizedAntiqueItem WHERE EntryId = p_EntryId AND IsDelete = 0 ORDER BY Id;
    END IF;
    -- 4 = the antiques list of the report: items of the station ('' = all), entered between the dates
    -- and matching the search text in mud no., FIR no. or item name (a filter not sent is not applied).
    IF p_OperationType = 4 THEN
        SELECT a.Id, a.PoliceStation, a.FIRNo AS FirNo, a.MudNo, a.ItemName, a.Qty, a.ExpectedAmt, a.Description,
               a.TotalQy, a.TotalAmount, a.Remarks, a.Createddate, a.EntryId
        FROM seizedAntiqueItem a
        WHERE a.IsDelete = 0
          AND (IFNULL(p_searchPolicestation, '') = '' OR a.PoliceStation = p_searchPolicestation)
          AND (p_StartDate IS NULL OR DATE(a.Createddate) >= DATE(p_StartDate))
          AND (p_EndDate IS NULL OR DATE(a.Createddate) <= DATE(p_EndDate))
          AND (IFNULL(p_SearchText, '') = '' OR a.MudNo LIKE CONCAT('%', p_SearchText, '%')
               OR a.FIRNo LIKE CONCAT('%', p_SearchText, '%') OR a.ItemName LIKE CONCAT('%', p_SearchText, '%'))
        ORDER BY a.Id DESC;
    END IF;
    -- 7 = barcode labels of the items whose Ids are in p_StrEntryTypeId (a comma list). The text is
    -- the column p_ColumnId names (SystemConfiguration.BarCodeColumnId): 0 mud no., 1 FIR no.,
    -- 2 G.D. no. of the goods record.
    IF p_OperationType = 7 THEN
        BEGIN
            DECLARE v_LabelNo INT DEFAULT 0;
            SELECT CASE IFNULL(p_ColumnId, 0) WHEN 1 THEN a.FIRNo WHEN 2 THEN g.CctnsSlNoOrGDNo ELSE a.MudNo END AS BarcodeText,
                   v_LabelNo AS LabelNo
            FROM seizedAntiqueItem a
            LEFT JOIN SeizedGoods g ON g.Id = a.EntryId
            WHERE a.IsDelete = 0 AND FIND_IN_SET(a.Id, REPLACE(p_StrEntryTypeId, ' ', '')) > 0
            ORDER BY a.Id;
        END;
    END IF;
END //
DELIMITER ;
