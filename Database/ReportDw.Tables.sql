-- The report database's tables (given SQL's [ReportDw].[dbo].[...]) that the code reads: the boxes synced there
-- (029's CalculateBoxFreightAsync marks up a box's size only for a box outside China that it holds). Only the columns read.
CREATE TABLE [dbo].[SyncBoxData] (
[BoxSerialNo] nvarchar(50) NOT NULL,
CONSTRAINT [PK_SyncBoxData] PRIMARY KEY ([BoxSerialNo])
)
GO
