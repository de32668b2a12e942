-- sp_Transactions: p_OperationType 1 = every entry type, ordered by Id (the screens map list
-- position to type).
DROP PROCEDURE IF EXISTS sp_Transactions;
DELIMITER //
CREATE PROCEDURE sp_Transactions(
    IN p_OperationType INT
)
BEGIN
    IF p_OperationType = 1 THEN
        SELECT Id, Name FROM EntryType ORDER BY Id;
    END IF;
END //
DELIMITER ;
