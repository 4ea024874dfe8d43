-- The QuavaTor model (PelbeRex_QuavaTorEntities): the tables of the model's SSDL (PelbeRex_QuavaTorModel.ssdl), one per entity set, generated from it.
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
CREATE TABLE [dbo].[ExternalApps] (
[Id] uniqueidentifier NOT NULL,
[AppName] nvarchar(max) NOT NULL,
[AppKey] nvarchar(max) NOT NULL,
[AppSecret] nvarchar(max) NOT NULL,
[BusinessTypeId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
CONSTRAINT [PK_ExternalApps] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaBalanceAudit2Fees] (
[Id] uniqueidentifier NOT NULL,
CONSTRAINT [PK_LodaBalanceAudit2Fees] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaBalanceAudits] (
[Id] uniqueidentifier NOT NULL,
[BalanceAuditNo] nvarchar(max) NOT NULL,
[UserId] uniqueidentifier NOT NULL,
[Income] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[StatuId] tinyint NOT NULL,
[IncomeTypeId] tinyint NOT NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[OperationTime] datetime NOT NULL,
[AuditTime] datetime NULL,
[AuditByName] nvarchar(max) NULL,
[RejectReasonId] tinyint NULL,
[RejectRemark] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_LodaBalanceAudits] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaBusiness2Images] (
[Id] uniqueidentifier NOT NULL,
CONSTRAINT [PK_LodaBusiness2Images] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaBusinessEWallets] (
[Id] uniqueidentifier NOT NULL,
[BusinessId] uniqueidentifier NOT NULL,
[WalletId] uniqueidentifier NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_LodaBusinessEWallets] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaEWalletBalances] (
[Id] uniqueidentifier NOT NULL,
CONSTRAINT [PK_LodaEWalletBalances] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaEWallets] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NOT NULL,
[OutId] nvarchar(max) NULL,
[TypeId] tinyint NOT NULL,
[Debit] decimal(18,4) NULL,
[Credit] decimal(18,4) NULL,
[Balance] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[Description] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
CONSTRAINT [PK_LodaEWallets] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[QuavaTorExternalUsers] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NOT NULL,
[OutUserId] nvarchar(max) NOT NULL,
[BusinessTypeId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_QuavaTorExternalUsers] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaThirdPartyPaymentChannels] (
[Id] uniqueidentifier NOT NULL,
[BalanceAuditNo] nvarchar(max) NOT NULL,
[ChannelType] nvarchar(max) NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[OutOrderNo] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[ResultJson] nvarchar(max) NULL,
[CallbackTime] datetime NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_LodaThirdPartyPaymentChannels] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaUserFinanceAccounts] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NOT NULL,
[BankId] uniqueidentifier NOT NULL,
[Owner] nvarchar(max) NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[IsDeleted] bit NOT NULL,
[DeleterId] uniqueidentifier NULL,
[DeletionTime] datetime NULL,
[StatuId] tinyint NOT NULL,
[ConcurrencyStamp] nvarchar(max) NOT NULL,
[ExtraProperties] nvarchar(max) NULL,
[AuditedByName] nvarchar(max) NULL,
[AuditedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_LodaUserFinanceAccounts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaUserPasswords] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NOT NULL,
[Password] nvarchar(max) NOT NULL,
[TypeId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_LodaUserPasswords] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaUserSeviceRates] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NOT NULL,
[StartDate] datetime NOT NULL,
[EndDate] datetime NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatorId] uniqueidentifier NULL,
[CreationTime] datetime NOT NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_LodaUserSeviceRates] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaWalletChargeDetails] (
[Id] uniqueidentifier NOT NULL,
[WalletId] uniqueidentifier NOT NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_LodaWalletChargeDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LodaWithdrawDetails] (
[Id] uniqueidentifier NOT NULL,
[UserId] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NOT NULL,
[WithdrawAmount] decimal(18,4) NOT NULL,
[FeeAmount] decimal(18,4) NOT NULL,
[DiscountAmount] decimal(18,4) NULL,
[FeeRate] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[WithdrawTypeId] tinyint NOT NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
[StatuId] tinyint NOT NULL,
[AuditTime] datetime NULL,
[AuditByName] nvarchar(max) NULL,
[RejectReasonId] tinyint NULL,
[RejectRemark] nvarchar(max) NULL,
[CreationTime] datetime NOT NULL,
[CreatorId] uniqueidentifier NULL,
[LastModificationTime] datetime NULL,
[LastModifierId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_LodaWithdrawDetails] PRIMARY KEY ([Id])
)
GO
