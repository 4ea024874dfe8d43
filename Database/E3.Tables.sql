-- The E3 system's tables that 029's StorageService reads through 039's OracleDb (on an Oracle server that can't be had
-- here; stubs/OracleClient runs the queries on this SQL Server): a purchase order's lines with their carriage (TAB_POIN)
-- and the purchase orders with their bill code, the international order number (TAB_POINFO). Only the columns read.
CREATE TABLE [E3TEST].[TAB_POINFO] (
[POID] bigint NOT NULL,
[billcode] nvarchar(100) NULL,
CONSTRAINT [PK_TAB_POINFO] PRIMARY KEY ([POID])
)
GO
CREATE TABLE [E3TEST].[TAB_POIN] (
[PO_ID] bigint NOT NULL,
[carriage] decimal(18,2) NULL
)
GO
