-- sp_SeizedCash: the cash report (UC_SeizedCash) over table SeizedCash. The cash is written through
-- SeizedCashTableAdapter, which keys a row by FIR no. and mud no. only (no EntryId, no station), so
-- the station and G.D. no. are those of the goods record with the same FIR no. and mud no.
-- p_OperationType: 4 = the list, 7 = barcode labels.
DROP PROCEDURE IF EXISTS sp_SeizedCash;
DELIMITER //
CREATE PROCEDURE sp_SeizedCash(
    IN p_OperationType INT,
    IN p_StrEntryTypeId VARCHAR(4000),
    IN p_ColumnId INT,
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_SearchText VARCHAR(500),
    IN p_searchPolicestation VARCHAR(500)
)
BEGIN
    -- 4 = cash of the station ('' = all), entered between the dates and matching the search text in
    -- mud no. or FIR no.
    IF p_OperationType = 4 THEN
        SELECT t.*
        FROM (SELECT c.Id,
                     (SELECT g.PoliceStation FROM SeizedGoods g
                      WHERE g.FIRNo = c.FIRNo AND g.MudNo = c.MudNo AND g.IsDelete = 0 ORDER BY g.Id LIMIT 1) AS PoliceStation,
                     c.FIRNo, c.MudNo, c.TotalOf_2000, c.TotalOf_500, c.TotalOf_200, c.TotalOf_100, c.TotalOf_50,
                     c.TotalOf_20, c.TotalOf_10, c.TotalOf_5, c.TotalOf_2, c.TotalOf_1, c.TotalNotes, c.TotalAmount,
                     c.Remarks, c.Createddate
              FROM SeizedCash c
              WHERE c.IsDelete = 0
                AND DATE(c.Createddate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
                AND (IFNULL(p_SearchText, '') = '' OR c.MudNo LIKE CONCAT('%', p_SearchText, '%')
                     OR c.FIRNo LIKE CONCAT('%', p_SearchText, '%'))) t
        WHERE IFNULL(p_searchPolicestation, '') = '' OR t.PoliceStation = p_searchPolicestation
        ORDER BY t.Id DESC;
    END IF;
    -- 7 = barcode labels of the cash rows whose Ids are in p_StrEntryTypeId (a comma list); the text is
    -- the column p_ColumnId names: 0 mud no., 1 FIR no., 2 G.D. no. of the goods record.
    IF p_OperationType = 7 THEN
        BEGIN
            DECLARE v_LabelNo INT DEFAULT 0;
            SELECT CASE IFNULL(p_ColumnId, 0) WHEN 1 THEN c.FIRNo
                       WHEN 2 THEN (SELECT g.CctnsSlNoOrGDNo FROM SeizedGoods g
                                    WHERE g.FIRNo = c.FIRNo AND g.MudNo = c.MudNo AND g.IsDelete = 0 ORDER BY g.Id LIMIT 1)
                       ELSE c.MudNo END AS BarcodeText,
                   v_LabelNo AS LabelNo
            FROM SeizedCash c
            WHERE c.IsDelete = 0 AND FIND_IN_SET(c.Id, REPLACE(p_StrEntryTypeId, ' ', '')) > 0
            ORDER BY c.Id;
        END;
    END IF;
END //
DELIMITER ;
