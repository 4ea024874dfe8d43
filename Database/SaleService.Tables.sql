-- The after-sale model (PelbeRex_SaleServiceEntities, part 009): the tables of its SSDL (Mellatec.Data.SaleService/PelbeRex_SaleServiceModel.ssdl), one per entity set.
CREATE TABLE [dbo].[AfterSaleOrder2Images] (
[Id] uniqueidentifier NOT NULL,
[RecordId] uniqueidentifier NOT NULL,
[ImgUrl] nvarchar(max) NULL,
CONSTRAINT [PK_AfterSaleOrder2Images] PRIMARY KEY ([Id])
);
CREATE TABLE [dbo].[AfterSaleOrder2PlatformInterventions] (
[Id] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NULL,
[SaleOrderId] uniqueidentifier NOT NULL,
[StatuId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreationName] nvarchar(max) NULL,
[CreationUserId] nvarchar(max) NULL,
[LastModificationTime] datetime NOT NULL,
[LastModificationName] nvarchar(max) NULL,
[LastModificationUserId] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_AfterSaleOrder2PlatformInterventions] PRIMARY KEY ([Id])
);
CREATE TABLE [dbo].[AfterSaleOrderItems] (
[Id] uniqueidentifier NOT NULL,
[SaleOrderId] uniqueidentifier NOT NULL,
[ItemUniqueId] uniqueidentifier NOT NULL,
[ProductName] nvarchar(max) NULL,
[SkuTitle] nvarchar(max) NULL,
[Quantity] int NOT NULL,
[Remark] nvarchar(max) NULL,
[ReasonId] tinyint NOT NULL,
CONSTRAINT [PK_AfterSaleOrderItems] PRIMARY KEY ([Id])
);
CREATE TABLE [dbo].[AfterSaleOrderOperationRecords] (
[Id] uniqueidentifier NOT NULL,
[SaleOrderId] uniqueidentifier NOT NULL,
[OperationTypeId] tinyint NOT NULL,
[CreationName] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreationUserId] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CompanyId] int NULL,
[ExpressNo] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[Address] nvarchar(max) NULL,
[RejectTypeId] tinyint NULL,
CONSTRAINT [PK_AfterSaleOrderOperationRecords] PRIMARY KEY ([Id])
);
CREATE TABLE [dbo].[AfterSaleOrders] (
[Id] uniqueidentifier NOT NULL,
[SaleOrderNo] nvarchar(max) NULL,
[BusinessTypeId] tinyint NOT NULL,
[BusinessOrderId] uniqueidentifier NOT NULL,
[OrderNo] nvarchar(max) NULL,
[StatuId] tinyint NOT NULL,
[SaleTypeId] tinyint NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[FreightAmount] decimal(18,4) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreationName] nvarchar(max) NULL,
[CreationUserId] nvarchar(max) NULL,
[LastModificationTime] datetime NOT NULL,
[LastModificationName] nvarchar(max) NULL,
[LastModificationUserId] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_AfterSaleOrders] PRIMARY KEY ([Id])
);
