-- Schema of the document window FManage, its move header dialog FManageMoveHead, the transfer id
-- dialog FTorberelHead, the line dialog ManageLine_z and the document's receipt report.

CREATE TABLE TBL_PARTNERS (
    id int IDENTITY(1,1) PRIMARY KEY,
    PRTNR_NAME nvarchar(200),
    PRTNR_REGNO nvarchar(20),
    INET_ADDR nvarchar(100),
    RCRD_STUS int DEFAULT 1,
    is_sale int
)
GO

-- The document header.
CREATE TABLE FUJIFILM_Moves (
    id int IDENTITY(1,1) PRIMARY KEY,
    created_user_id int,
    flm_is_closed bit DEFAULT 0,
    flm_eid datetime,
    flm_description nvarchar(200),
    flm_from_p_id int,
    wh_id int,
    flm_updated_Date datetime,
    flm_updated_user_id int
)
GO

CREATE TABLE FJMovesLine (
    id int IDENTITY(1,1) PRIMARY KEY,
    flm_flm_id int
)
GO

-- The document's outgoing moves, as the outgoing moves grid shows them.
CREATE TABLE MovesZarlaga (
    id int IDENTITY(1,1) PRIMARY KEY,
    i_id int,
    full_id nvarchar(50),
    is_deleted bit DEFAULT 0,
    eid datetime,
    date datetime,
    isClosed bit DEFAULT 0,
    flm_trtype bit,
    is_vat bit,
    type_name nvarchar(50),
    partner_code nvarchar(20),
    partner_name nvarchar(200),
    vat_name nvarchar(200),
    vat_regno nvarchar(50),
    EBarimtCustomerTIN nvarchar(50),
    EBarimtDate datetime,
    getFLW_ID int,
    rec_view nvarchar(50),
    rec_date datetime,
    total_amount decimal(18,2),
    rec_no nvarchar(50),
    rec_tolgoy_name nvarchar(200),
    firstlog nvarchar(50)
)
GO

CREATE TABLE Sto_Move_Torberel (
    i_ID int IDENTITY(1,1) PRIMARY KEY,
    full_id nvarchar(50),
    type_name nvarchar(50),
    confirmed bit DEFAULT 0,
    partner_id int
)
GO

CREATE TABLE Sto_Move_Torberel_log (
    id int IDENTITY(1,1) PRIMARY KEY,
    log_id int
)
GO

-- The lines of the moves, with the columns the four line grids show.
CREATE TABLE Sto_Move_Torberel_lines (
    i_ID int IDENTITY(1,1) PRIMARY KEY,
    parent_id int,
    full_id nvarchar(50),
    flw_i_id int,
    for_zarlaga bit DEFAULT 0,
    is_deleted bit DEFAULT 0,
    BarCode nvarchar(50),
    Qty decimal(18,2),
    product_code nvarchar(50),
    product_name nvarchar(200),
    kind_name nvarchar(100),
    maker_name nvarchar(100),
    stock_qty decimal(18,2),
    measure_name nvarchar(50),
    fromaa_qty decimal(18,2),
    fromaa_price decimal(18,2),
    in_stock_qty decimal(18,2),
    in_stock_price decimal(18,2),
    residue_qty decimal(18,2),
    residue_date datetime,
    warehouse_name nvarchar(100),
    partner_name nvarchar(200),
    description nvarchar(200),
    tbltolgoy_name nvarchar(200)
)
GO

-- The lines of one move (@id), or all lines of a document's incoming or outgoing side.
CREATE PROCEDURE mf_Select_LineMovesOrlogo @id varchar(20) = NULL, @flw_i_id int = NULL, @for_zarlaga bit = NULL, @show_deleted bit = 0
AS
SELECT * FROM Sto_Move_Torberel_lines
WHERE (@id IS NULL OR full_id = @id)
  AND (@flw_i_id IS NULL OR flw_i_id = @flw_i_id)
  AND (@for_zarlaga IS NULL OR for_zarlaga = @for_zarlaga)
  AND (is_deleted = 0 OR @show_deleted = 1)
