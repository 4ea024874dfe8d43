-- The marketing model (Pelberex_MarketingEntities): the tables of the model's SSDL (Pelberex_MarketingModel.ssdl), one per entity set, generated from it.
CREATE TABLE [dbo].[Published] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[Version] nvarchar(max) NOT NULL,
[Name] nvarchar(max) NOT NULL,
[Content] nvarchar(max) NULL,
[Retries] int NOT NULL,
[Added] datetime NOT NULL,
[ExpiresAt] datetime NULL,
[StatusName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_Published] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Received] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[Version] nvarchar(max) NOT NULL,
[Name] nvarchar(max) NOT NULL,
[Group] nvarchar(max) NULL,
[Content] nvarchar(max) NULL,
[Retries] int NOT NULL,
[Added] datetime NOT NULL,
[ExpiresAt] datetime NULL,
[StatusName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_Received] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CustomerCoupons] (
[Id] uniqueidentifier NOT NULL,
[TemplateId] uniqueidentifier NOT NULL,
[OwnerCustomerId] bigint NOT NULL,
[ShopId] bigint NULL,
[StatusId] tinyint NOT NULL,
[DiscountType] int NOT NULL,
[SerialName] nvarchar(max) NOT NULL,
[SerialNumber] nvarchar(max) NOT NULL,
[DiscountAmount] decimal(18,4) NOT NULL,
[EffeectiveDate] datetime NOT NULL,
[ExpiredOn] datetime NOT NULL,
[UsedOn] datetime NULL,
[Superimposed] bit NOT NULL,
[OrderAmount] decimal(18,4) NULL,
[OrderNo] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
CONSTRAINT [PK_CustomerCoupons] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CustomerCouponsLog] (
[Id] uniqueidentifier NOT NULL,
[CustomerCouponsId] uniqueidentifier NULL,
[OrderNo] nvarchar(max) NULL,
[TypeId] int NULL,
[Describe] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
CONSTRAINT [PK_CustomerCouponsLog] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingActivities] (
[Id] uniqueidentifier NOT NULL,
[TypeId] uniqueidentifier NOT NULL,
[ShopID] uniqueidentifier NULL,
[PlatformPaymentRate] decimal(18,4) NOT NULL,
[OrderAmount] decimal(18,4) NULL,
[DiscountAmount] decimal(18,4) NULL,
CONSTRAINT [PK_MarketingActivities] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingCouponFullReductionladder] (
[Id] uniqueidentifier NOT NULL,
[MarketingCouponTemplateId] uniqueidentifier NOT NULL,
[MinDiscountAmount] decimal(18,4) NOT NULL,
[DiscountAmount] decimal(18,4) NOT NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_MarketingCouponFullReductionladder] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingCouponsProducts] (
[Id] uniqueidentifier NOT NULL,
[MarketingCouponTemplateId] uniqueidentifier NOT NULL,
[MarketingCouponsShopsId] uniqueidentifier NULL,
[ProductId] bigint NOT NULL,
[ProductSkuId] bigint NULL,
[ProductStock] int NULL,
[DiscountPrice] decimal(18,4) NULL,
[ProductState] tinyint NULL,
[CreatorUserId] bigint NOT NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[ShopId] bigint NULL,
[Delor] int NULL,
CONSTRAINT [PK_MarketingCouponsProducts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingCouponsShops] (
[Id] uniqueidentifier NOT NULL,
[MarketingCouponTemplateId] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[ProductAllOr] tinyint NOT NULL,
[CreatorUserId] bigint NOT NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[Delor] int NULL,
CONSTRAINT [PK_MarketingCouponsShops] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingForPlatformToShopCost] (
[Id] uniqueidentifier NOT NULL,
[ActivityName] nvarchar(max) NOT NULL,
[ActivityStartTime] datetime NULL,
[ActivityEndTime] datetime NULL,
[DiscountType] int NULL,
[DiscountAmount] decimal(18,4) NULL,
[TypeID] tinyint NULL,
[LastModificationTime] datetime NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[AllShopOrNot] tinyint NULL,
[ParticipatingCity] bigint NULL,
[DistributionFeeType] tinyint NULL,
[MarketingType] tinyint NULL,
[DelOr] tinyint NULL,
[DefaultAct] tinyint NULL,
[ShopTypeId] tinyint NULL,
[ChooiceShopType] tinyint NULL,
CONSTRAINT [PK_MarketingForPlatformToShopCost] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingForPlatformToShopCostBusinessDistricts] (
[Id] uniqueidentifier NOT NULL,
[MarketingForPlatformToShopCostId] uniqueidentifier NOT NULL,
[BusinessDistrictsId] uniqueidentifier NOT NULL,
[DelOr] tinyint NULL,
[LastModificationTime] datetime NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
CONSTRAINT [PK_MarketingForPlatformToShopCostBusinessDistricts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingForPlatformToShopCostFullReductionladder] (
[Id] uniqueidentifier NOT NULL,
[MarketingForPlatformToShopCostId] uniqueidentifier NOT NULL,
[StartDistance] decimal(18,4) NULL,
[EndDistance] decimal(18,4) NULL,
[DiscountType] int NULL,
[DiscountAmount] decimal(18,4) NOT NULL,
[Sort] int NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[MeetAmount] decimal(18,4) NULL,
CONSTRAINT [PK_MarketingForPlatformToShopCostFullReductionladder] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingForPlatformToShopCostItem] (
[Id] uniqueidentifier NOT NULL,
[MarketingForPlatformToShopCostId] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[DelOr] tinyint NULL,
[LastModificationTime] datetime NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
CONSTRAINT [PK_MarketingForPlatformToShopCostItem] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingCouponTemplatesConfiguration] (
[Id] uniqueidentifier NOT NULL,
[MarketingCouponTemplateId] uniqueidentifier NOT NULL,
[SecondaryConfiguration] nvarchar(max) NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[MainConfiguration] tinyint NOT NULL,
CONSTRAINT [PK_MarketingCouponTemplatesConfiguration] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingCouponUseConfiguration] (
[Id] uniqueidentifier NOT NULL,
[MainConfiguration] tinyint NOT NULL,
[SecondaryConfiguration] nvarchar(max) NOT NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_MarketingCouponUseConfiguration] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingCouponUseConfigurationSort] (
[Id] uniqueidentifier NOT NULL,
[MainConfiguration] tinyint NOT NULL,
[Sort] int NOT NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_MarketingCouponUseConfigurationSort] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[MarketingCouponTemplates] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[CouponsOwnerShip] tinyint NOT NULL,
[CouponsTypeId] tinyint NOT NULL,
[CouponsName] nvarchar(max) NOT NULL,
[CouponsCode] nvarchar(max) NULL,
[CollectionPeriodStartTime] datetime NULL,
[CollectionPeriodendTime] datetime NULL,
[CollectionState] int NULL,
[EffeectiveDate] datetime NULL,
[ExpiredOn] datetime NULL,
[UseCouponsDay] int NULL,
[RewardType] int NOT NULL,
[DiscountType] int NOT NULL,
[DiscountAmount] decimal(18,4) NOT NULL,
[MaxDiscountAmount] decimal(18,4) NULL,
[MinOrderAmount] decimal(18,4) NOT NULL,
[CouponsNum] int NOT NULL,
[BudgetSettings] decimal(18,4) NULL,
[CollectionNum] int NULL,
[UsedNum] decimal(18,4) NULL,
[CouponsShowSet] int NOT NULL,
[Superimposed] bit NOT NULL,
[DesignatedUser] tinyint NULL,
[PreferentialProducts] int NULL,
[PreferentialShops] int NULL,
[TypeSelection] int NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[ShopType] nvarchar(max) NULL,
[Delor] int NULL,
[MaxOrderNumber] int NOT NULL,
CONSTRAINT [PK_MarketingCouponTemplates] PRIMARY KEY ([Id])
)
GO
