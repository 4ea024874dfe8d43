-- The shop model (PelbeRex_SellersEntities): the tables of the model's SSDL (PelbeRex_SellersModel.ssdl), one per entity set, generated from it.
CREATE TABLE [dbo].[C__EFMigrationsHistory] (
[MigrationId] nvarchar(128) NOT NULL,
[ProductVersion] nvarchar(max) NOT NULL,
CONSTRAINT [PK_C__EFMigrationsHistory] PRIMARY KEY ([MigrationId])
)
GO
CREATE TABLE [dbo].[AbpAuditLogs] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[BrowserInfo] nvarchar(max) NULL,
[ClientIpAddress] nvarchar(max) NULL,
[ClientName] nvarchar(max) NULL,
[CustomData] nvarchar(max) NULL,
[Exception] nvarchar(max) NULL,
[ExecutionDuration] int NOT NULL,
[ExecutionTime] datetime NOT NULL,
[ImpersonatorTenantId] int NULL,
[ImpersonatorUserId] bigint NULL,
[MethodName] nvarchar(max) NULL,
[Parameters] nvarchar(max) NULL,
[ServiceName] nvarchar(max) NULL,
[TenantId] int NULL,
[UserId] bigint NULL,
[ReturnValue] nvarchar(max) NULL,
CONSTRAINT [PK_AbpAuditLogs] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpBackgroundJobs] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[IsAbandoned] bit NOT NULL,
[JobArgs] nvarchar(max) NOT NULL,
[JobType] nvarchar(max) NOT NULL,
[LastTryTime] datetime NULL,
[NextTryTime] datetime NOT NULL,
[Priority] tinyint NOT NULL,
[TryCount] smallint NOT NULL,
CONSTRAINT [PK_AbpBackgroundJobs] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpEditions] (
[Id] int IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[DisplayName] nvarchar(max) NOT NULL,
[IsDeleted] bit NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[Name] nvarchar(max) NOT NULL,
CONSTRAINT [PK_AbpEditions] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpEntityChanges] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[ChangeTime] datetime NOT NULL,
[ChangeType] tinyint NOT NULL,
[EntityChangeSetId] bigint NOT NULL,
[EntityId] nvarchar(max) NULL,
[EntityTypeFullName] nvarchar(max) NULL,
[TenantId] int NULL,
CONSTRAINT [PK_AbpEntityChanges] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpEntityChangeSets] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[BrowserInfo] nvarchar(max) NULL,
[ClientIpAddress] nvarchar(max) NULL,
[ClientName] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[ExtensionData] nvarchar(max) NULL,
[ImpersonatorTenantId] int NULL,
[ImpersonatorUserId] bigint NULL,
[Reason] nvarchar(max) NULL,
[TenantId] int NULL,
[UserId] bigint NULL,
CONSTRAINT [PK_AbpEntityChangeSets] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpEntityPropertyChanges] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[EntityChangeId] bigint NOT NULL,
[NewValue] nvarchar(max) NULL,
[OriginalValue] nvarchar(max) NULL,
[PropertyName] nvarchar(max) NULL,
[PropertyTypeFullName] nvarchar(max) NULL,
[TenantId] int NULL,
CONSTRAINT [PK_AbpEntityPropertyChanges] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpFeatures] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[Discriminator] nvarchar(max) NOT NULL,
[Name] nvarchar(max) NOT NULL,
[Value] nvarchar(max) NOT NULL,
[EditionId] int NULL,
[TenantId] int NULL,
CONSTRAINT [PK_AbpFeatures] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpLanguages] (
[Id] int IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[DisplayName] nvarchar(max) NOT NULL,
[Icon] nvarchar(max) NULL,
[IsDeleted] bit NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[Name] nvarchar(max) NOT NULL,
[TenantId] int NULL,
[IsDisabled] bit NOT NULL,
CONSTRAINT [PK_AbpLanguages] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpLanguageTexts] (
[Id] bigint IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_AbpLanguageTexts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpNotifications] (
[Id] uniqueidentifier NOT NULL,
CONSTRAINT [PK_AbpNotifications] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpNotificationSubscriptions] (
[Id] uniqueidentifier NOT NULL,
CONSTRAINT [PK_AbpNotificationSubscriptions] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpOrganizationUnitRoles] (
[Id] bigint IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_AbpOrganizationUnitRoles] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpOrganizationUnits] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[Code] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[DisplayName] nvarchar(max) NOT NULL,
[IsDeleted] bit NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[ParentId] bigint NULL,
[TenantId] int NULL,
CONSTRAINT [PK_AbpOrganizationUnits] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpPermissions] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[Discriminator] nvarchar(max) NOT NULL,
[IsGranted] bit NOT NULL,
[Name] nvarchar(max) NOT NULL,
[TenantId] int NULL,
[RoleId] int NULL,
[UserId] bigint NULL,
CONSTRAINT [PK_AbpPermissions] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpRoleClaims] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[ClaimType] nvarchar(max) NULL,
[ClaimValue] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[RoleId] int NOT NULL,
[TenantId] int NULL,
CONSTRAINT [PK_AbpRoleClaims] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpRoles] (
[Id] int IDENTITY(1,1) NOT NULL,
[ConcurrencyStamp] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[DisplayName] nvarchar(max) NOT NULL,
[IsDefault] bit NOT NULL,
[IsDeleted] bit NOT NULL,
[IsStatic] bit NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[Name] nvarchar(max) NOT NULL,
[NormalizedName] nvarchar(max) NOT NULL,
[TenantId] int NULL,
[Description] nvarchar(max) NULL,
CONSTRAINT [PK_AbpRoles] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpSettings] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[Name] nvarchar(max) NOT NULL,
[TenantId] int NULL,
[UserId] bigint NULL,
[Value] nvarchar(max) NULL,
CONSTRAINT [PK_AbpSettings] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpTenantNotifications] (
[Id] uniqueidentifier NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[Data] nvarchar(max) NULL,
[DataTypeName] nvarchar(max) NULL,
[EntityId] nvarchar(max) NULL,
[EntityTypeAssemblyQualifiedName] nvarchar(max) NULL,
[EntityTypeName] nvarchar(max) NULL,
[NotificationName] nvarchar(max) NOT NULL,
[Severity] tinyint NOT NULL,
[TenantId] int NULL,
CONSTRAINT [PK_AbpTenantNotifications] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpTenants] (
[Id] int IDENTITY(1,1) NOT NULL,
[ConnectionString] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[EditionId] int NULL,
[IsActive] bit NOT NULL,
[IsDeleted] bit NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[Name] nvarchar(max) NOT NULL,
[TenancyName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_AbpTenants] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserAccounts] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[EmailAddress] nvarchar(max) NULL,
[IsDeleted] bit NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[TenantId] int NULL,
[UserId] bigint NOT NULL,
[UserLinkId] bigint NULL,
[UserName] nvarchar(max) NULL,
CONSTRAINT [PK_AbpUserAccounts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserClaims] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[ClaimType] nvarchar(max) NULL,
[ClaimValue] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[TenantId] int NULL,
[UserId] bigint NOT NULL,
CONSTRAINT [PK_AbpUserClaims] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserLoginAttempts] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[BrowserInfo] nvarchar(max) NULL,
[ClientIpAddress] nvarchar(max) NULL,
[ClientName] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[Result] tinyint NOT NULL,
[TenancyName] nvarchar(max) NULL,
[TenantId] int NULL,
[UserId] bigint NULL,
[UserNameOrEmailAddress] nvarchar(max) NULL,
CONSTRAINT [PK_AbpUserLoginAttempts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserLogins] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[LoginProvider] nvarchar(max) NOT NULL,
[ProviderKey] nvarchar(max) NOT NULL,
[TenantId] int NULL,
[UserId] bigint NOT NULL,
CONSTRAINT [PK_AbpUserLogins] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserNotifications] (
[Id] uniqueidentifier NOT NULL,
[CreationTime] datetime NOT NULL,
[State] int NOT NULL,
[TenantId] int NULL,
[TenantNotificationId] uniqueidentifier NOT NULL,
[UserId] bigint NOT NULL,
CONSTRAINT [PK_AbpUserNotifications] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserOrganizationUnits] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[OrganizationUnitId] bigint NOT NULL,
[TenantId] int NULL,
[UserId] bigint NOT NULL,
[IsDeleted] bit NOT NULL,
CONSTRAINT [PK_AbpUserOrganizationUnits] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserRoles] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[RoleId] int NOT NULL,
[TenantId] int NULL,
[UserId] bigint NOT NULL,
CONSTRAINT [PK_AbpUserRoles] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUsers] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[AccessFailedCount] int NOT NULL,
[AuthenticationSource] nvarchar(max) NULL,
[ConcurrencyStamp] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[EmailAddress] nvarchar(max) NOT NULL,
[EmailConfirmationCode] nvarchar(max) NULL,
[IsActive] bit NOT NULL,
[IsDeleted] bit NOT NULL,
[IsEmailConfirmed] bit NOT NULL,
[IsLockoutEnabled] bit NOT NULL,
[IsPhoneNumberConfirmed] bit NOT NULL,
[IsTwoFactorEnabled] bit NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[LockoutEndDateUtc] datetime NULL,
[Name] nvarchar(max) NOT NULL,
[NormalizedEmailAddress] nvarchar(max) NOT NULL,
[NormalizedUserName] nvarchar(max) NOT NULL,
[Password] nvarchar(max) NOT NULL,
[PasswordResetCode] nvarchar(max) NULL,
[PhoneNumber] nvarchar(max) NULL,
[SecurityStamp] nvarchar(max) NULL,
[Surname] nvarchar(max) NOT NULL,
[TenantId] int NULL,
[UserName] nvarchar(max) NOT NULL,
[SendLanguage] nvarchar(max) NULL,
CONSTRAINT [PK_AbpUsers] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[AbpUserTokens] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[LoginProvider] nvarchar(max) NULL,
[Name] nvarchar(max) NULL,
[TenantId] int NULL,
[UserId] bigint NOT NULL,
[Value] nvarchar(max) NULL,
[ExpireDate] datetime NULL,
CONSTRAINT [PK_AbpUserTokens] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Attributes] (
[AttributeId] uniqueidentifier NOT NULL,
[CategoryId] bigint NULL,
[ProductId] bigint NULL,
[AttributeName] nvarchar(max) NULL,
[AttributeEnName] nvarchar(max) NULL,
[AttributeCnName] nvarchar(max) NULL,
[OutAttributeId] bigint NULL,
[OutUriName] nvarchar(max) NULL,
[OutUriType] nvarchar(max) NULL,
[Sort] int NULL,
[CreationTime] datetime NULL,
[IsDeleted] bit NOT NULL,
CONSTRAINT [PK_Attributes] PRIMARY KEY ([AttributeId])
)
GO
CREATE TABLE [dbo].[AttributeValues] (
[AttributeValueId] uniqueidentifier NOT NULL,
[AttributeValueName] nvarchar(max) NULL,
[AttributeValueEnName] nvarchar(max) NULL,
[AttributeId] uniqueidentifier NULL,
[ProductId] bigint NULL,
[Sort] int NULL,
[AttributeValueCnName] nvarchar(max) NULL,
[OutValueId] bigint NULL,
[OutUriName] nvarchar(max) NULL,
[OutUriType] nvarchar(max) NULL,
[CreationTime] datetime NULL,
[IsDeleted] bit NOT NULL,
CONSTRAINT [PK_AttributeValues] PRIMARY KEY ([AttributeValueId])
)
GO
CREATE TABLE [dbo].[BasicConfigurations] (
[Id] uniqueidentifier NOT NULL,
[BasicTypeId] tinyint NOT NULL,
[BasicValue] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[OperationTime] datetime NOT NULL,
[BusinessTypeId] tinyint NULL,
CONSTRAINT [PK_BasicConfigurations] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Categories2ShopType] (
[Id] uniqueidentifier NOT NULL,
[CategoryId] bigint NOT NULL,
[ShopTypeId] tinyint NOT NULL,
CONSTRAINT [PK_Categories2ShopType] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Category2Attributes] (
[ID] uniqueidentifier NOT NULL,
[CategoryId] bigint NOT NULL,
[AttributeId] uniqueidentifier NULL,
[OutUriName] nvarchar(max) NULL,
[OutUriType] nvarchar(max) NULL,
CONSTRAINT [PK_Category2Attributes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Category2AttributeValues] (
[ID] uniqueidentifier NOT NULL,
[CategoryId] bigint NOT NULL,
[AttributeId] uniqueidentifier NOT NULL,
[AttributeValueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Category2AttributeValues] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CommentImgs] (
[Id] uniqueidentifier NOT NULL,
[CommentId] uniqueidentifier NULL,
[ImageUrl] nvarchar(max) NOT NULL,
[Sort] int NOT NULL,
[CreationTime] datetime NOT NULL,
[CommentDetailId] uniqueidentifier NULL,
[CreatorUserId] bigint NULL,
[CommentDetails_Id] uniqueidentifier NULL,
CONSTRAINT [PK_CommentImgs] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[FreightTemplates] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[TemplatesName] nvarchar(max) NOT NULL,
[IsFreeShipping] bit NOT NULL,
[FirstStepQty] int NULL,
[FirstStepPrice] decimal(18,4) NULL,
[ContinuousQty] int NULL,
[ContinuousPrice] decimal(18,4) NULL,
[IsRequirementFreeShipping] bit NOT NULL,
[RequirementQty] int NULL,
[CreationTime] datetime NOT NULL,
[DeliveryCity] int NULL,
[DeliveryTime] int NULL,
[LastModificationTime] datetime NULL,
[Shops_Id] bigint NULL,
CONSTRAINT [PK_FreightTemplates] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Order2ServiceRates] (
[Id] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[Rate] decimal(18,4) NULL,
[OperationTime] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[TypeId] tinyint NULL,
[ServiceAmount] decimal(18,4) NULL,
CONSTRAINT [PK_Order2ServiceRates] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[OrderItem2ShopBills] (
[Id] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[BillUniqueId] uniqueidentifier NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[FeeItem] tinyint NOT NULL,
[OperationTime] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[IsNeedSett] bit NOT NULL,
[Rate] decimal(18,4) NULL,
CONSTRAINT [PK_OrderItem2ShopBills] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[OrderItems] (
[ItemId] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[ProductImgUrl] nvarchar(max) NOT NULL,
[Quantity] int NOT NULL,
[Price] decimal(18,4) NOT NULL,
[ProductId] bigint NOT NULL,
[ProductName] nvarchar(max) NOT NULL,
[ProductSkuId] bigint NULL,
[SkuTitle] nvarchar(max) NULL,
[ItemStatusId] tinyint NOT NULL,
[DiscountPrice] decimal(18,4) NULL,
[OutItemId] uniqueidentifier NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[IsDeleted] bit NOT NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[Weight] decimal(18,4) NULL,
[OldPrice] decimal(18,4) NULL,
[FeeRate] decimal(18,4) NULL,
CONSTRAINT [PK_OrderItems] PRIMARY KEY ([ItemId])
)
GO
CREATE TABLE [dbo].[OrderOperationRecords] (
[Id] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[StatuId] tinyint NOT NULL,
[OperationTime] datetime NOT NULL,
[OperationByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_OrderOperationRecords] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Orders] (
[OrderId] uniqueidentifier NOT NULL,
[OrderNo] nvarchar(max) NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[ReceiverAddress] nvarchar(max) NOT NULL,
[ReceiverName] nvarchar(max) NOT NULL,
[Mobile] nvarchar(max) NOT NULL,
[CustomerRemark] nvarchar(max) NULL,
[ServiceRemark] nvarchar(max) NULL,
[OrderStatusId] tinyint NOT NULL,
[ShopId] bigint NOT NULL,
[PaymentTypeId] tinyint NOT NULL,
[PaymentOn] datetime NULL,
[DeliveryOn] datetime NULL,
[TransactionOn] datetime NULL,
[OrderEndOn] datetime NULL,
[TotalPayment] decimal(18,4) NULL,
[Freight] decimal(18,4) NULL,
[TotalAmount] decimal(18,4) NULL,
[PaidAmount] decimal(18,4) NULL,
[DiscountAmount] decimal(18,4) NULL,
[CancelReasonTypeID] tinyint NULL,
[WebsiteId] bigint NOT NULL,
[DefaultCurrencyCode] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[IsDeleted] bit NOT NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[IsSelf] bit NULL,
[TakeDeliveryOn] datetime NULL,
[ShopVATRate] decimal(18,4) NULL,
[ShortageOperationTypeId] tinyint NULL,
[CancelReasonDescribe] nvarchar(max) NULL,
[SMSyncDateTime] datetime NULL,
CONSTRAINT [PK_Orders] PRIMARY KEY ([OrderId])
)
GO
CREATE TABLE [dbo].[OrderShopTakeawayDetailsLog] (
[id] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[ActualDistance] decimal(18,4) NULL,
[StartingDistance] decimal(18,4) NULL,
[EndingDistance] decimal(18,4) NULL,
[Price] decimal(18,4) NULL,
[IsSelf] bit NULL,
[FreeDeliverFeeOr] int NULL,
[FloorSendCost] decimal(18,4) NULL,
[PreparationTime] int NULL,
[DeliveryTime] int NULL,
[CreatorUserId] int NOT NULL,
[CreationTime] datetime NOT NULL,
[StartDateTime] time NULL,
[EndDateTime] time NULL,
[ActivityStartTime] datetime NULL,
[ActivityEndTime] datetime NULL,
[DiscountType] int NULL,
[DiscountAmount] decimal(18,4) NULL,
[TypeID] tinyint NULL,
CONSTRAINT [PK_OrderShopTakeawayDetailsLog] PRIMARY KEY ([id])
)
GO
CREATE TABLE [dbo].[ProductComments] (
[Id] uniqueidentifier NOT NULL,
[ReplyId] uniqueidentifier NULL,
[OrderItemId] uniqueidentifier NOT NULL,
[ProductId] bigint NOT NULL,
[ShopId] bigint NOT NULL,
[CustomerId] bigint NOT NULL,
[CommentDesc] nvarchar(max) NOT NULL,
[CommentRating] int NULL,
[CreationTime] datetime NOT NULL,
[Commenter] nvarchar(max) NOT NULL,
CONSTRAINT [PK_ProductComments] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ProductImg] (
[ID] uniqueidentifier NOT NULL,
[ProductId] bigint NOT NULL,
[ImageUrl] nvarchar(max) NOT NULL,
[ThumbnailUrl] nvarchar(max) NULL,
[Sort] int NOT NULL,
[IsMain] bit NOT NULL,
[CreationTime] datetime NOT NULL,
[ImageUrlForShopId] nvarchar(max) NULL,
[Products_Id] bigint NULL,
CONSTRAINT [PK_ProductImg] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ProductSkuItems] (
[ID] uniqueidentifier NOT NULL,
[SkuId] bigint NOT NULL,
[AttributeId] uniqueidentifier NOT NULL,
[AttributeValueId] uniqueidentifier NOT NULL,
[ImgUrl] nvarchar(max) NULL,
[Sort] int NULL,
[ImageUrlForShopId] nvarchar(max) NULL,
[creationtime] datetime NULL,
[ProductSkus_Id] bigint NULL,
CONSTRAINT [PK_ProductSkuItems] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ProductSkus] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[ProductId] bigint NOT NULL,
[SkuName] nvarchar(max) NULL,
[Price] decimal(18,4) NOT NULL,
[OriginalPrice] decimal(18,4) NULL,
[LastModificationTime] datetime NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[StockQty] int NOT NULL,
[IsDeleted] bit NOT NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[StockQtySetDatily] int NULL,
[UniqueID] uniqueidentifier NOT NULL,
[SkuLength] decimal(18,4) NULL,
[SkuWidth] decimal(18,4) NULL,
[SkuHeight] decimal(18,4) NULL,
[SkuWeight] decimal(18,4) NULL,
[InitialPurchaseQuantity] int NULL,
[Products_Id] bigint NULL,
CONSTRAINT [PK_ProductSkus] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ProductsLocalizations] (
[ID] uniqueidentifier NOT NULL,
[ProductId] bigint NOT NULL,
[ProductName] nvarchar(max) NOT NULL,
[Description] nvarchar(max) NOT NULL,
[Language] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[Products_Id] bigint NULL,
CONSTRAINT [PK_ProductsLocalizations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ProductSnapshots] (
[Id] bigint IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ProductSnapshots] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ProductSpecs] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[Products_Id] bigint NULL,
CONSTRAINT [PK_ProductSpecs] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ProductSpecSnaps] (
[Id] bigint IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_ProductSpecSnaps] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PromotionRuleDetails] (
[Id] uniqueidentifier NOT NULL,
[RulesId] uniqueidentifier NOT NULL,
[ProductId] bigint NOT NULL,
[SkuId] bigint NULL,
[DiscountPrice] decimal(18,4) NULL,
[DiscountRate] decimal(18,4) NULL,
[RestrictionQty] int NULL,
[CreationTime] datetime NOT NULL,
[Onoff] bit NULL,
[LastModificationTime] datetime NULL,
[Products_Id] bigint NULL,
[PromotionRules_ID] uniqueidentifier NULL,
CONSTRAINT [PK_PromotionRuleDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PromotionRules] (
[ID] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[RulesName] nvarchar(max) NOT NULL,
[StartFromDate] datetime NOT NULL,
[EndDate] datetime NOT NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
[Shops_Id] bigint NULL,
CONSTRAINT [PK_PromotionRules] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RecommendHead2Products] (
[Id] uniqueidentifier NOT NULL,
[HeadId] uniqueidentifier NOT NULL,
[ProductId] bigint NOT NULL,
[CreationTime] datetime NOT NULL,
[Sort] int NOT NULL,
[ShopRecommendHeads_Id] uniqueidentifier NULL,
CONSTRAINT [PK_RecommendHead2Products] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Shop2ExpenseDetails] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[FeeItem] tinyint NOT NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[OperationTime] datetime NOT NULL,
[TypeId] tinyint NOT NULL,
[IsSystem] bit NOT NULL,
CONSTRAINT [PK_Shop2ExpenseDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Shop2Salesman] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[SaleId] bigint NULL,
[Mobile] nvarchar(max) NULL,
[SaleName] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
CONSTRAINT [PK_Shop2Salesman] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBalanceDetails] (
[Id] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NOT NULL,
[ShopId] bigint NOT NULL,
[ShopName] nvarchar(max) NOT NULL,
[Credit] decimal(18,4) NULL,
[PaymentModeId] tinyint NULL,
[Debit] decimal(18,4) NULL,
[IncomeModeId] tinyint NULL,
[Balance] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[StatuId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_ShopBalanceDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBalanceItemDetails] (
[Id] uniqueidentifier NOT NULL,
[BalanceId] uniqueidentifier NOT NULL,
[FeeItem] tinyint NOT NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[FeeId] uniqueidentifier NULL,
[OperationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
[CreationTime] datetime NOT NULL,
CONSTRAINT [PK_ShopBalanceItemDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBanners] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[BannerUrl] nvarchar(max) NOT NULL,
[Sort] int NOT NULL,
[CreationTime] datetime NOT NULL,
[Shops_Id] bigint NULL,
CONSTRAINT [PK_ShopBanners] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBill2UnOrders] (
[Id] uniqueidentifier NOT NULL,
[BillUniqueId] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[CheckedOn] datetime NOT NULL,
[CheckedByName] nvarchar(max) NOT NULL,
[OrderXml] nvarchar(max) NOT NULL,
[AuditOn] datetime NULL,
[AuditByName] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_ShopBill2UnOrders] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBills] (
[Id] uniqueidentifier NOT NULL,
[BillSerialNo] nvarchar(max) NOT NULL,
[ShopId] bigint NOT NULL,
[StartDate] datetime NOT NULL,
[EndDate] datetime NOT NULL,
[TotalAmount] decimal(18,4) NOT NULL,
[FeeAmount] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[SettlementAmount] decimal(18,4) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[CheckedOn] datetime NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedRemark] nvarchar(max) NULL,
[StatuId] tinyint NOT NULL,
[SettlementOn] datetime NULL,
[SettlementById] bigint NULL,
[SettlementByName] nvarchar(max) NULL,
[SettlementRemark] nvarchar(max) NULL,
CONSTRAINT [PK_ShopBills] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBusinessCategories] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[CategoryId] bigint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
CONSTRAINT [PK_ShopBusinessCategories] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBusinessCities] (
[Id] uniqueidentifier NOT NULL,
[CityId] bigint NOT NULL,
[CityName] nvarchar(max) NOT NULL,
[CnName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
CONSTRAINT [PK_ShopBusinessCities] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBusinessDay] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[WeekDay] int NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
CONSTRAINT [PK_ShopBusinessDay] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopBusinessTime] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[StartHour] time NOT NULL,
[EndHour] time NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[WeeksDay] int NULL,
CONSTRAINT [PK_ShopBusinessTime] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopCommentRating] (
[Id] uniqueidentifier NOT NULL,
[CommentId] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[CommentRating] int NOT NULL,
[CreationTime] datetime NOT NULL,
[ProductComments_Id] uniqueidentifier NULL,
CONSTRAINT [PK_ShopCommentRating] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopContactAddresses] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[CityId] bigint NULL,
[DistrictId] bigint NOT NULL,
[Address] nvarchar(max) NOT NULL,
[Mobile] nvarchar(max) NOT NULL,
[Tel] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[LatSize] nvarchar(max) NULL,
[LngSize] nvarchar(max) NULL,
[TelPhone] nvarchar(max) NULL,
CONSTRAINT [PK_ShopContactAddresses] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopDistributionFeeSet] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[StartingDistance] decimal(18,4) NOT NULL,
[EndingDistance] decimal(18,4) NOT NULL,
[Price] decimal(18,4) NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_ShopDistributionFeeSet] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopFinanceBankAccounts] (
[Id] uniqueidentifier NOT NULL,
[BankId] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[Owner] nvarchar(max) NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[IsDeleted] bit NOT NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[StatuId] tinyint NOT NULL,
[AuditedByName] nvarchar(max) NULL,
[AuditedById] bigint NULL,
[AuditedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_ShopFinanceBankAccounts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopIdentityImages] (
[Id] uniqueidentifier NOT NULL,
[IdentityId] uniqueidentifier NOT NULL,
[Image] nvarchar(max) NOT NULL,
[Sort] int NOT NULL,
[CreationTime] datetime NOT NULL,
CONSTRAINT [PK_ShopIdentityImages] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopIdentitys] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[IdentityTypeId] tinyint NOT NULL,
[IdentityName] nvarchar(max) NULL,
[IdentityNo] nvarchar(max) NULL,
[IdentityReverseImg] nvarchar(max) NULL,
[CompanyName] nvarchar(max) NULL,
[LicenseID] nvarchar(max) NULL,
[LicenseImg] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[Shops_Id] bigint NULL,
CONSTRAINT [PK_ShopIdentitys] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopPackageItems] (
[Id] uniqueidentifier NOT NULL,
[PackageId] uniqueidentifier NOT NULL,
[ItemId] uniqueidentifier NOT NULL,
[Quantity] int NOT NULL,
[ReasonId] tinyint NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_ShopPackageItems] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopPackageOperationRecords] (
[Id] uniqueidentifier NOT NULL,
[PackageId] uniqueidentifier NOT NULL,
[StatuId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_ShopPackageOperationRecords] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopPackages] (
[Id] uniqueidentifier NOT NULL,
[CompanyId] bigint NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[ShopId] bigint NOT NULL,
[ShopName] nvarchar(max) NOT NULL,
[OrderNo] nvarchar(max) NOT NULL,
[StatuId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[Remark] nvarchar(max) NOT NULL,
CONSTRAINT [PK_ShopPackages] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopRating] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[ChatResponseRate] decimal(18,4) NOT NULL,
[ChatResponseSpeed] int NOT NULL,
[Evaluation] decimal(18,4) NOT NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
[Shops_Id] bigint NULL,
CONSTRAINT [PK_ShopRating] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopRecommendHeads] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[Name] nvarchar(max) NOT NULL,
[Sort] int NOT NULL,
[IsEnabled] bit NOT NULL,
[RecommendTypeId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CnName] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[Shops_Id] bigint NULL,
CONSTRAINT [PK_ShopRecommendHeads] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopSeviceRates] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[StartDate] datetime NOT NULL,
[EndDate] datetime NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[Remark] nvarchar(max) NULL,
[SettlementDay] int NOT NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_ShopSeviceRates] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopTakeawayDetails] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[FreeDeliverFeeOr] int NULL,
[SendCost] decimal(18,4) NOT NULL,
[FloorSendCost] decimal(18,4) NOT NULL,
[DeliveryType] tinyint NOT NULL,
[IsSelf] bit NOT NULL,
[PreparationTime] int NOT NULL,
[BusinessStatusId] tinyint NOT NULL,
[DistributionScope] int NOT NULL,
[DeliveryTime] int NULL,
[CashOnDelivery] bit NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[DeliveryTimeIsOff] tinyint NULL,
[SelfTypeId] int NOT NULL,
CONSTRAINT [PK_ShopTakeawayDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopWithdraw2BalanceDetails] (
[Id] uniqueidentifier NOT NULL,
[WithdrawId] uniqueidentifier NULL,
[BalanceId] uniqueidentifier NULL,
CONSTRAINT [PK_ShopWithdraw2BalanceDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[SpecTemplates] (
[Id] uniqueidentifier NOT NULL,
[CategoryId] bigint NOT NULL,
[SpecName] nvarchar(max) NOT NULL,
[SpecCnName] nvarchar(max) NOT NULL,
[SpecEnName] nvarchar(max) NOT NULL,
[IsRequired] bit NOT NULL,
[IsMultiple] bit NOT NULL,
[Sort] int NOT NULL,
[CreationTime] datetime NOT NULL,
CONSTRAINT [PK_SpecTemplates] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[SpecTemplateValues] (
[Id] uniqueidentifier NOT NULL,
[TemplateId] uniqueidentifier NOT NULL,
[ValueName] nvarchar(max) NOT NULL,
[ValueCnName] nvarchar(max) NOT NULL,
[ValueEnName] nvarchar(max) NOT NULL,
[Sort] int NOT NULL,
[CreationTime] datetime NOT NULL,
[SpecTemplates_Id] uniqueidentifier NULL,
CONSTRAINT [PK_SpecTemplateValues] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[sysdiagrams] (
[name] nvarchar(max) NOT NULL,
[principal_id] int NOT NULL,
[diagram_id] int IDENTITY(1,1) NOT NULL,
[version] int NULL,
[definition] varbinary(max) NULL,
CONSTRAINT [PK_sysdiagrams] PRIMARY KEY ([diagram_id])
)
GO
CREATE TABLE [dbo].[ShopAuditLog] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[AuditStatusId] tinyint NOT NULL,
[RejectReasonId] tinyint NULL,
[RejectReason] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[OperationTime] datetime NULL,
[Operator] nvarchar(max) NULL,
[Shops_Id] bigint NULL,
CONSTRAINT [PK_ShopAuditLog] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[WithdrawAuditlog] (
[UniqueId] uniqueidentifier NOT NULL,
[StatuId] tinyint NOT NULL,
[Operator] nvarchar(max) NOT NULL,
[OperateTime] datetime NOT NULL,
[OperateUserId] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
[WithdrawUniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_WithdrawAuditlog] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ShopWithdrawDetails] (
[Id] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NULL,
[ShopId] bigint NOT NULL,
[ShopName] nvarchar(max) NOT NULL,
[IsCash] bit NOT NULL,
[FinanceAccountId] uniqueidentifier NULL,
[Amount] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[StatuId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[FeeAmount] decimal(18,4) NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[OperationTime] datetime NULL,
[AuditRemark] nvarchar(max) NULL,
CONSTRAINT [PK_ShopWithdrawDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [goods].[Shops] (
[ShopId] bigint IDENTITY(1,1) NOT NULL,
[ShopName] nvarchar(max) NOT NULL,
[StoreWebUrl] nvarchar(max) NULL,
[Cid] bigint NULL,
[Nick] nvarchar(max) NULL,
[Created] datetime NULL,
[Desc] nvarchar(max) NULL,
[Score] bigint NULL,
[TotalNum] bigint NULL,
[GoodNum] bigint NULL,
[Level] bigint NULL,
[Modified] datetime NULL,
[PicPath] nvarchar(max) NULL,
[Sid] bigint NULL,
[Title] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[MallId] int NULL,
[DeletionStateCode] tinyint NULL,
[ShopContact] nvarchar(max) NULL,
[ShopAddress] nvarchar(max) NULL,
[Tel] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[DeliveryScore] decimal(18,4) NULL,
[ItemScore] decimal(18,4) NULL,
[ServiceScore] decimal(18,4) NULL,
[SellerId] uniqueidentifier NULL,
[SyncPriority] tinyint NULL,
[SyncPriorityBySystem] tinyint NULL,
[ItemsNamesLastSyncedOn] datetime NULL,
[ShopInfoLastSyncedOn] datetime NULL,
[LastSoldOn] datetime NULL,
[TotalSoldTimes] bigint NULL,
[TotalSoldQuantity] bigint NULL,
[SyncErrorCount] int NULL,
[IsAddedByAdministrator] bit NULL,
[IsSynched] bit NULL,
[ShopStatusId] tinyint NULL,
[ShopClassId] tinyint NULL,
[IsCooperationShop] bit NULL,
[ShopIdentifier] uniqueidentifier NULL,
[IsNeedSync] bit NULL,
[Email] nvarchar(max) NULL,
[IdNumber] nvarchar(max) NULL,
[FiguresBustPic] nvarchar(max) NULL,
[IdAndFiguresPic] nvarchar(max) NULL,
[BackIdPic] nvarchar(max) NULL,
[ShopLogo] nvarchar(max) NULL,
[ShopOperationType] nvarchar(max) NULL,
[RebatePercentage] decimal(18,4) NULL,
[FeedbackCustomerPercentage] decimal(18,4) NULL,
[BusinessPic] nvarchar(max) NULL,
[CooperationAgreementPic] nvarchar(max) NULL,
[CustomerId] bigint NULL,
[Remark] nvarchar(max) NULL,
[TimeAccounts] int NULL,
[AuditStatusId] tinyint NULL,
[CooperationModelId] tinyint NULL,
[AuditStatus] nvarchar(max) NULL,
[ZipCode] nvarchar(max) NULL,
[CooperationModel] nvarchar(max) NULL,
[AuditStatusCode] tinyint NULL,
[CooperationModelCode] tinyint NULL,
[BankName] nvarchar(max) NULL,
[BankAccountName] nvarchar(max) NULL,
[BankAccount] nvarchar(max) NULL,
[ShopTypeId] tinyint NULL,
[SessionKey] nvarchar(max) NULL,
[RefreshToken] nvarchar(max) NULL,
[IsNeedMover] bit NULL,
[SessionKeyLastUpdatedOn] datetime NULL,
[AmountToVerifyBankAccount] decimal(18,4) NULL,
[ShopSalesTypeId] tinyint NULL,
[EnName] nvarchar(max) NULL,
[VnName] nvarchar(max) NULL,
[IdentityCard] nvarchar(max) NULL,
[IdentityCardPhoto] nvarchar(max) NULL,
[License] nvarchar(max) NULL,
[ReviewReason] nvarchar(max) NULL,
[ReviewTypeId] int NULL,
[ShopType] tinyint NULL,
[ServiceCharge] decimal(18,4) NULL,
[Id] bigint IDENTITY(1,1) NULL,
[BeforeName] nvarchar(max) NULL,
[ShopImg] nvarchar(max) NULL,
[ShopDescription] nvarchar(max) NULL,
[UserId] bigint NULL,
[CreationTime] datetime NULL,
[CreatorUserId] bigint NULL,
[IsDeleted] bit NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[BusinessStatusId] tinyint NULL,
[Tag] nvarchar(max) NULL,
[Country] bigint NULL,
[DeliveryDay] int NULL,
[OssMappingFolder] uniqueidentifier NULL,
[PaymentType] tinyint NULL,
[OrderVATRateOr] bit NULL,
[ShopKhName] nvarchar(max) NULL,
[ShopEnName] nvarchar(max) NULL,
[ShopKhDescription] nvarchar(max) NULL,
[ShopEnDescription] nvarchar(max) NULL,
[StoreBusinessModel] tinyint NULL,
CONSTRAINT [PK_Shops] PRIMARY KEY ([ShopId])
)
GO
CREATE TABLE [dbo].[PlatformDeliveryFees] (
[Id] uniqueidentifier NOT NULL,
[StartDistance] decimal(18,4) NULL,
[EndDistance] decimal(18,4) NULL,
[StartDateTime] time NULL,
[EndDateTime] time NULL,
[Price] decimal(18,4) NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_PlatformDeliveryFees] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[OrderDeliveryDetails] (
[Id] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[CustomerMobile] nvarchar(max) NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CustomerAddress] nvarchar(max) NOT NULL,
[CustomerLat] decimal(18,4) NOT NULL,
[CustomerLng] decimal(18,4) NOT NULL,
[ShopName] nvarchar(max) NOT NULL,
[ShopMobile] nvarchar(max) NOT NULL,
[ShopAddress] nvarchar(max) NOT NULL,
[ShopLat] decimal(18,4) NOT NULL,
[ShopLng] decimal(18,4) NOT NULL,
[DeliveryCode] int NULL,
[DeliveryId] bigint NULL,
[DeliverName] nvarchar(max) NULL,
[DeliverMobile] nvarchar(max) NULL,
[DeliveryStatusId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[DeliveryType] tinyint NOT NULL,
[PaymentOptions] tinyint NULL,
CONSTRAINT [PK_OrderDeliveryDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[DeliveryByDistanceRecord] (
[Id] uniqueidentifier NOT NULL,
[LngSize] decimal(18,4) NOT NULL,
[LatSize] decimal(18,4) NOT NULL,
[Remark] nvarchar(max) NOT NULL,
[Distance] decimal(18,4) NULL,
[CreationTime] datetime NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_DeliveryByDistanceRecord] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CustomerBlack] (
[Id] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NULL,
[CustomerId] bigint NOT NULL,
[StatusId] tinyint NOT NULL,
[LastModificationTime] datetime NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[Description] nvarchar(max) NOT NULL,
CONSTRAINT [PK_CustomerBlack] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[OrderOperationDeliveryRecords] (
[Id] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[DeliveryStatusId] tinyint NOT NULL,
[OrderStatuId] tinyint NOT NULL,
[OperationTime] datetime NOT NULL,
[OperationByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_OrderOperationDeliveryRecords] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PlatformDeliveryFeeToShop] (
[Id] uniqueidentifier NOT NULL,
[StartDistance] decimal(18,4) NULL,
[EndDistance] decimal(18,4) NULL,
[Price] decimal(18,4) NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
[PlatformDistributionSiteId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_PlatformDeliveryFeeToShop] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PlatformDistributionSite] (
[Id] uniqueidentifier NOT NULL,
[SiteName] nvarchar(max) NULL,
[CityId] bigint NOT NULL,
[DistrictId] bigint NULL,
[Address] bigint NULL,
[Mobile] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[Lat] decimal(18,4) NOT NULL,
[Lng] decimal(18,4) NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
CONSTRAINT [PK_PlatformDistributionSite] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Products] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CategoryId] bigint NOT NULL,
[ShopId] bigint NOT NULL,
[ProductName] nvarchar(max) NULL,
[Description] nvarchar(max) NULL,
[SaleStatusId] tinyint NOT NULL,
[FreightId] uniqueidentifier NULL,
[HasSKU] bit NOT NULL,
[Price] decimal(18,4) NULL,
[StockQty] int NULL,
[StockCountTypeId] tinyint NOT NULL,
[LastModificationTime] datetime NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[IsNeedSolr] bit NOT NULL,
[StockQtySetDatily] int NULL,
[Islocking] int NULL,
[ProUnit] int NULL,
[IsAdvancePurchase] bit NULL,
[DeliveryDay] int NULL,
[UniqueID] uniqueidentifier NOT NULL,
[RedisLastModificationTime] datetime NULL,
[ProductNameCN] nvarchar(max) NULL,
[ProductNameEN] nvarchar(max) NULL,
[InitialPurchaseQuantity] int NULL,
[ProLength] decimal(18,4) NULL,
[ProWidth] decimal(18,4) NULL,
[ProHeight] decimal(18,4) NULL,
[ProWeight] decimal(18,4) NULL,
CONSTRAINT [PK_Products] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PlatformDeliveryFeesForRide] (
[Id] uniqueidentifier NOT NULL,
[StartDistance] decimal(18,4) NULL,
[EndDistance] decimal(18,4) NULL,
[StartDateTime] time NULL,
[EndDateTime] time NULL,
[PreferentialShops] int NULL,
[BaseDistributionfee] decimal(18,4) NOT NULL,
[LongDistanceDewistributionfee] decimal(18,4) NOT NULL,
[ConpanyFee] decimal(18,4) NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
[DistanceMode] tinyint NOT NULL,
[ShopTypeId] tinyint NULL,
CONSTRAINT [PK_PlatformDeliveryFeesForRide] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PlatformDeliveryFeesForRideToShop] (
[Id] uniqueidentifier NOT NULL,
[PlatformDeliveryFeesForRideId] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[LastModificationTime] datetime NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
CONSTRAINT [PK_PlatformDeliveryFeesForRideToShop] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopChargeOrders] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[SerialNo] nvarchar(max) NOT NULL,
[TypeId] tinyint NOT NULL,
[Description] nvarchar(max) NULL,
[Amount] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[StatuId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
[PaymentTime] datetime NULL,
[PaymentById] bigint NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_ShopChargeOrders] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopNotificationTasks] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[TaskTypeId] tinyint NOT NULL,
[BusinessId] uniqueidentifier NULL,
[EnContext] nvarchar(max) NULL,
[CnContext] nvarchar(max) NULL,
[KhConetxt] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[ExecTime] datetime NULL,
[IsRead] bit NOT NULL,
[ConfirmTime] datetime NULL,
[Remark] nvarchar(max) NULL,
[IsDeleted] bit NOT NULL,
[DeleterUserId] bigint NULL,
[DeletionTime] datetime NULL,
[SpecSendTime] datetime NULL,
CONSTRAINT [PK_ShopNotificationTasks] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopInfoExtends] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[PaymentMethondId] tinyint NOT NULL,
[SettlementDate] datetime NOT NULL,
[SettlementInterval] int NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModifierUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[AmountTypeId] tinyint NULL,
CONSTRAINT [PK_ShopInfoExtends] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ProductExtends] (
[Id] uniqueidentifier NOT NULL,
[ProductId] bigint NOT NULL,
[FeeTypeId] tinyint NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
CONSTRAINT [PK_ProductExtends] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ShopFeeTypeRates] (
[Id] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[FeeTypeId] tinyint NOT NULL,
[FeeRate] decimal(18,4) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NULL,
[LastModificationTime] datetime NULL,
[LastModifierUserId] bigint NULL,
CONSTRAINT [PK_ShopFeeTypeRates] PRIMARY KEY ([Id])
)
GO