ORDER BY i_ID
GO

-- Move headers written by FManageMoveHead; full_id is made from the row's Id.
CREATE TABLE NormDaliulgaHead (
    Id int IDENTITY(1,1) PRIMARY KEY,
    full_id AS ('NH' + CAST(Id AS nvarchar(20))),
    torberel_id int,
    to_wh_id int,
    date_year int,
    date_month int,
    date datetime,
    revert_date datetime,
    eBarimtDate datetime,
    sender_name nvarchar(200),
    sender_regno nvarchar(50),
    is_tatvar bit,
    tatvar_zarlaga_vat_english bit,
    is_tatvar_zarlaga_vat_english bit,
    is_tatvar_zarlaga_vat bit,
    tatvar_baiguullaga_regno nvarchar(50),
    tatvar_baiguullaga_name nvarchar(200),
    to_customer_id int,
    is_orlogo bit,
    created_by int,
    last_modified_by int,
    is_table_eded bit,
    vatPercent decimal(18,2),
    vatCityTax_isEnabled bit,
    vatCityTax_Percent decimal(18,2),
    vatcustomerTin nvarchar(50),
    eBarimtDB_Address nvarchar(200),
    eBarimtDB_User nvarchar(100),
    eBarimtDB_Pass nvarchar(100)
)
GO

CREATE TABLE Sales (
    id int IDENTITY(1,1) PRIMARY KEY,
    normDaliulgaHead_full_id nvarchar(50),
    date datetime,
    date_year int,
    date_month int,
    last_modified_by int
)
GO

-- The e-receipt plan of a move header.
CREATE TABLE EBarimtPlan (
    id int IDENTITY(1,1) PRIMARY KEY,
    baseFullId nvarchar(50),
    full_id nvarchar(50),
    created_by int
)
GO

CREATE PROCEDURE EBarimtInsertForNormDaliulgaHead @baseFullId nvarchar(50), @full_id nvarchar(50), @created_by int
AS
INSERT INTO EBarimtPlan (baseFullId, full_id, created_by) VALUES (@baseFullId, @full_id, @created_by)
GO

CREATE PROCEDURE EBarimtDeleteForNormDaliulgaHead @full_id nvarchar(50), @baseFullId nvarchar(50), @created_by int
AS
DELETE FROM EBarimtPlan WHERE full_id = @full_id AND baseFullId = @baseFullId
GO

-- Settings: whether new incoming moves get a revised date.
CREATE TABLE WS_STG (
    revise_dt_load bit
)
GO

CREATE PROCEDURE WS_STG_REVISE_DT_LOAD
AS
SELECT revise_dt_load FROM WS_STG
GO

-- The latest move time of the day of @event_date.
CREATE PROCEDURE S_Torberel_DateTime_Get @event_date datetime
AS
SELECT MAX(date) FROM NormDaliulgaHead
WHERE date >= CAST(CAST(@event_date AS date) AS datetime) AND date < DATEADD(DAY, 1, CAST(CAST(@event_date AS date) AS datetime))
GO

CREATE TABLE wh_torberel (
    ID int PRIMARY KEY,
    approved_amount int
)
GO

-- Line dialog ManageLine_z.
CREATE TABLE gWP (
    id int IDENTITY(1,1) PRIMARY KEY,
    systemdate nvarchar(200),
    res_qty decimal(18,2)
)
GO

CREATE TABLE UserMonths (
    ID int IDENTITY(1,1) PRIMARY KEY,
    tName nvarchar(50)
)
GO

CREATE PROCEDURE val_UserMonths
AS
SELECT ID, tName FROM UserMonths ORDER BY ID
GO

