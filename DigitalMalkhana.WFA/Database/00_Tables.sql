-- 00_Tables.sql: the tables of the DigitalMalkhana database and their seed rows, in MariaDB's
-- dialect (MariaDB executes what the program sends to SQL Server through the SQL Server
-- stand-in). The same file is loaded into the local catalog and the two online catalogs.
-- Stored procedures live in their own files beside this one.
--
-- Types follow what the code reads: an (int) cast needs INT, a (long) cast BIGINT, a (decimal)
-- cast DECIMAL, a (TimeSpan) cast TIME, a (bool) cast a 0/1 column delivered as bit. Flags are
-- TINYINT(1): MySqlConnector reads TINYINT(1) as Boolean (BIT(1) would arrive as UInt64), and
-- the sync's given SQL writes IsSync=2 and IsSync='1', which TINYINT(1) stores and BIT(1)
-- refuses. IsDelete of SeizedCash, SeizedGold and seizedAntiqueItem is cast (int), so it is INT.
-- Columns that the import (FrmImportData) or the sync (DataSyncLocalToServer) do not write have
-- defaults; columns the sync casts without a null check are NOT NULL.

CREATE TABLE IF NOT EXISTS UserType (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(500) NULL,
    IsSync TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Users (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(500) NULL,
    Mobile VARCHAR(500) NULL,
    EmailId VARCHAR(500) NULL,
    Address TEXT NULL,
    Designation VARCHAR(500) NULL,
    UserTypeId INT NOT NULL DEFAULT 1,
    ISOTemplate LONGBLOB NOT NULL DEFAULT '',
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete TINYINT(1) NOT NULL DEFAULT 0,
    CreateDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NULL,
    Password VARCHAR(500) NULL,
    LastLoginDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- The sync inserts explicit Ids into the online EntryType; AUTO_INCREMENT accepts them.
CREATE TABLE IF NOT EXISTS EntryType (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    Name VARCHAR(500) NULL,
    IsActivate TINYINT(1) NOT NULL DEFAULT 1,
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS SeizedGoods (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    EntryTypeId INT NOT NULL,
    MudNo VARCHAR(500) NULL,
    FIRNo VARCHAR(500) NULL,
    SeizedDate DATETIME NULL,
    EntryPerson VARCHAR(500) NULL,
    IOName VARCHAR(500) NULL,
    UnderSectionOne VARCHAR(500) NULL,
    CaseTypeOne VARCHAR(500) NULL,
    UnderSectionTwo VARCHAR(500) NULL,
    CaseTypeTwo VARCHAR(500) NULL,
    UnderSectionThree VARCHAR(500) NULL,
    CaseTypeThree VARCHAR(500) NULL,
    Description TEXT NULL,
    Status VARCHAR(500) NULL DEFAULT '',
    Court VARCHAR(500) NULL,
    DestOrderDate DATETIME NULL,
    DestDate DATETIME NULL,
    CaseProperty VARCHAR(500) NULL,
    Head VARCHAR(500) NULL,
    Location VARCHAR(500) NULL,
    Year VARCHAR(50) NULL,
    IsCaseDecided TINYINT(1) NOT NULL DEFAULT 0,
    CaseDecidedDate DATETIME NULL,
    Owner VARCHAR(500) NULL,
    CctnsSlNoOrGDNo VARCHAR(500) NULL,
    Banam VARCHAR(500) NULL,
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete TINYINT(1) NOT NULL DEFAULT 0,
    CreateDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NULL,
    Cash VARCHAR(500) NULL,
    Gold VARCHAR(500) NULL,
    AntiqueItem VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS SeizedVehicle (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    EntryTypeId INT NOT NULL,
    MudNo VARCHAR(500) NULL,
    FIRNo VARCHAR(500) NULL,
    CctnsSlNoOrGDNo VARCHAR(500) NULL,
    SeizedDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UnderSectionOne VARCHAR(500) NULL,
    CaseTypeOne VARCHAR(500) NULL,
    VehicleColor VARCHAR(500) NULL,
    VehicleType VARCHAR(500) NULL,
    VehicleRegistrationNo VARCHAR(500) NULL,
    VehicleEngineNo VARCHAR(500) NULL,
    VehicleChasisNo VARCHAR(500) NULL,
    Banam VARCHAR(500) NULL,
    Vivechak VARCHAR(500) NULL,
    VehicleOwner VARCHAR(500) NULL,
    Result VARCHAR(500) NULL,
    Status VARCHAR(500) NULL DEFAULT '',
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete TINYINT(1) NOT NULL DEFAULT 0,
    CreateDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- EntryId is SeizedGoods.Id when IsSeizedGoods is 1, else SeizedVehicle.Id.
CREATE TABLE IF NOT EXISTS SeizedGoodsMovement (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    IsSeizedGoods TINYINT(1) NOT NULL DEFAULT 0,
    EntryId INT NOT NULL,
    MovementDate DATETIME NULL,
    MovementTime TIME NULL,
    GivenBy VARCHAR(500) NULL,
    MoveTrackingBy VARCHAR(500) NULL,
    MovePurpose TEXT NULL,
    RoadCertNo VARCHAR(500) NULL,
    TrackingOfMR VARCHAR(500) NULL,
    Purpose TEXT NULL,
    ReturnDate DATETIME NULL,
    ReturnTime TIME NULL,
    ReceivedBy VARCHAR(500) NULL,
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete TINYINT(1) NOT NULL DEFAULT 0,
    CreateDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS GoodsRelease (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    IsSeizedGoods TINYINT(1) NOT NULL DEFAULT 0,
    EntryId INT NOT NULL,
    ReleaseDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ReleaseTime TIME NOT NULL DEFAULT '00:00:00',
    ReceiverName VARCHAR(500) NULL,
    ReceiverFatherName VARCHAR(500) NULL,
    ReceiverAddress TEXT NULL,
    ReceiverMobile VARCHAR(500) NULL,
    ReleaseItems TEXT NULL,
    IdentityDocumentName VARCHAR(500) NULL,
    DocumentURL VARCHAR(1000) NULL,
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete TINYINT(1) NOT NULL DEFAULT 0,
    CreateDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS Summon (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    IsSeizedGoods TINYINT(1) NOT NULL DEFAULT 0,
    EntryId INT NOT NULL,
    CCTNSSlNoOrGDNo VARCHAR(500) NULL,
    UnderSection VARCHAR(500) NULL,
    StationName VARCHAR(500) NULL,
    OwnerName VARCHAR(500) NULL,
    OwnerFatherName VARCHAR(500) NULL,
    OwnerAddress TEXT NULL,
    GoodsRegistrationNo VARCHAR(500) NULL,
    Place VARCHAR(500) NULL,
    PastDay INT NOT NULL DEFAULT 0,
    UptoReleaseDay INT NOT NULL DEFAULT 0,
    FirstMessage TEXT NULL,
    SecondMessage TEXT NULL,
    SummonDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    SummonTime TIME NOT NULL DEFAULT '00:00:00',
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete TINYINT(1) NOT NULL DEFAULT 0,
    CreateDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS BackupInfo (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    BackupDate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS SystemConfiguration (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    BarCodeSizeId INT NOT NULL DEFAULT 0,
    BarCodeColumnId INT NOT NULL DEFAULT 0,
    SuperEmailId VARCHAR(500) NULL,
    EmailAppPassword VARCHAR(500) NULL,
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsSync2 TINYINT(1) NOT NULL DEFAULT 0,
    IsSync3 TINYINT(1) NOT NULL DEFAULT 0
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- The code spells FIRNo also FirNo and the date column Createddate; names are case-insensitive.
-- The sync's given SQL writes '' into Createddate and ModifyDate here, in SeizedGold and in
-- seizedAntiqueItem (SQL Server stores 1900-01-01); MariaDB accepts '' for a DATETIME only when
-- the session's sql_mode lacks STRICT_TRANS_TABLES.
CREATE TABLE IF NOT EXISTS SeizedCash (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    EntryId INT NULL DEFAULT 0,
    FIRNo VARCHAR(500) NOT NULL DEFAULT '',
    MudNo VARCHAR(500) NOT NULL DEFAULT '',
    NoOfNotes_2000 INT NOT NULL DEFAULT 0,
    NoOfNotes_500 INT NOT NULL DEFAULT 0,
    NoOfNotes_200 INT NOT NULL DEFAULT 0,
    NoOfNotes_100 INT NOT NULL DEFAULT 0,
    NoOfNotes_50 INT NOT NULL DEFAULT 0,
    NoOfNotes_20 INT NOT NULL DEFAULT 0,
    NoOfNotes_10 INT NOT NULL DEFAULT 0,
    NoOfNotes_5 INT NOT NULL DEFAULT 0,
    NoOfNotes_2 INT NOT NULL DEFAULT 0,
    NoOfNotes_1 INT NOT NULL DEFAULT 0,
    TotalOf_2000 INT NOT NULL DEFAULT 0,
    TotalOf_500 INT NOT NULL DEFAULT 0,
    TotalOf_200 INT NOT NULL DEFAULT 0,
    TotalOf_100 INT NOT NULL DEFAULT 0,
    TotalOf_50 INT NOT NULL DEFAULT 0,
    TotalOf_20 INT NOT NULL DEFAULT 0,
    TotalOf_10 INT NOT NULL DEFAULT 0,
    TotalOf_5 INT NOT NULL DEFAULT 0,
    TotalOf_2 INT NOT NULL DEFAULT 0,
    TotalOf_1 INT NOT NULL DEFAULT 0,
    Type2000 INT NOT NULL DEFAULT 0,
    Type500 INT NOT NULL DEFAULT 0,
    Type200 INT NOT NULL DEFAULT 0,
    Type100 INT NOT NULL DEFAULT 0,
    Type50 INT NOT NULL DEFAULT 0,
    Type20 INT NOT NULL DEFAULT 0,
    Type10 INT NOT NULL DEFAULT 0,
    Type5 INT NOT NULL DEFAULT 0,
    Type2 INT NOT NULL DEFAULT 0,
    Type1 INT NOT NULL DEFAULT 0,
    TypeOther INT NULL DEFAULT 0,
    SerialNo_2000 TEXT NOT NULL DEFAULT '',
    SerialNo_500 TEXT NOT NULL DEFAULT '',
    SerialNo_200 TEXT NOT NULL DEFAULT '',
    SerialNo_100 TEXT NOT NULL DEFAULT '',
    SerialNo_50 TEXT NOT NULL DEFAULT '',
    SerialNo_20 TEXT NOT NULL DEFAULT '',
    SerialNo_10 TEXT NOT NULL DEFAULT '',
    SerialNo_5 TEXT NOT NULL DEFAULT '',
    SerialNo_2 TEXT NOT NULL DEFAULT '',
    SerialNo_1 TEXT NOT NULL DEFAULT '',
    TotalNotes INT NOT NULL DEFAULT 0,
    TotalAmount INT NOT NULL DEFAULT 0,
    Remarks TEXT NOT NULL DEFAULT '',
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete INT NOT NULL DEFAULT 0,
    Createddate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NOT NULL DEFAULT ''
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Grams per purity are text; the insert spells type_22 ... type_9 as Type_22 ... Type_9.
CREATE TABLE IF NOT EXISTS SeizedGold (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    EntryId INT NULL DEFAULT 0,
    FIRNo VARCHAR(500) NOT NULL DEFAULT '',
    MudNo VARCHAR(500) NOT NULL DEFAULT '',
    Ingm_24k VARCHAR(500) NOT NULL DEFAULT '',
    Ingm_22k VARCHAR(500) NOT NULL DEFAULT '',
    Ingm_18k VARCHAR(500) NOT NULL DEFAULT '',
    Ingm_14k VARCHAR(500) NOT NULL DEFAULT '',
    Ingm_9k VARCHAR(500) NOT NULL DEFAULT '',
    ExpectedAmount_24k DECIMAL(18,2) NOT NULL DEFAULT 0,
    ExpectedAmount_22k DECIMAL(18,2) NOT NULL DEFAULT 0,
    ExpectedAmount_18k DECIMAL(18,2) NOT NULL DEFAULT 0,
    ExpectedAmount_14k DECIMAL(18,2) NOT NULL DEFAULT 0,
    ExpectedAmount_9k DECIMAL(18,2) NOT NULL DEFAULT 0,
    type_24 VARCHAR(500) NOT NULL DEFAULT '',
    type_22 VARCHAR(500) NOT NULL DEFAULT '',
    type_18 VARCHAR(500) NOT NULL DEFAULT '',
    type_14 VARCHAR(500) NOT NULL DEFAULT '',
    type_9 VARCHAR(500) NOT NULL DEFAULT '',
    Remarks_24k TEXT NOT NULL DEFAULT '',
    Remarks_22k TEXT NOT NULL DEFAULT '',
    Remarks_18k TEXT NOT NULL DEFAULT '',
    Remarks_14k TEXT NOT NULL DEFAULT '',
    Remarks_9k TEXT NOT NULL DEFAULT '',
    TotalInGrams BIGINT NOT NULL DEFAULT 0,
    TotalAmount BIGINT NOT NULL DEFAULT 0,
    Remarks TEXT NOT NULL DEFAULT '',
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete INT NOT NULL DEFAULT 0,
    Createddate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS seizedAntiqueItem (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    EntryId INT NOT NULL DEFAULT 0,
    FIRNo VARCHAR(500) NOT NULL DEFAULT '',
    MudNo VARCHAR(500) NOT NULL DEFAULT '',
    ItemName VARCHAR(500) NOT NULL DEFAULT '',
    Qty VARCHAR(500) NOT NULL DEFAULT '',
    ExpectedAmt VARCHAR(500) NOT NULL DEFAULT '',
    Description TEXT NOT NULL DEFAULT '',
    TotalQy BIGINT NOT NULL DEFAULT 0,
    TotalAmount BIGINT NOT NULL DEFAULT 0,
    Remarks TEXT NOT NULL DEFAULT '',
    IsSync TINYINT(1) NOT NULL DEFAULT 0,
    IsDelete INT NOT NULL DEFAULT 0,
    Createddate DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    CreateUser INT NOT NULL DEFAULT 0,
    ModifyDate DATETIME NULL DEFAULT CURRENT_TIMESTAMP,
    ModifyUser INT NOT NULL DEFAULT 0,
    PoliceStation VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Movements and releases read by the import from an older register.
CREATE TABLE IF NOT EXISTS ImportedMovement (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    FIRNo VARCHAR(500) NULL,
    MovDate DATETIME NULL,
    Purpose TEXT NULL,
    RoadCertNo VARCHAR(500) NULL,
    ReturnDate DATETIME NULL,
    MudNo VARCHAR(500) NULL,
    CCTNSSlNo VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

CREATE TABLE IF NOT EXISTS ImportedRelease (
    Id INT AUTO_INCREMENT PRIMARY KEY,
    MudNo VARCHAR(500) NULL,
    FIRNo VARCHAR(500) NULL,
    Status VARCHAR(500) NULL,
    ReleaseDate DATETIME NULL,
    ReceiverName VARCHAR(500) NULL,
    ReceiverFatherName VARCHAR(500) NULL,
    ReceiverAddress TEXT NULL,
    ReceiverMobile VARCHAR(500) NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_general_ci;

-- Seed rows. Every catalog gets the same ones, so they are marked as synced already.
-- Entry types: goods 1-4 and 11, vehicles 5-10; the vehicle names are the ones the code compares.
INSERT IGNORE INTO EntryType (Id, Name, IsActivate, IsSync, IsSync2, IsSync3) VALUES
    (1, 'Malkhana Entry', 1, 1, 1, 1),
    (2, 'FSL Entry', 1, 1, 1, 1),
    (3, 'Kurki Entry', 1, 1, 1, 1),
    (4, 'Others Entry', 1, 1, 1, 1),
    (5, 'MV Act Seizure', 1, 1, 1, 1),
    (6, 'ARTO Seizure', 1, 1, 1, 1),
    (7, 'IPC Vehicle', 1, 1, 1, 1),
    (8, 'Excise Vehicle', 1, 1, 1, 1),
    (9, 'Unclaimed Vehicle', 1, 1, 1, 1),
    (10, 'Seizure Vehicle', 1, 1, 1, 1),
    (11, 'Unclaimed Entry', 1, 1, 1, 1);

-- Barcode layout 0 (BarcodeFirst) and column 0.
INSERT IGNORE INTO SystemConfiguration (Id, BarCodeSizeId, BarCodeColumnId, SuperEmailId, EmailAppPassword, IsSync, IsSync2, IsSync3) VALUES
    (1, 0, 0, '', '', 1, 1, 1);

INSERT IGNORE INTO UserType (Id, Name, IsSync) VALUES
    (1, 'Admin', 1);

-- The user of App.config's UserId.
INSERT IGNORE INTO Users (Id, Name, Mobile, EmailId, Address, Designation, UserTypeId, ISOTemplate, IsSync, IsSync2, IsSync3, IsDelete, CreateUser, ModifyUser, PoliceStation, Password) VALUES
    (1, 'Admin', '', '', '', '', 1, '', 1, 1, 1, 0, 1, 1, '', '');
