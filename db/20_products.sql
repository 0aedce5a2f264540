-- Products, their barcodes and their lots, as the host's shared dialogs (stubs/Host/PluginForms.cs:
-- FAddBarcode, FCreateProduct, FChooseSeriesNo) read and write them.

-- Units of measure (ManageLine_z's unit lookup reads the same table: select ID, tName from tMeasure).
CREATE TABLE tMeasure (
    ID int IDENTITY(1,1) PRIMARY KEY,
    tName nvarchar(50)
)
GO

CREATE TABLE tProduct (
    ID int IDENTITY(1,1) PRIMARY KEY,
    tName nvarchar(200),
    BarCode nvarchar(200),
    Measure_id int,
    tprice decimal(18,2)
)
GO

-- Further barcodes of a product (FAddBarcode).
CREATE TABLE tProductBarcode (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Product_id int,
    BarCode nvarchar(200)
)
GO

-- Lot movements at a warehouse: qty > 0 in, qty < 0 out; a lot's stock at a date is the sum of its
-- rows created up to then. systemdate holds the document (full_id) the movement belongs to.
CREATE TABLE tProductP (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Product_id int,
    DistName nvarchar(200),
    SeriesNO nvarchar(200),
    DateOut datetime,
    qty decimal(18,2),
    warehouse_id int,
    systemdate nvarchar(50),
    created_date datetime
)
GO
