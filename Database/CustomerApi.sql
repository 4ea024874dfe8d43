-- What the Customer API reads before any of its jobs: the calling sites (their App_Key and AppSecret sign requests),
-- the customers and their login accounts (a login writes its session key on the account). Columns as the ERP model has them.
CREATE TABLE [SSO].[FrontWebsites] (
    [WebsiteId] int NOT NULL,
    [WebsiteName] nvarchar(100) NOT NULL,
    [HomePage] nvarchar(200) NULL,
    [CountryCode] nvarchar(10) NULL,
    [DefaultCurrencyCode] nvarchar(10) NULL,
    [AppKey] nvarchar(100) NULL,
    [AppSecret] nvarchar(100) NULL,
    [UniqueId] uniqueidentifier NOT NULL,
    [DeletionStateCode] tinyint NOT NULL DEFAULT 0,
    CONSTRAINT [PK_FrontWebsites] PRIMARY KEY CLUSTERED ([WebsiteId] ASC)
)
GO
CREATE TABLE [CRM].[Customers] (
    [CustomerId] bigint NOT NULL,
    [CustomerCode] nvarchar(50) NOT NULL,
    [CustomerName] nvarchar(100) NOT NULL,
    [UniqueId] uniqueidentifier NOT NULL,
    [Email] nvarchar(100) NULL,
    [Mobile] nvarchar(50) NULL,
    [Language] nvarchar(10) NULL,
    [Country] nvarchar(10) NULL,
    [FrontWebsiteId] int NOT NULL,
    [IsActive] bit NOT NULL DEFAULT 1,
    [SalesId] int NULL,
    [DeletionStateCode] tinyint NOT NULL DEFAULT 0,
    CONSTRAINT [PK_Customers] PRIMARY KEY CLUSTERED ([CustomerId] ASC)
)
GO
CREATE TABLE [user].[MemberLoginAccounts] (
    [AccountId] bigint IDENTITY(1,1) NOT NULL,
    [CustomerId] bigint NOT NULL,
    [Username] nvarchar(100) NOT NULL,
    [Password] nvarchar(200) NOT NULL,
    [Email] nvarchar(100) NULL,
    [EmailVerified] bit NOT NULL DEFAULT 0,
    [Mobile] nvarchar(50) NULL,
    [IsMobileVerified] bit NOT NULL DEFAULT 0,
    [Enabled] bit NOT NULL DEFAULT 1,
    [CustomerCode] nvarchar(50) NULL,
    [CustomerName] nvarchar(100) NULL,
    [MobileSessionKey] nvarchar(50) NULL,
    [LastLogin] datetime NULL,
    [LastLogOnTime] datetime NULL,
    [WebsiteId] int NOT NULL,
    [UniqueId] uniqueidentifier NOT NULL,
    [CreateOn] datetime NOT NULL,
    CONSTRAINT [PK_MemberLoginAccounts] PRIMARY KEY CLUSTERED ([AccountId] ASC)
)
GO
