-- The notify model (Mellatec_NotifyEntities): the tables of the model's SSDL (PELVORA_DevelopeModel.ssdl), one per entity set, generated from it.
CREATE TABLE [dbo].[EmailAccounts] (
[ID] tinyint NOT NULL,
[FrontWebsite_WebsiteId] int NULL,
[AccountId] bigint IDENTITY(1,1) NULL,
[WebsiteId] int NULL,
[Remark] nvarchar(max) NULL,
[Email] nvarchar(max) NULL,
[Password] nvarchar(max) NULL,
[SmtpHost] nvarchar(max) NULL,
[SmtpPort] nvarchar(max) NULL,
[FromName] nvarchar(max) NULL,
[UserName] nvarchar(max) NULL,
[UseSsl] int NULL,
[TodayCalledCount] int NULL,
[OneDayLimit] int NULL,
[LastCalledOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedOn] datetime NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedById] bigint NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NULL,
[WebsiteUniqueId] uniqueidentifier NULL,
CONSTRAINT [PK_EmailAccounts] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EmailAttachments] (
[AttachmentId] bigint IDENTITY(1,1) NOT NULL,
[Title] nvarchar(max) NOT NULL,
[FileSize] int NOT NULL,
[FilePath] nvarchar(max) NOT NULL,
[EmailId] bigint NOT NULL,
CONSTRAINT [PK_EmailAttachments] PRIMARY KEY ([AttachmentId])
)
GO
CREATE TABLE [dbo].[EmailQueues] (
[EmailId] bigint IDENTITY(1,1) NOT NULL,
[AccountId] bigint NOT NULL,
[To] nvarchar(max) NOT NULL,
[Cc] nvarchar(max) NULL,
[Bcc] nvarchar(max) NULL,
[SentOn] datetime NOT NULL,
[Subject] nvarchar(max) NOT NULL,
[Body] nvarchar(max) NOT NULL,
[Status] bigint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[EmailAccount_ID] tinyint NULL,
CONSTRAINT [PK_EmailQueues] PRIMARY KEY ([EmailId])
)
GO
CREATE TABLE [dbo].[Emails] (
[UniqueId] uniqueidentifier NOT NULL,
[SendFrom] nvarchar(max) NULL,
[SendTo] nvarchar(max) NULL,
[Subject] nvarchar(max) NULL,
[Content] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_Emails] PRIMARY KEY ([UniqueId])
)
GO
-- The texts that 040's Common.SaveShortMessage records, in the column order of its positional insert (as dbo.Emails).
CREATE TABLE [dbo].[ShortMessages] (
[UniqueId] uniqueidentifier NOT NULL,
[SendFrom] nvarchar(max) NULL,
[SendTo] nvarchar(max) NULL,
[Title] nvarchar(max) NULL,
[Message] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_ShortMessages] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[EmailTemplateDetails] (
[ID] tinyint NOT NULL,
[Body] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[Language] nvarchar(max) NULL,
[TemplateId] bigint NOT NULL,
[Title] nvarchar(max) NOT NULL,
[WebsiteId] int NOT NULL,
[DetailId] bigint IDENTITY(1,1) NULL,
[CreatedById] bigint NULL,
[CreatedOn] datetime NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedById] bigint NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[EmailAccountId] bigint NULL,
CONSTRAINT [PK_EmailTemplateDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EmailTemplates] (
[TemplateId] bigint IDENTITY(1,1) NOT NULL,
[TemplateName] nvarchar(max) NOT NULL,
[ImagePath] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[TemplateType] int NULL,
CONSTRAINT [PK_EmailTemplates] PRIMARY KEY ([TemplateId])
)
GO
CREATE TABLE [dbo].[WebsiteEmailSettings] (
[ID] tinyint NOT NULL,
[SettingId] bigint IDENTITY(1,1) NULL,
CONSTRAINT [PK_WebsiteEmailSettings] PRIMARY KEY ([ID])
)
GO
