-- The comment model (PelbeRex_CommentEntities): the tables of the model's SSDL (PelbeRex_CommentModel.ssdl), one per entity set, generated from it.
CREATE TABLE [dbo].[CommentDimensions] (
[Id] tinyint NOT NULL,
[DimensionName] nvarchar(max) NULL,
[DimensionEnName] nvarchar(max) NULL,
[DimensionCnName] nvarchar(max) NOT NULL,
[Sort] int NOT NULL,
[ObjectTypeId] tinyint NOT NULL,
[OrderSourceId] tinyint NOT NULL,
[MaxRating] int NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
[IsDeleted] bit NOT NULL,
CONSTRAINT [PK_CommentDimensions] PRIMARY KEY ([Id])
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
CREATE TABLE [dbo].[CommentObjects] (
[Id] tinyint NOT NULL,
[ObjectName] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
[IsDeleted] bit NOT NULL,
[ObjectEnName] nvarchar(max) NOT NULL,
[ObjectCnName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_CommentObjects] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CommentRatings] (
[Id] uniqueidentifier NOT NULL,
[CommentDetailId] uniqueidentifier NOT NULL,
[DimensionTypeId] tinyint NOT NULL,
[CommentRating] decimal(18,4) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
[CommentDetails_Id] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CommentRatings] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Comments] (
[Id] uniqueidentifier NOT NULL,
[OrderNo] nvarchar(max) NOT NULL,
[OrderSourceId] tinyint NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
[IsDeleted] bit NOT NULL,
CONSTRAINT [PK_Comments] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CommentatorTypes] (
[Id] tinyint NOT NULL,
[Name] nvarchar(max) NOT NULL,
[CnName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
CONSTRAINT [PK_CommentatorTypes] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CommentDetails] (
[Id] uniqueidentifier NOT NULL,
[CommentId] uniqueidentifier NOT NULL,
[Comment] nvarchar(max) NULL,
[Path] int NOT NULL,
[PraiseNum] int NOT NULL,
[ReDetailId] uniqueidentifier NULL,
[ObjectTypeId] tinyint NULL,
[ObjectId] nvarchar(max) NULL,
[IsAnonymous] bit NOT NULL,
[CommentatorTypeId] tinyint NOT NULL,
[Commentator] nvarchar(max) NOT NULL,
[CreationTime] datetime NOT NULL,
[CreatorUserId] bigint NOT NULL,
[IsDeleted] bit NOT NULL,
[DeletionTime] datetime NULL,
[DeleterUserId] bigint NULL,
[ExtraProperties] nvarchar(max) NULL,
[Comments_Id] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CommentDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CommentRatingsDetails] (
[Id] uniqueidentifier NOT NULL,
[CommentRatingsId] uniqueidentifier NOT NULL,
[LabelId] int NOT NULL,
[CreatorUserId] bigint NULL,
[CreationTime] datetime NULL,
CONSTRAINT [PK_CommentRatingsDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[DimensionsMapLabels] (
[Id] int IDENTITY(1,1) NOT NULL,
[DimensionId] int NOT NULL,
[RatingType] smallint NOT NULL,
[RatingTypeCnName] nvarchar(max) NULL,
[RatingTypeEnName] nvarchar(max) NULL,
[RatingTypeKnName] nvarchar(max) NULL,
[LabelId] int NULL,
[Sort] smallint NULL,
[IsDelete] tinyint NULL,
[CreatorUserId] bigint NULL,
[CreatorTime] datetime NULL,
[RatingIsCheckLabel] tinyint NULL,
CONSTRAINT [PK_DimensionsMapLabels] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[LabelsTypes] (
[Id] int IDENTITY(1,1) NOT NULL,
[Sort] smallint NOT NULL,
[LabelCnName] nvarchar(max) NOT NULL,
[LabelEnName] nvarchar(max) NOT NULL,
[LabelKhName] nvarchar(max) NOT NULL,
[IsDelete] tinyint NOT NULL,
[CreatorUserId] bigint NOT NULL,
[CreatorTime] datetime NOT NULL,
CONSTRAINT [PK_LabelsTypes] PRIMARY KEY ([Id])
)
GO
