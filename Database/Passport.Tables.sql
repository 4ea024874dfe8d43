-- The passport model (PassportEntities): the tables of the model's SSDL (PassportModel.ssdl), one per entity set, generated from it.
CREATE TABLE [dbo].[Applications] (
[SecurityCode] nvarchar(max) NULL,
[ApplicationId] int NOT NULL,
[Abbreviation] nvarchar(max) NULL,
[AppDir] nvarchar(max) NULL,
[ApplicationName] nvarchar(max) NULL,
[DefaultPage] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[GroupId] uniqueidentifier NOT NULL,
[HostName] nvarchar(max) NULL,
[IsVisible] bit NOT NULL,
[PortNumber] int NULL,
[Remark] nvarchar(max) NULL,
[SortOrder] bigint NOT NULL,
[Target] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Applications] PRIMARY KEY ([ApplicationId])
)
GO
CREATE TABLE [dbo].[Employees] (
[SexTypeId] tinyint NOT NULL,
[HealthStatusId] tinyint NOT NULL,
[EmployeementModeId] tinyint NOT NULL,
[Birthday] datetime NOT NULL,
[WorkingStatusId] tinyint NOT NULL,
[EducationDegreeId] tinyint NOT NULL,
[EntryDate] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[EmployeeId] int NOT NULL,
[CountryCode] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[EmployeeNo] nvarchar(max) NULL,
[EmployeementStatusId] int NOT NULL,
[FirstName] nvarchar(max) NULL,
[JobTitleId] int NOT NULL,
[LastName] nvarchar(max) NULL,
[OrganizationId] int NOT NULL,
[UserId] int NOT NULL,
CONSTRAINT [PK_Employees] PRIMARY KEY ([EmployeeId])
)
GO
CREATE TABLE [dbo].[FrontWebsites] (
[WebsiteId] int NOT NULL,
[CountryCode] nvarchar(max) NOT NULL,
[DefaultCurrencyCode] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[WebsiteName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_FrontWebsites] PRIMARY KEY ([WebsiteId])
)
GO
CREATE TABLE [dbo].[Functions] (
[FunctionID] int NOT NULL,
[FunctionName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ModuleID] int NULL,
CONSTRAINT [PK_Functions] PRIMARY KEY ([FunctionID])
)
GO
CREATE TABLE [dbo].[Menus] (
[MenuID] int NOT NULL,
[ApplicationId] int NOT NULL,
[Argument] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[IsDefaultOpen] bit NOT NULL,
[MenuName] nvarchar(max) NULL,
[ParentID] int NOT NULL,
[SortOrder] bigint NOT NULL,
[Target] nvarchar(max) NULL,
[RightId] tinyint NULL,
CONSTRAINT [PK_Menus] PRIMARY KEY ([MenuID])
)
GO
CREATE TABLE [dbo].[Modules] (
[ModuleID] int NOT NULL,
[ModuleName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ApplicationId] int NULL,
CONSTRAINT [PK_Modules] PRIMARY KEY ([ModuleID])
)
GO
CREATE TABLE [dbo].[Organization2Warehouses] (
[ID] tinyint NOT NULL,
[OrganizationId] int NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_Organization2Warehouses] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Organization2Websites] (
[ID] tinyint NOT NULL,
[OrganizationId] int NOT NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_Organization2Websites] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Organizations] (
[OrganizationId] int NOT NULL,
[CnName] nvarchar(max) NULL,
[Country] nvarchar(max) NULL,
[CreateOn] datetime NULL,
[DeletionStateCode] tinyint NOT NULL,
[ParentId] bigint NOT NULL,
[ParentUniqueId] uniqueidentifier NULL,
[Type] int NULL,
[UniqueId] uniqueidentifier NULL,
CONSTRAINT [PK_Organizations] PRIMARY KEY ([OrganizationId])
)
GO
CREATE TABLE [dbo].[Rights] (
[ID] tinyint NOT NULL,
[ApplicationId] int NOT NULL,
[RightCode] int NOT NULL,
[RightName] nvarchar(max) NULL,
CONSTRAINT [PK_Rights] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Template2Applications] (
[ID] tinyint NOT NULL,
[ApplicationId] int NOT NULL,
[TemplateId] bigint NOT NULL,
CONSTRAINT [PK_Template2Applications] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[User2LoginInfoCollection] (
[ID] uniqueidentifier NOT NULL,
[DeviceId] int NOT NULL,
[FingerprintJson] nvarchar(max) NULL,
[IPAddress] nvarchar(max) NULL,
[LoginStatus] tinyint NOT NULL,
[OperationTime] datetime NULL,
[Remark] nvarchar(max) NULL,
[UserID] int NOT NULL,
CONSTRAINT [PK_User2LoginInfoCollection] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[User2MacAddress] (
[ID] uniqueidentifier NOT NULL,
[MacAddress] nvarchar(max) NULL,
[UserID] int NOT NULL,
CONSTRAINT [PK_User2MacAddress] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[User2Organizations] (
[ID] tinyint NOT NULL,
[OrganizationID] int NOT NULL,
[UserId] int NOT NULL,
CONSTRAINT [PK_User2Organizations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[User2Templates] (
[ID] tinyint NOT NULL,
[TemplateId] bigint NOT NULL,
[UserId] bigint NOT NULL,
CONSTRAINT [PK_User2Templates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[User2Warehouses] (
[ID] tinyint NOT NULL,
[IsWorkingWare] bit NULL,
[UserId] bigint NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_User2Warehouses] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[UserSessions] (
[UniqueId] uniqueidentifier NOT NULL,
[ApplicationId] int NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[SessionIdInApplication] uniqueidentifier NOT NULL,
[UserId] bigint NOT NULL,
CONSTRAINT [PK_UserSessions] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Users] (
[UserID] int IDENTITY(1,1) NOT NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[CultureInfoName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[Email] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[IsLockMac] bit NOT NULL,
[LastLoginTime] datetime NULL,
[LoginName] nvarchar(max) NULL,
[MobileSessionKey] uniqueidentifier NULL,
[MultiLoginType] int NOT NULL,
[NativeName] nvarchar(max) NULL,
[OutColumn1] nvarchar(max) NULL,
[Password] nvarchar(max) NOT NULL,
[PasswordErrorTimes] int NULL,
[PasswordErrorTotalTimes] int NULL,
[PasswordSalt] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[SessionId] uniqueidentifier NULL,
[ShopIdentifier] int NULL,
[SimplePassword] nvarchar(max) NULL,
[SpecifyDisabling] bit NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[UserStatusId] int NOT NULL,
CONSTRAINT [PK_Users] PRIMARY KEY ([UserID])
)
GO
CREATE TABLE [dbo].[UserDevices] (
[Id] int IDENTITY(1,1) NOT NULL,
[CreatedOn] datetime NOT NULL,
[FingerprintJson] nvarchar(max) NULL,
[IsEnabled] bit NOT NULL,
[LastLoginTime] datetime NULL,
[UserId] int NOT NULL,
[VisitorId] nvarchar(max) NOT NULL,
CONSTRAINT [PK_UserDevices] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Warehouses] (
[WarehouseId] int NOT NULL,
[Address] nvarchar(max) NOT NULL,
[CityName] nvarchar(max) NOT NULL,
[CountryCode] nvarchar(max) NOT NULL,
[CountryName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[DistrictId] bigint NOT NULL,
[DistrictName] nvarchar(max) NOT NULL,
[IsAbroad] bit NOT NULL,
[IsForTest] bit NOT NULL,
[IsNative] bit NOT NULL,
[LatSize] nvarchar(max) NULL,
[LngSize] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[PickUpWarehouseId] tinyint NOT NULL,
[Postalcode] nvarchar(max) NULL,
[ProvinceName] nvarchar(max) NOT NULL,
[RegionName] nvarchar(max) NOT NULL,
[RouteId] uniqueidentifier NULL,
[SortOrder] bigint NOT NULL,
[Tel] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[WareAbbrName] nvarchar(max) NULL,
[WareGroupCode] nvarchar(max) NULL,
[WareHouseCode] nvarchar(max) NOT NULL,
[WareHouseName] nvarchar(max) NOT NULL,
[WarehouseEnName] nvarchar(max) NULL,
[WarehouseKhName] nvarchar(max) NULL,
[WarehouseTypeId] tinyint NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_Warehouses] PRIMARY KEY ([WarehouseId])
)
GO
CREATE TABLE [dbo].[Templates] (
[TemplateId] bigint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[TemplateName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_Templates] PRIMARY KEY ([TemplateId])
)
GO
CREATE TABLE [dbo].[Template2Rights] (
[ID] bigint NOT NULL,
[TemplateId] bigint NOT NULL,
[RightId] tinyint NOT NULL,
[SystemRights] int NOT NULL,
CONSTRAINT [PK_Template2Rights] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[User2Websites] (
[ID] bigint NOT NULL,
[UserId] bigint NOT NULL,
[WebsiteId] int NOT NULL,
[IsPurchase] bit NOT NULL,
CONSTRAINT [PK_User2Websites] PRIMARY KEY ([ID])
)
GO
