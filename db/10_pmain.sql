-- Schema of the main window PMain and its balance-row dialog FManageEhniiUld.

CREATE TABLE BillType (
    BillTypeID int PRIMARY KEY,
    BillType nvarchar(100)
)
GO

-- Distributions: the list of the "Түгээлт" tab and the printed lists.
CREATE TABLE Sto_Tugeelt (
    i_ID int IDENTITY(1,1) PRIMARY KEY,
    BegDate datetime,
    BillTypeID int,
    IsHospital bit DEFAULT 0,
    IsValid bit DEFAULT 1,
    RegNo nvarchar(20),
    SpecNo nvarchar(20),
    Selt_Type nvarchar(50),
    Kind1 nvarchar(50),
    Kind7 nvarchar(50),
    DefItem_Count int,
    HouseholdRate decimal(18,2),
    HospitalRate decimal(18,2),
    SelfRate decimal(18,2),
    Discount decimal(18,2),
    Amount decimal(18,2),
    ThisPayAmount decimal(18,2),
    TotalPayAmount decimal(18,2),
    CancelVal decimal(18,2),
    BegBalance decimal(18,2),
    HouseholdRate2 decimal(18,2),
    HospitalRate1 decimal(18,2),
    HospitalRate2 decimal(18,2),
    SelfRate1 decimal(18,2),
    Discount2 decimal(18,2),
    ThisPayAmount2 decimal(18,2),
    Amount2 decimal(18,2),
    BegBalance2 decimal(18,2),
    CustomerName nvarchar(200),
    TabNo nvarchar(20),
    TelNo nvarchar(20),
    BranchNo nvarchar(20),
    SettManName nvarchar(100)
)
GO

CREATE PROCEDURE Sp_Get_Sto_Tugeelt @BegDate datetime, @EndDate datetime, @BillTypeID int = NULL, @IsHospital bit = 0
AS
SELECT t.*, b.BillType FROM Sto_Tugeelt t LEFT JOIN BillType b ON b.BillTypeID = t.BillTypeID
WHERE t.BegDate >= @BegDate AND t.BegDate < DATEADD(DAY, 1, @EndDate)
  AND (@BillTypeID IS NULL OR t.BillTypeID = @BillTypeID)
  AND (@IsHospital = 0 OR t.IsHospital = 1)
ORDER BY t.BegDate, t.i_ID
GO

CREATE PROCEDURE Sp_Get_Sto_Tugeelt_Printed @BegDate datetime, @EndDate datetime
AS
SELECT t.*, b.BillType FROM Sto_Tugeelt t LEFT JOIN BillType b ON b.BillTypeID = t.BillTypeID
WHERE t.BegDate >= @BegDate AND t.BegDate < DATEADD(DAY, 1, @EndDate)
ORDER BY t.BegDate, t.i_ID
GO

-- "Мэдээлэл": every distribution of the focused row's customer.
CREATE PROCEDURE Sp_Get_Sto_Tugeelt_Info @i_ID int
AS
SELECT t.*, b.BillType FROM Sto_Tugeelt t LEFT JOIN BillType b ON b.BillTypeID = t.BillTypeID
WHERE t.RegNo = (SELECT RegNo FROM Sto_Tugeelt WHERE i_ID = @i_ID)
ORDER BY t.BegDate, t.i_ID
GO

-- "Дэлгэрэнгүй": the focused distribution itself.
CREATE PROCEDURE Sp_Get_Sto_Tugeelt_Detail @i_ID int
AS
SELECT t.*, b.BillType FROM Sto_Tugeelt t LEFT JOIN BillType b ON b.BillTypeID = t.BillTypeID
WHERE t.i_ID = @i_ID
GO

CREATE TABLE Ware (
    ID int IDENTITY(1,1) PRIMARY KEY,
    NAME_NO nvarchar(100),
    Report_Name nvarchar(100),
    IsActive bit DEFAULT 1
)
GO

CREATE TABLE Cha_Uldegdel_Niluuleh_Garah (
    Id int IDENTITY(1,1) PRIMARY KEY,
    NAME_NO nvarchar(100),
    IsActive bit DEFAULT 1
)
GO

-- Opening balances written by FManageEhniiUld.
CREATE TABLE Cha_Uldegdel (
    Id int IDENTITY(1,1) PRIMARY KEY,
    Nari_Id int,
    Urtug decimal(18,2),
    User_Id int,
    Ware_Id int,
    CreatedDate datetime DEFAULT GETDATE()
)
GO

-- The issued rows of the e-receipt database; PMain's delete takes a row off the issued list here.
CREATE TABLE ClaSto_v3 (
    i_id int PRIMARY KEY
)
GO

CREATE TRIGGER Cha_Uldegdel_Issue ON Cha_Uldegdel AFTER INSERT
AS
INSERT INTO ClaSto_v3 (i_id) SELECT inserted.Id FROM inserted
GO

-- The issued list: the balances that are still in ClaSto_v3.
CREATE PROCEDURE Sp_Get_Sto_Torberel_v1
AS
SELECT u.Id AS i_ID, u.CreatedDate AS BegDate, n.NAME_NO AS TabNo, u.Urtug AS Amount, w.NAME_NO AS BegBalance
FROM Cha_Uldegdel u
JOIN ClaSto_v3 c ON c.i_id = u.Id
LEFT JOIN Cha_Uldegdel_Niluuleh_Garah n ON n.Id = u.Nari_Id
LEFT JOIN Ware w ON w.ID = u.Ware_Id
ORDER BY u.Id
GO
