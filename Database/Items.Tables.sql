-- The items model (ItemsEntities): the tables of the model's SSDL (ItemsModel.ssdl), one per entity set, generated from it.
CREATE TABLE [dbo].[Hishop_AttributeValues] (
[ID] tinyint NOT NULL,
[ValueStr] nvarchar(max) NULL,
CONSTRAINT [PK_Hishop_AttributeValues] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Hishop_Products] (
[UniqueId] uniqueidentifier NOT NULL,
[ImageUrl1] nvarchar(max) NULL,
[ProductName] nvarchar(max) NOT NULL,
[SaleStatus] int NULL,
CONSTRAINT [PK_Hishop_Products] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Hishop_SKUItems] (
[ID] tinyint NOT NULL,
[SkuId] nvarchar(max) NULL,
[Hishop_AttributeValues_ID] tinyint NULL,
CONSTRAINT [PK_Hishop_SKUItems] PRIMARY KEY ([ID])
)
GO
