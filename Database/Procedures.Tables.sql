-- Tables that the stored procedures (Database/Procedures.*.sql) read and that no EF model maps.
-- Each holds only the columns its procedures take or return.

-- Vehicle models and the cars of each model (028 VehicleCarsManage: dbo.GetVehicleModels, dbo.GetVehicleCars); a model's rental
-- prices (025 CreatedOrderManage.CreateCarRentalOrder: start, per km, a day, with fuel and its litres per 100 km).
CREATE TABLE [dbo].[VehicleModels] (
[Id] uniqueidentifier NOT NULL,
[ModelName] nvarchar(100) NOT NULL,
[ModelEnName] nvarchar(100) NULL,
[ModelKhName] nvarchar(100) NULL,
[DeletionStateCode] tinyint NOT NULL DEFAULT 0,
[IsSupportCrossProvince] bit NULL,
[StartingPrice] decimal(18,4) NULL,
[PerKilometerPrice] decimal(18,4) NULL,
[DailyRentPrice] decimal(18,4) NULL,
[IsIncludeFuel] bit NULL,
[FuelConsumption] decimal(18,4) NULL,
CONSTRAINT [PK_VehicleModels] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[VehicleCars] (
[Id] uniqueidentifier NOT NULL,
[ModelId] uniqueidentifier NOT NULL,
[LicensePlate] nvarchar(50) NOT NULL,
[DeletionStateCode] tinyint NOT NULL DEFAULT 0,
CONSTRAINT [PK_VehicleCars] PRIMARY KEY ([Id])
)
GO
-- A website's hot search words in its languages, and the words searched in their place when set (015
-- HotKeyCacheManager.GetHotKeysForRedis's given SQL).
CREATE TABLE [goods].[SearchHotKeys] (
[Id] int IDENTITY(1,1) NOT NULL,
[WebsiteId] int NOT NULL,
[SearchKey] nvarchar(200) NOT NULL,
[EnKey] nvarchar(200) NULL,
[LocalKey] nvarchar(200) NULL,
[SpecifySearchValue] nvarchar(200) NULL,
[DeletionStateCode] tinyint NOT NULL DEFAULT 0,
CONSTRAINT [PK_SearchHotKeys] PRIMARY KEY ([Id])
)
GO
-- The fence points of a business city (015 BusinessCitiesManager: dbo.GetBusinessCities, its second result set).
CREATE TABLE [dbo].[CityElectronicFences] (
[Id] int IDENTITY(1,1) NOT NULL,
[BusinessCityId] uniqueidentifier NOT NULL,
[Sort] int NOT NULL,
[LatSize] float NOT NULL,
[LngSize] float NOT NULL,
CONSTRAINT [PK_CityElectronicFences] PRIMARY KEY ([Id])
)
GO
-- The GPS track points of a transfer load car record's car (025 LoadCarManager.AsyncCarTravelingTrack), each with its distance
-- in metres from the point before it.
CREATE TABLE [dbo].[LoadCarTrackHistories] (
[UniqueId] uniqueidentifier NOT NULL,
[RecordId] uniqueidentifier NOT NULL,
[OccurrenceOn] datetime NOT NULL,
[Longitude] decimal(18,8) NOT NULL,
[Latitude] decimal(18,8) NOT NULL,
[BLongitude] decimal(18,8) NOT NULL,
[BLatitude] decimal(18,8) NOT NULL,
[GLongitude] decimal(18,8) NOT NULL,
[GLatitude] decimal(18,8) NOT NULL,
[Altitude] int NOT NULL,
[Speed] int NOT NULL,
[Drct] int NOT NULL,
[DrctCn] nvarchar(50) NULL,
[SrvTime] datetime NOT NULL,
[CreateOn] datetime NOT NULL,
[Distance] decimal(18,4) NOT NULL,
CONSTRAINT [PK_LoadCarTrackHistories] PRIMARY KEY ([UniqueId])
)
GO
-- The daily pick-up time slots customers may choose (025 DeliveryExpressManage.GetPickUpExpectTimeList through
-- dbo.GetPickUpAvailableExpectTime): start and end as HH:mm, a tag, their order.
CREATE TABLE [dbo].[PickUpExpectTimes] (
[Id] int IDENTITY(1,1) NOT NULL,
[StartTime] nvarchar(5) NOT NULL,
[EndTime] nvarchar(5) NOT NULL,
[HourTag] nvarchar(50) NULL,
[Sort] int NOT NULL DEFAULT 0,
CONSTRAINT [PK_PickUpExpectTimes] PRIMARY KEY ([Id])
)
GO
-- Open-platform (Taobao/1688) accounts of a mall and the scopes each serves (044 TaobaoOpenAccountUtils: GetAliAccounts); an
-- account of type 2 buys through Dorbetix, any other through TaoWorld (044 TaobaoPurchaseService).
CREATE TABLE [dbo].[AliAccounts] (
[AccountId] bigint NOT NULL,
[MallId] int NOT NULL,
[Open1688Id] uniqueidentifier NOT NULL,
[AppKey] nvarchar(100) NULL,
[AppSecret] nvarchar(100) NULL,
[IsOverseasInterface] bit NOT NULL DEFAULT 0,
[Token] nvarchar(500) NULL,
[RefreshToken] nvarchar(500) NULL,
[MasterAccountId] bigint NULL,
[IsActive] bit NOT NULL DEFAULT 1,
[AccountTypeId] tinyint NOT NULL DEFAULT 0,
CONSTRAINT [PK_AliAccounts] PRIMARY KEY ([AccountId])
)
GO
CREATE TABLE [dbo].[AliAccountScopes] (
[Id] int IDENTITY(1,1) NOT NULL,
[AccountId] bigint NOT NULL,
[Scope] int NOT NULL,
CONSTRAINT [PK_AliAccountScopes] PRIMARY KEY ([Id])
)
GO
-- The users who take stock in at a warehouse (031 StockInUserDropDownList: dbo.GetWarehouseStockInUser).
CREATE TABLE [dbo].[WarehouseStockInUsers] (
[WarehouseId] int NOT NULL,
[UserId] bigint NOT NULL,
[NativeName] nvarchar(100) NOT NULL,
CONSTRAINT [PK_WarehouseStockInUsers] PRIMARY KEY ([WarehouseId], [UserId])
)
GO
-- The warehouse a customer's goods of a type are received at (028 PublicMethod.StockInAndLookups: dbo.GetCustomerReceiveWarehouse).
CREATE TABLE [dbo].[CustomerReceiveWarehouses] (
[CustomerId] bigint NOT NULL,
[TypeId] tinyint NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_CustomerReceiveWarehouses] PRIMARY KEY ([CustomerId], [TypeId])
)
GO
-- The employee who stocks out goods going from one warehouse to another (028 PublicMethod.StockInAndLookups: dbo.GetStockOutEmployeeNoByWareId).
CREATE TABLE [dbo].[WarehouseStockOutEmployees] (
[FromWarehouseId] int NOT NULL,
[WarehouseId] int NOT NULL,
[EmployeeID] int NOT NULL,
[EmployeeNo] nvarchar(50) NOT NULL,
CONSTRAINT [PK_WarehouseStockOutEmployees] PRIMARY KEY ([FromWarehouseId], [WarehouseId])
)
GO
-- Business express numbers set aside for a warehouse, handed out once each (028 PublicMethod.StockInAndLookups: dbo.GetBusinessExpressNoByWare).
CREATE TABLE [dbo].[BusinessExpressNos] (
[ExpressNo] nvarchar(50) NOT NULL,
[WarehouseId] int NOT NULL,
[IsUsed] bit NOT NULL DEFAULT 0,
[UsedOn] datetime NULL,
CONSTRAINT [PK_BusinessExpressNos] PRIMARY KEY ([ExpressNo])
)
GO
-- Wing (third-party payment) account names whose top-ups are held back (021 SyncThirdPartyPaymentRecordsWorker: dbo.CheckThirdWingPaymentIsLimit).
CREATE TABLE [dbo].[ThirdWingPaymentLimits] (
[AccountName] nvarchar(200) NOT NULL,
CONSTRAINT [PK_ThirdWingPaymentLimits] PRIMARY KEY ([AccountName])
)
GO
-- Customers who may pay deliveries online only (015 SellerManage, 025 TakeawayOrdersManage: dbo.GetDeliverBlackListCount).
CREATE TABLE [dbo].[DeliverBlackLists] (
[CustomerId] bigint NOT NULL,
[CreatedOn] datetime NULL,
CONSTRAINT [PK_DeliverBlackLists] PRIMARY KEY ([CustomerId])
)
GO
-- Photos of a customer's receiving address (025 TakeawayOrdersManage, 013 CustomerAddressNewController: dbo.GetCustomerReceiveAddressDetail, table 1).
CREATE TABLE [dbo].[CustomerReceiveAddressImages] (
[Id] int IDENTITY(1,1) NOT NULL,
[AddressId] bigint NOT NULL,
[ImageUrl] nvarchar(500) NOT NULL,
CONSTRAINT [PK_CustomerReceiveAddressImages] PRIMARY KEY ([Id])
)
GO
-- Customers whose packages a warehouse refuses to sign in (028 PublicMethod.CustomerAndContainerChecks: dbo.CheckCustomerIsRefusedByWarehouse).
CREATE TABLE [dbo].[CustomerRefusedWarehouses] (
[CustomerCode] nvarchar(50) NOT NULL,
[WarehouseId] int NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_CustomerRefusedWarehouses] PRIMARY KEY ([CustomerCode], [WarehouseId], [TypeId])
)
GO
-- The shipping mark of a website's goods of a freight type at a warehouse (028 PublicMethod.CustomerAndContainerChecks: dbo.GetShippingMarkByWebsiteAndFreightType).
CREATE TABLE [dbo].[ShippingMarks] (
[WebsiteId] int NOT NULL,
[FreightTypeId] tinyint NOT NULL,
[WarehouseId] int NOT NULL,
[ShippingMark] nvarchar(100) NOT NULL,
CONSTRAINT [PK_ShippingMarks] PRIMARY KEY ([WebsiteId], [FreightTypeId], [WarehouseId])
)
GO
-- The photos of a claim of an unowned parcel (025 ClaimUnownedPackagesManage: dbo.OperActionClaimUnownedPackages writes them,
-- dbo.GetClaimUnownedPackagesList returns them as table 1, PackageId being the claim's Id).
CREATE TABLE [dbo].[ClaimUnownedPackagePics] (
[Id] int IDENTITY(1,1) NOT NULL,
[PackageId] uniqueidentifier NOT NULL,
[PicOssPath] nvarchar(500) NOT NULL,
CONSTRAINT [PK_ClaimUnownedPackagePics] PRIMARY KEY ([Id])
)
GO
-- The sensitive keywords of declared goods names and descriptions, and the HS codes that keep their own list of them
-- (024 HSCodeService.CleanDescription's given SQL: an HS code with links takes only its linked keywords, else all that
-- are not deleted).
CREATE TABLE [basic].[HSKeywordFiltering] (
[Id] uniqueidentifier NOT NULL,
[Keyword] nvarchar(200) NOT NULL,
[FilterType] int NOT NULL,
[FieldType] tinyint NOT NULL,
[SpecifyAttributes] nvarchar(200) NULL,
[DeletedOn] datetime NULL,
CONSTRAINT [PK_HSKeywordFiltering] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [basic].[HSCode2Filterings] (
[HSCodeId] uniqueidentifier NOT NULL,
[FilterId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_HSCode2Filterings] PRIMARY KEY ([HSCodeId], [FilterId])
)
GO
-- The customer orders left unpaid that 021's SystemPayUnOrderWorker pays from the customer's balance, one by one in
-- order-number order, and marks paid (PayOn) (its given SQL).
CREATE TABLE [dbo].[UnPayOrderTemp] (
[UniqueId] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
[OrderNo] nvarchar(50) NOT NULL,
[PayOn] datetime NULL,
CONSTRAINT [PK_UnPayOrderTemp] PRIMARY KEY ([UniqueId])
)
GO
-- Temporary express orders kept by receiving address, with the packing fee and extra tax a package sent there pays
-- and the template fee that pays it (025 PackageTempExpressOrderManage, for ExpressManage's batch payment).
CREATE TABLE [dbo].[PackageTempExpressOrders] (
[UniqueId] bigint NOT NULL,
[CountryCode] nvarchar(10) NULL,
[StateOrProvinceName] nvarchar(100) NULL,
[CityName] nvarchar(100) NULL,
[DistrictName] nvarchar(100) NULL,
[Address] nvarchar(500) NULL,
[Address2] nvarchar(500) NULL,
[Address3] nvarchar(500) NULL,
[PostCode] nvarchar(50) NULL,
[FirstName] nvarchar(100) NULL,
[LastName] nvarchar(100) NULL,
[Address6] nvarchar(500) NULL,
[CurrencyCode] nvarchar(10) NULL,
[TemplateFeeId] int NOT NULL DEFAULT 0,
[PackageBagTaxCost] decimal(18,2) NOT NULL DEFAULT 0,
[PackageAmplifyTax] decimal(18,2) NOT NULL DEFAULT 0,
CONSTRAINT [PK_PackageTempExpressOrders] PRIMARY KEY ([UniqueId])
)
GO
-- The express transport lines between two warehouses (025 ExpressManage: dbo.CheckExpressTransportLineIsExist).
CREATE TABLE [dbo].[ExpressTransportLines] (
[FromWarehouseId] int NOT NULL,
[ToWarehouseId] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL DEFAULT 0,
CONSTRAINT [PK_ExpressTransportLines] PRIMARY KEY ([FromWarehouseId], [ToWarehouseId])
)
GO
-- The express freight quotes of a line between two warehouses and a freight type, by weight band (029 ExpressService's
-- freight: dbo.GetExpressPackageEstimateFreightByNew, for 025's quotation).
CREATE TABLE [dbo].[ExpressFreightQuotes] (
[FromWarehouseId] int NOT NULL,
[ToWarehouseId] int NOT NULL,
[FreightTypeId] tinyint NOT NULL,
[MinWeight] decimal(18,4) NOT NULL,
[MaxWeight] decimal(18,4) NOT NULL,
[Freight] decimal(18,4) NOT NULL,
CONSTRAINT [PK_ExpressFreightQuotes] PRIMARY KEY ([FromWarehouseId], [ToWarehouseId], [FreightTypeId], [MinWeight])
)
GO
-- The flash-delivery freight of a site by weight band (025 dbo.GetExpressFlashPackageEstimateFreight).
CREATE TABLE [dbo].[FlashDeliveryFreightQuotes] (
[WebsiteId] int NOT NULL,
[MinWeight] decimal(18,4) NOT NULL,
[MaxWeight] decimal(18,4) NOT NULL,
[Freight] decimal(18,4) NOT NULL,
CONSTRAINT [PK_FlashDeliveryFreightQuotes] PRIMARY KEY ([WebsiteId], [MinWeight])
)
GO
-- The electronic fences of a kind (a city, a shipping-address zone) in a region, each its points in Sort order
-- (015 BusinessCitiesManager.IsLocationInFenc, for 025's seller express).
CREATE TABLE [dbo].[LocationElectronicFences] (
[FenceId] int NOT NULL,
[LocationTypeId] tinyint NOT NULL,
[RegionIsoCode] nvarchar(10) NOT NULL,
[Sort] int NOT NULL,
[LatSize] float NOT NULL,
[LngSize] float NOT NULL,
CONSTRAINT [PK_LocationElectronicFences] PRIMARY KEY ([FenceId], [Sort])
)
GO
-- A warehouse's delivery fence in a region, its points in Sort order (015 BusinessCitiesManager.CheckLatAndLngInWarehouseElectronicFence,
-- for 025's PopWarehouseInfo).
CREATE TABLE [dbo].[WarehouseElectronicFences] (
[WarehouseId] int NOT NULL,
[RegionIsoCode] nvarchar(10) NOT NULL,
[Sort] int NOT NULL,
[LatSize] float NOT NULL,
[LngSize] float NOT NULL,
CONSTRAINT [PK_WarehouseElectronicFences] PRIMARY KEY ([WarehouseId], [Sort])
)
GO
-- The declaration of a cabinet (a car record's stock-out) with its totals (025 CabintCarInvoiceManage:
-- dbo.CreateDeclarationByCabinetNumber writes it, dbo.UpdatePackageTraceDeclarationTime sets when it was declared).
CREATE TABLE [dbo].[CabinetDeclarations] (
[RecordId] uniqueidentifier NOT NULL,
[CabinetNo] nvarchar(100) NULL,
[AllAmount] decimal(18,4) NOT NULL,
[AllNumber] int NOT NULL,
[AllWeight] decimal(18,4) NOT NULL,
[PickNo] nvarchar(100) NULL,
[CreatedOn] datetime NOT NULL,
[DeclaredOn] datetime NULL,
CONSTRAINT [PK_CabinetDeclarations] PRIMARY KEY ([RecordId])
)
GO
-- The open platform's orders (the order center, DB.DataBase.OrderCenter) that 029's AutoSyncOpenPlatformByOrder enters as
-- transport packages: the buyer's address by English names, the warehouse that receives the parcel (its code), the
-- express number (billCode) and the freight type (shipType, a TransnationalFreightTypes ID); their goods, whose sizes and
-- weight the worker reads as bytes; and the package each order was entered as, or the reason it was not.
CREATE TABLE [dbo].[OpenPlatformOrders] (
[Id] uniqueidentifier NOT NULL,
[TradeOrderId] nvarchar(100) NOT NULL,
[CustomerId] bigint NOT NULL,
[WebsiteId] int NOT NULL,
[warehouseCode] nvarchar(50) NOT NULL,
[billCode] nvarchar(100) NOT NULL,
[shipType] tinyint NOT NULL,
[BuyerName] nvarchar(100) NULL,
[BuyerMobile] nvarchar(50) NULL,
[BuyerCountryCode] nvarchar(10) NOT NULL,
[BuyerProvince] nvarchar(100) NULL,
[BuyerCity] nvarchar(100) NULL,
[BuyerDistrict] nvarchar(100) NULL,
[BuyerStreetaddress] nvarchar(500) NULL,
[CreatedOn] datetime NOT NULL,
CONSTRAINT [PK_OpenPlatformOrders] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[OpenPlatformOrderItems] (
[ItemId] uniqueidentifier NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[ItemName] nvarchar(500) NOT NULL,
[ItemQuantity] int NOT NULL,
[Length] tinyint NULL,
[width] tinyint NULL,
[High] tinyint NULL,
[ItemWeight] tinyint NULL,
CONSTRAINT [PK_OpenPlatformOrderItems] PRIMARY KEY ([ItemId])
)
GO
CREATE TABLE [dbo].[OpenPlatformOrder2Packages] (
[OrderId] uniqueidentifier NOT NULL,
[PackageId] uniqueidentifier NOT NULL,
[ExpressNo] nvarchar(100) NULL,
[Remark] nvarchar(500) NULL,
[CreatedOn] datetime NOT NULL,
CONSTRAINT [PK_OpenPlatformOrder2Packages] PRIMARY KEY ([OrderId], [PackageId])
)
GO

-- The order items waiting for their encrypted goods id (025 SyncOrdersManage: dbo.GetTaoEncryptionIdInfo lists them,
-- UpdateEncryptionId takes an item off once its id is written).
CREATE TABLE [trade].[EncryptionTaskQueue] (
[ItemId] bigint NOT NULL,
[CreatedOn] datetime NULL,
CONSTRAINT [PK_EncryptionTaskQueue] PRIMARY KEY ([ItemId])
)
GO

-- The stored files that the balance audits' links name by their stream_id (021 SystemUpdateCustomerBalanceAuditImg's
-- given SQL takes an audit row only when its file is stored, and reads the file from here).
CREATE TABLE [dbo].[AccountDoc] (
[stream_id] uniqueidentifier NOT NULL,
[file_stream] varbinary(max) NULL,
CONSTRAINT [PK_AccountDoc] PRIMARY KEY ([stream_id])
)
GO
