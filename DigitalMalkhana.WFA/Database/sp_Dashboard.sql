-- sp_Dashboard: the counts and charts of the dashboard (FrmDashboard).
-- p_OperationType: 1 = one row of totals: users of the station; goods, vehicles, Nilami, Destroy,
-- cash, gold and antiques entries of the date range and station; movements, returns, releases
-- and summonses of today and the station (p_PoliceStation NULL or '' = every station);
-- 2 = seven rows of TotalEntries: the goods registers Malkhana, FSL, Kurki, Others and Unclaimed
-- (not Nilami or Destroy), then the Nilami and the Destroy goods;
-- 3 = six rows of TotalEntries: the vehicles of entry types 5 ... 10;
-- 4 = one row, One ... Five: the goods and vehicles seized one ... five days ago.
-- Entries are dated by SeizedDate; deleted rows are not counted.
DROP PROCEDURE IF EXISTS sp_Dashboard;
DELIMITER //
CREATE PROCEDURE sp_Dashboard(
    IN p_OperationType INT,
    IN p_StartDate DATETIME,
    IN p_EndDate DATETIME,
    IN p_PoliceStation VARCHAR(500)
)
BEGIN
    DECLARE v_Station VARCHAR(500) DEFAULT IFNULL(p_PoliceStation, '');

    IF p_OperationType = 1 THEN
      BEGIN
        DECLARE v_Goods, v_Vehicles INT;
        SELECT COUNT(*) INTO v_Goods FROM SeizedGoods
        WHERE IsDelete = 0 AND DATE(SeizedDate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
          AND (v_Station = '' OR PoliceStation = v_Station);
        SELECT COUNT(*) INTO v_Vehicles FROM SeizedVehicle
        WHERE IsDelete = 0 AND DATE(SeizedDate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
          AND (v_Station = '' OR PoliceStation = v_Station);
        SELECT
            (SELECT COUNT(*) FROM Users WHERE IsDelete = 0 AND (v_Station = '' OR PoliceStation = v_Station)) AS TotalUsers,
            v_Goods + v_Vehicles AS TotalEntryRecord,
            v_Goods AS TotalMalkhana,
            v_Vehicles AS TotalVehicle,
            (SELECT COUNT(*) FROM SeizedGoodsMovement WHERE IsDelete = 0 AND DATE(MovementDate) = CURDATE()
                AND (v_Station = '' OR PoliceStation = v_Station)) AS TodayMovement,
            (SELECT COUNT(*) FROM SeizedGoodsMovement WHERE IsDelete = 0 AND DATE(ReturnDate) = CURDATE()
                AND (v_Station = '' OR PoliceStation = v_Station)) AS TodayReturn,
            (SELECT COUNT(*) FROM GoodsRelease WHERE IsDelete = 0 AND DATE(ReleaseDate) = CURDATE()
                AND (v_Station = '' OR PoliceStation = v_Station)) AS TodayRelease,
            (SELECT COUNT(*) FROM Summon WHERE IsDelete = 0 AND DATE(SummonDate) = CURDATE()
                AND (v_Station = '' OR StationName = v_Station)) AS TodaySummon,
            (SELECT COUNT(*) FROM SeizedGoods WHERE IsDelete = 0 AND Status = 'Nilami'
                AND DATE(SeizedDate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
                AND (v_Station = '' OR PoliceStation = v_Station)) AS TotalNilami,
            (SELECT COUNT(*) FROM SeizedGoods WHERE IsDelete = 0 AND Status = 'Destroy'
                AND DATE(SeizedDate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
                AND (v_Station = '' OR PoliceStation = v_Station)) AS TotalDestroy,
            (SELECT COUNT(*) FROM SeizedCash c WHERE c.IsDelete = 0
                AND DATE(c.Createddate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
                AND (v_Station = '' OR (SELECT g.PoliceStation FROM SeizedGoods g WHERE g.FIRNo = c.FIRNo
                     AND g.MudNo = c.MudNo AND g.IsDelete = 0 ORDER BY g.Id LIMIT 1) = v_Station)) AS TotalCash,
            (SELECT COUNT(*) FROM SeizedGold WHERE IsDelete = 0
                AND DATE(Createddate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
                AND (v_Station = '' OR PoliceStation = v_Station)) AS TotalGold,
            (SELECT COUNT(*) FROM seizedAntiqueItem WHERE IsDelete = 0
                AND DATE(Createddate) BETWEEN DATE(p_StartDate) AND DATE(p_EndDate)
                AND (v_Station = '' OR PoliceStation = v_Station)) AS TotalAntiquesItem;
      END;
    END IF;

    IF p_OperationType = 2 THEN
        SELECT k.Name AS EntryType,
            (SELECT COUNT(*) FROM SeizedGoods g
             WHERE g.IsDelete = 0
               AND ((k.TypeId > 0 AND g.EntryTypeId = k.TypeId AND IFNULL(g.Status, '') NOT IN ('Nilami', 'Destroy'))
                 OR (k.TypeId = 0 AND g.Status = k.Name))) AS TotalEntries
        FROM (SELECT 1 AS Ord, 1 AS TypeId, 'Malkhana Entry' AS Name
              UNION ALL SELECT 2, 2, 'FSL Entry'
              UNION ALL SELECT 3, 3, 'Kurki Entry'
              UNION ALL SELECT 4, 4, 'Others Entry'
              UNION ALL SELECT 5, 11, 'Unclaimed Entry'
              UNION ALL SELECT 6, 0, 'Nilami'
              UNION ALL SELECT 7, 0, 'Destroy') k
        ORDER BY k.Ord;
    END IF;

    IF p_OperationType = 3 THEN
        SELECT e.Name AS EntryType,
            (SELECT COUNT(*) FROM SeizedVehicle v WHERE v.IsDelete = 0 AND v.EntryTypeId = e.Id) AS TotalEntries
        FROM EntryType e
        WHERE e.Id BETWEEN 5 AND 10
        ORDER BY e.Id;
    END IF;

    IF p_OperationType = 4 THEN
        SELECT IFNULL(SUM(x.Day = CURDATE() - INTERVAL 1 DAY), 0) AS One,
               IFNULL(SUM(x.Day = CURDATE() - INTERVAL 2 DAY), 0) AS Two,
               IFNULL(SUM(x.Day = CURDATE() - INTERVAL 3 DAY), 0) AS Three,
               IFNULL(SUM(x.Day = CURDATE() - INTERVAL 4 DAY), 0) AS Four,
               IFNULL(SUM(x.Day = CURDATE() - INTERVAL 5 DAY), 0) AS Five
        FROM (SELECT DATE(SeizedDate) AS Day FROM SeizedGoods WHERE IsDelete = 0
              UNION ALL
              SELECT DATE(SeizedDate) FROM SeizedVehicle WHERE IsDelete = 0) x;
    END IF;
END //
DELIMITER ;
