-- sp_SeizedGold: the seized gold of a goods record (table SeizedGold), grams and expected amount
-- per purity (24k, 22k, 18k, 14k, 9k) with their totals.
-- p_OperationType: 1 = insert (new Id), 2 = update by Id (its Id), 3 = the gold of a goods record
-- by EntryId (entry form and slip).
DROP PROCEDURE IF EXISTS sp_SeizedGold;
DELIMITER //
CREATE PROCEDURE sp_SeizedGold(
    IN p_OperationType INT,
    IN p_Id INT,
    IN p_EntryId INT,
    IN p_FIRNo VARCHAR(500),
    IN p_MudNo VARCHAR(500),
    IN p_Ingm_24k VARCHAR(500),
    IN p_Ingm_22k VARCHAR(500),
    IN p_Ingm_18k VARCHAR(500),
    IN p_Ingm_14k VARCHAR(500),
    IN p_Ingm_9k VARCHAR(500),
    IN p_ExpectedAmount_24k DECIMAL(18,2),
    IN p_ExpectedAmount_22k DECIMAL(18,2),
    IN p_ExpectedAmount_18k DECIMAL(18,2),
    IN p_ExpectedAmount_14k DECIMAL(18,2),
    IN p_ExpectedAmount_9k DECIMAL(18,2),
    IN p_type_24 VARCHAR(500),
    IN p_type_22 VARCHAR(500),
    IN p_type_18 VARCHAR(500),
    IN p_type_14 VARCHAR(500),
    IN p_type_9 VARCHAR(500),
    IN p_Remarks_24k TEXT,
    IN p_Remarks_22k TEXT,
    IN p_Remarks_18k TEXT,
    IN p_Remarks_14k TEXT,
    IN p_Remarks_9k TEXT,
    IN p_TotalInGrams BIGINT,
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
            INSERT INTO SeizedGold (EntryId, FIRNo, MudNo, Ingm_24k, Ingm_22k, Ingm_18k, Ingm_14k, Ingm_9k,
                ExpectedAmount_24k, ExpectedAmount_22k, ExpectedAmount_18k, ExpectedAmount_14k, ExpectedAmount_9k,
                type_24, type_22, type_18, type_14, type_9, Remarks_24k, Remarks_22k, Remarks_18k, Remarks_14k, Remarks_9k,
                TotalInGrams, TotalAmount, Remarks, IsSync, IsDelete, Createddate, CreateUser, ModifyDate, ModifyUser, PoliceStation)
            VALUES (p_EntryId, p_FIRNo, p_MudNo, p_Ingm_24k, p_Ingm_22k, p_Ingm_18k, p_Ingm_14k, p_Ingm_9k,
                p_ExpectedAmount_24k, p_ExpectedAmount_22k, p_ExpectedAmount_18k, p_ExpectedAmount_14k, p_ExpectedAmount_9k,
                p_type_24, p_type_22, p_type_18, p_type_14, p_type_9, p_Remarks_24k, p_Remarks_22k, p_Remarks_18k, p_Remarks_14k, p_Remarks_9k,
                p_TotalInGrams, p_TotalAmount, p_Remarks, 0, 0, NOW(), p_CreateUser, NOW(), p_CreateUser,
                (SELECT g.PoliceStation FROM SeizedGoods g WHERE g.Id = p_EntryId));
            SET v_Id = LAST_INSERT_ID();
            SELECT v_Id AS Id;
        END;
    END IF;
    IF p_OperationType = 2 THEN
        UPDATE SeizedGold SET Ingm_24k = p_Ingm_24k, Ingm_22k = p_Ingm_22k, Ingm_18k = p_Ingm_18k, Ingm_14k = p_Ingm_14k,
            Ingm_9k = p_Ingm_9k, ExpectedAmount_24k = p_ExpectedAmount_24k, ExpectedAmount_22k = p_ExpectedAmount_22k,
            ExpectedAmount_18k = p_ExpectedAmount_18k, ExpectedAmount_14k = p_ExpectedAmount_14k, ExpectedAmount_9k = p_ExpectedAmount_9k,
            type_24 = p_type_24, type_22 = p_type_22, type_18 = p_type_18, type_14 = p_type_14, type_9 = p_type_9,
            Remarks_24k = p_Remarks_24k, Remarks_22k = p_Remarks_22k, Remarks_18k = p_Remarks_18k, Remarks_14k = p_Remarks_14k,
            Remarks_9k = p_Remarks_9k, TotalInGrams = p_TotalInGrams, TotalAmount = p_TotalAmount, Remarks = p_Remarks,
            IsSync = 0, ModifyDate = NOW(), ModifyUser = p_ModifyUser
        WHERE Id = p_Id AND IsDelete = 0;
        SELECT Id FROM SeizedGold WHERE Id = p_Id AND IsDelete = 0;
    END IF;
    IF p_OperationType = 3 THEN
        SELECT * FROM SeizedGold WHERE EntryId = p_EntryId AND IsDelete = 0 ORDER BY Id;
    END IF;
    -- 4 = the gold list of the report (UC_SeizedGold): gold of the station ('' = all), entered between
    -- the dates and matching the search text in mud no. or FIR no.
    IF p_OperationType = 4 THEN
        SELECT o.Id, o.PoliceStation, o.FIRNo, o.MudNo, o.Ingm_24k, o.Ingm_22k, o.Ingm_18k, o.Ingm_14k, o.Ingm_9k,
               o.TotalInGrams, o.TotalAmount, o.Remarks, o.Createddate, o.EntryId
        FROM SeizedGold o
        WHERE o.IsDelete = 0
          AND (IFNULL(p_searchPolicestation, '') = '' OR o.PoliceStation = p_searchPolicestation)
          AND DATE(o.Createddate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
          AND (IFNULL(p_SearchText, '') = '' OR o.MudNo LIKE CONCAT('%', p_SearchText, '%')
               OR o.FIRNo LIKE CONCAT('%', p_SearchText, '%'))
        ORDER BY o.Id DESC;
    END IF;
    -- 7 = barcode labels of the gold rows whose Ids are in p_StrEntryTypeId (a comma list); the text is
    -- the column p_ColumnId names: 0 mud no., 1 FIR no., 2 G.D. no. of the goods record.
    IF p_OperationType = 7 THEN
        BEGIN
            DECLARE v_LabelNo INT DEFAULT 0;
            SELECT CASE IFNULL(p_ColumnId, 0) WHEN 1 THEN o.FIRNo WHEN 2 THEN g.CctnsSlNoOrGDNo ELSE o.MudNo END AS BarcodeText,
                   v_LabelNo AS LabelNo
            FROM SeizedGold o
            LEFT JOIN SeizedGoods g ON g.Id = o.EntryId
            WHERE o.IsDelete = 0 AND FIND_IN_SET(o.Id, REPLACE(p_StrEntryTypeId, ' ', '')) > 0
            ORDER BY o.Id;
        END;
    END IF;
END //
DELIMITER ;