CREATE PROCEDURE val_zarlaga_lueSender
AS
SELECT ID, NAME_NO AS tName FROM Ware WHERE IsActive = 1
GO

CREATE PROCEDURE lineChangable
AS
SELECT 0 AS is_locked
GO

-- Products with their stock in a warehouse.
CREATE PROCEDURE val_ProductQtyP @warehouseID int = NULL, @product nvarchar(50) = NULL
AS
SELECT p.ID, p.tName, p.BarCode, p.Measure_id, p.tprice,
    (SELECT SUM(qty) FROM tProductP q WHERE q.Product_id = p.ID AND q.warehouse_id = @warehouseID) AS qty
FROM tProduct p
ORDER BY p.tName
GO

-- The lots held in a warehouse.
CREATE PROCEDURE lueResponsible_view @warehouseID int
AS
SELECT ID, ID AS id, Product_id, DistName, SeriesNO, DateOut, qty FROM tProductP WHERE warehouse_id = @warehouseID
GO

-- Finds products by barcode or name.
CREATE PROCEDURE val_lueBarCode_view @warehouseID int, @Barcode nvarchar(200) = NULL, @ProductName nvarchar(200) = NULL
AS
SELECT p.ID, p.tName, p.BarCode, NULL AS xdevBarcode_choose_qty_count FROM tProduct p
WHERE (@Barcode IS NULL OR p.BarCode = @Barcode OR p.ID IN (SELECT Product_id FROM tProductBarcode WHERE BarCode = @Barcode))
  AND (@ProductName IS NULL OR p.tName LIKE '%' + @ProductName + '%')
GO

-- Stock of a product at a date in a warehouse.
CREATE PROCEDURE val_ProductPlaceQty @Barcode nvarchar(200), @systemdate datetime, @warehouseID int
AS
SELECT ISNULL(SUM(q.qty), 0) AS qty FROM tProductP q JOIN tProduct p ON p.ID = q.Product_id
WHERE p.BarCode = @Barcode AND q.warehouse_id = @warehouseID AND (q.created_date IS NULL OR q.created_date <= @systemdate)
GO

-- One line of a move, for editing.
CREATE PROCEDURE ProductPlace @id int
AS
SELECT l.i_ID, l.description AS Description, l.Qty, p.ID AS Product_id, NULL AS DistName, NULL AS SeriesNO, NULL AS DateOut,
    l.fromaa_price AS Amount, NULL AS tPrice
FROM Sto_Move_Torberel_lines l LEFT JOIN tProduct p ON p.BarCode = l.BarCode
WHERE l.i_ID = @id
GO

-- The document's receipts for repBarimtTorberel.
CREATE TABLE torberel_tailan (
    id int,
    as_code nvarchar(50),
    gareg_no nvarchar(50),
    createdDate datetime,
    status nvarchar(50),
    total_price decimal(18,2),
    total_vat decimal(18,2),
    total_citytax decimal(18,2),
    org_bill_id nvarchar(50),
    org_code_date nvarchar(50),
    row_no nvarchar(50),
    ref_no nvarchar(50),
    su nvarchar(50),
    is_hybrid bit,
    tr_uuid nvarchar(50),
    bill_no nvarchar(50)
)
GO

CREATE TABLE BsView (
    CATEGORY nvarchar(50),
    ParamValue nvarchar(50),
    value nvarchar(100)
)
GO

CREATE TABLE torberel_tailan_add1 (
    id int IDENTITY(1,1) PRIMARY KEY,
    hid int,
    print_flag nvarchar(20),
    ftr06code_id nvarchar(50),
    invoiceNo nvarchar(50),
    customerName nvarchar(200),
    customerTin nvarchar(50),
    hybridLotteryNo nvarchar(50),
    status nvarchar(50),
    amount decimal(18,2),
    balance decimal(18,2)
)
GO

CREATE VIEW v_torberel_tailan_add1 AS SELECT * FROM torberel_tailan_add1
GO
