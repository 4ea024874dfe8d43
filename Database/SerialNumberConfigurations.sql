-- Serial numbers that DB.GetSequenceNo hands out: one row per table and column (or key the caller composes).
-- PREFIX + the date in DateTimeFormat + LastNumber padded with zeros to NumbersLength.
CREATE TABLE [dbo].[SerialNumberConfigurations] (
    [SequenceId] int IDENTITY(1,1) NOT NULL,
    [TableName] nvarchar(100) NOT NULL,
    [ColumnName] nvarchar(100) NOT NULL,
    [PREFIX] nvarchar(20) NULL,
    [DateTimeFormat] nvarchar(20) NULL,
    [NumbersLength] int NOT NULL,
    [LastNumber] nvarchar(20) NOT NULL,
    [LastSerialNumber] nvarchar(50) NULL,
    [LastGenerated] datetime NOT NULL,
    CONSTRAINT [PK_SerialNumberConfigurations] PRIMARY KEY CLUSTERED ([SequenceId] ASC)
)
GO
CREATE UNIQUE NONCLUSTERED INDEX [IX_SerialNumberConfigurations_TableColumn] ON [dbo].[SerialNumberConfigurations] ([TableName] ASC, [ColumnName] ASC)
GO
