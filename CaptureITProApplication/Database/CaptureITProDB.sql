-- The patient database of CaptureITProApplication (SQLite, through the SQL Server CE stand-in).
-- Column names are the typed DataSet's (capitpromasterDataSet2), except where the master tables' text
-- column is <table>Name (the table adapters alias it): MasterInfoTables imports lines of text with
-- "Insert into <table> (<table>Name) values(@value0);". The ProcedureName table of the DataSet is ProcedureType here.

CREATE TABLE IF NOT EXISTS [Visit] (
    [VisitID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [PatientID] INT NOT NULL,
    [VisitDate] DATETIME NOT NULL,
    [AttendedDr] NVARCHAR(100) COLLATE NOCASE NOT NULL DEFAULT '',
    [VisitComments] NTEXT COLLATE NOCASE NOT NULL DEFAULT '',
    [VisitFolder] NVARCHAR(255) COLLATE NOCASE NOT NULL DEFAULT '',
    [VisitArchiveVol] NVARCHAR(100) COLLATE NOCASE NOT NULL DEFAULT '',
    [VisitProcedure] NVARCHAR(255) COLLATE NOCASE NOT NULL DEFAULT '',
    [VisitMedication] NVARCHAR(255) COLLATE NOCASE NOT NULL DEFAULT '',
    [VisitNumber] NVARCHAR(100) COLLATE NOCASE NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS [ImageDataFile] (
    [ImageID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VisitID] INT NOT NULL,
    [ImageFileName] NVARCHAR(255) COLLATE NOCASE NOT NULL,
    [ImageSelected] BIT DEFAULT 0,
    [ImageComments] NTEXT COLLATE NOCASE,
    [ImageOrder] INT
);

CREATE TABLE IF NOT EXISTS [Patient] (
    [PatientID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [HospitalID] NVARCHAR(100) COLLATE NOCASE,
    [FirstName] NVARCHAR(100) COLLATE NOCASE,
    [LastName] NVARCHAR(100) COLLATE NOCASE,
    [DOB] DATETIME,
    [Age] SMALLINT,
    [Sex] NVARCHAR(50) COLLATE NOCASE,
    [SSN] NVARCHAR(50) COLLATE NOCASE,
    [Address1] NVARCHAR(255) COLLATE NOCASE,
    [Address2] NVARCHAR(255) COLLATE NOCASE,
    [City] NVARCHAR(100) COLLATE NOCASE,
    [State] NVARCHAR(100) COLLATE NOCASE,
    [Country] NVARCHAR(100) COLLATE NOCASE,
    [ZIPCode] NVARCHAR(50) COLLATE NOCASE,
    [ContactNum1] NVARCHAR(50) COLLATE NOCASE,
    [ContactNum2] NVARCHAR(50) COLLATE NOCASE,
    [ReferenceDr] NVARCHAR(100) COLLATE NOCASE,
    [DiagnosticInfo] NTEXT COLLATE NOCASE,
    [Email] NVARCHAR(100) COLLATE NOCASE,
    [LastVisit] DATETIME,
    [ArchiveVolume] NVARCHAR(100) COLLATE NOCASE,
    [CreationDate] DATETIME,
    [ConsultingDr] NVARCHAR(100) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [Medication] (
    [MedicationID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [MedicationName] NVARCHAR(255) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [ImageComments] (
    [ImageCommentID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ImageCommentsName] NVARCHAR(255) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [VisitComments] (
    [VisitCommentID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VisitCommentsName] NVARCHAR(255) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [DiagnosticInfo] (
    [DiagnosticInfoID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [DiagnosticInfoName] NVARCHAR(255) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [ProcedureType] (
    [ProcedureID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ProcedureTypeName] NVARCHAR(255) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [Instrument] (
    [InstrumentID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [InstrumentName] NVARCHAR(100) COLLATE NOCASE,
    [SerialNumber] NVARCHAR(100) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [VisitExtraInfo] (
    [ExtraInfoId] INTEGER PRIMARY KEY AUTOINCREMENT,
    [VisitID] INT NOT NULL,
    [InstrumentName] NVARCHAR(100) COLLATE NOCASE,
    [SerialNumber] NVARCHAR(100) COLLATE NOCASE,
    [PatientIN] DATETIME,
    [ProcedureStart] DATETIME,
    [CecumReached] DATETIME,
    [ProcedureEnd] DATETIME,
    [PatientOUT] DATETIME,
    [ReachedTime] INT,
    [WithdrawlTime] INT,
    [AdditionalDr] NVARCHAR(100) COLLATE NOCASE,
    [Notes] NTEXT COLLATE NOCASE,
    [Extras1] NVARCHAR(255) COLLATE NOCASE,
    [Extras2] NVARCHAR(255) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [AttendingDr] (
    [AttendingDrID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [AttendingDrName] NVARCHAR(100) COLLATE NOCASE,
    [Signature] NVARCHAR(255) COLLATE NOCASE,
    [Address] NVARCHAR(255) COLLATE NOCASE,
    [ContactNo] NVARCHAR(50) COLLATE NOCASE,
    [Email] NVARCHAR(100) COLLATE NOCASE,
    [Code] NVARCHAR(50) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [ReferenceDr] (
    [ReferenceDrID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [ReferenceDrName] NVARCHAR(100) COLLATE NOCASE,
    [Signature] NVARCHAR(255) COLLATE NOCASE,
    [Address] NVARCHAR(255) COLLATE NOCASE,
    [ContactNo] NVARCHAR(50) COLLATE NOCASE,
    [Email] NVARCHAR(100) COLLATE NOCASE,
    [Code] NVARCHAR(50) COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS [User] (
    [UserID] INTEGER PRIMARY KEY AUTOINCREMENT,
    [FriendlyName] NVARCHAR(100) COLLATE NOCASE,
    [LoginName] NVARCHAR(100) COLLATE NOCASE,
    [LoginPwd] NVARCHAR(100),
    [HospitalName] NVARCHAR(255) COLLATE NOCASE DEFAULT 'Hospital Name',
    [HospitalAddress] NVARCHAR(255) COLLATE NOCASE DEFAULT 'address of the hospital',
    [HospitalLogo] NVARCHAR(255) COLLATE NOCASE DEFAULT '',
    [HospitalContact] NVARCHAR(255) COLLATE NOCASE DEFAULT 'ContactNumber',
    [ReportHeader] NVARCHAR(255) COLLATE NOCASE DEFAULT 'Report Header',
    [DeptHeader] NVARCHAR(255) COLLATE NOCASE DEFAULT 'Department Header',
    [ImageScaleType] SMALLINT DEFAULT 2,
    [ReportImgBorderStyle] SMALLINT DEFAULT 0,
    [ReportSelThumbnailSize] SMALLINT DEFAULT 0,
    [LeftPanelPixelPos] SMALLINT DEFAULT 238,
    [BottomPanelPixelPos] SMALLINT DEFAULT 275,
    [UsePreprintSheet] BIT DEFAULT 0,
    [ThumbnailNumbering] BIT DEFAULT 1,
    [AutoSaveOnPreview] BIT DEFAULT 1,
    [RTFReporting] BIT DEFAULT 0,
    [CurrentReportType] NVARCHAR(255) COLLATE NOCASE DEFAULT 'ImagesAndComments',
    [ReportSaveType] SMALLINT DEFAULT 0,
    [ReportSaveResolution] SMALLINT DEFAULT 1,
    [CustomVisitSummaryLabel] NVARCHAR(255) COLLATE NOCASE DEFAULT 'Impression ',
    [ReportPreviewStartX] INT DEFAULT 40,
    [ReportPreviewStartY] INT DEFAULT 2,
    [ReportPreviewWidth] INT DEFAULT 950,
    [ReportPreviewHeight] INT DEFAULT 730,
    [ReportPreviewLeftPanelPos] INT DEFAULT 150,
    [ReportPreviewRightPanelPos] INT DEFAULT 960,
    [VisitProcedure] NVARCHAR(255) COLLATE NOCASE DEFAULT '',
    [VisitMedication] NVARCHAR(255) COLLATE NOCASE DEFAULT '',
    [AutoSuggestMode] INT DEFAULT 1
);

CREATE INDEX IF NOT EXISTS [IX_Visit_PatientID] ON [Visit] ([PatientID]);
CREATE INDEX IF NOT EXISTS [IX_Visit_VisitNumber] ON [Visit] ([VisitNumber]);
CREATE INDEX IF NOT EXISTS [IX_ImageDataFile_VisitID] ON [ImageDataFile] ([VisitID]);
CREATE INDEX IF NOT EXISTS [IX_VisitExtraInfo_VisitID] ON [VisitExtraInfo] ([VisitID]);

-- The administrator the program runs as; UserMgmtForm keeps this user (login name admin).
INSERT INTO [User] ([UserID], [FriendlyName], [LoginName], [LoginPwd], [HospitalName], [HospitalAddress], [HospitalLogo], [HospitalContact], [ReportHeader], [DeptHeader], [ImageScaleType], [ReportImgBorderStyle], [ReportSelThumbnailSize], [LeftPanelPixelPos], [BottomPanelPixelPos], [UsePreprintSheet], [ThumbnailNumbering], [AutoSaveOnPreview], [RTFReporting], [CurrentReportType], [ReportSaveType], [ReportSaveResolution], [CustomVisitSummaryLabel], [ReportPreviewStartX], [ReportPreviewStartY], [ReportPreviewWidth], [ReportPreviewHeight], [ReportPreviewLeftPanelPos], [ReportPreviewRightPanelPos], [VisitProcedure], [VisitMedication], [AutoSuggestMode])
    SELECT 1, 'Administrator', 'admin', 'admin', 'Hospital Name', 'address of the hospital', '', 'ContactNumber', 'Report Header', 'Department Header', 2, 0, 0, 238, 275, 0, 1, 1, 0, 'ImagesAndComments', 0, 1, 'Impression ', 40, 2, 950, 730, 150, 960, '', '', 1
    WHERE NOT EXISTS (SELECT 1 FROM [User] WHERE [LoginName] = 'admin');
