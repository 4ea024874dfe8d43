-- The finance model (PelbeRex_FinanceEntities): the tables of the model's SSDL (PelbeRex_Finance.ssdl), one per entity set, generated from it.
CREATE TABLE [dbo].[AccountEntries] (
[EntryId] uniqueidentifier NOT NULL,
[DebitAccount] uniqueidentifier NULL,
[CreditAccount] uniqueidentifier NULL,
[AccountTitles] nvarchar(max) NULL,
[BorrowingType] tinyint NULL,
[Amount] decimal(18,4) NULL,
[Remark] nvarchar(max) NULL,
[SettlementWay] tinyint NULL,
[BalanceNo] nvarchar(max) NULL,
[BusinessNo] nvarchar(max) NULL,
[AccountEntriesStatus] tinyint NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[UniqueId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CheckById] bigint NULL,
[CheckByName] nvarchar(max) NULL,
[CheckOn] datetime NULL,
[CashierById] bigint NULL,
[CashierByName] nvarchar(max) NULL,
[FeeTruckId] uniqueidentifier NULL,
[CreateType] tinyint NULL,
[Misc1] nvarchar(max) NULL,
[Misc2] nvarchar(max) NULL,
CONSTRAINT [PK_AccountEntries] PRIMARY KEY ([EntryId])
)
GO
CREATE TABLE [dbo].[AccountTitles] (
[AccountCode] nvarchar(128) NOT NULL,
[Title] nvarchar(max) NOT NULL,
[Description] nvarchar(max) NULL,
[TitleCn] nvarchar(max) NULL,
[DescriptionCn] nvarchar(max) NULL,
[TitleEn] nvarchar(max) NULL,
[DescriptionEn] nvarchar(max) NULL,
[TitleTh] nvarchar(max) NULL,
[DescriptionTh] nvarchar(max) NULL,
[ParentCode] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_AccountTitles] PRIMARY KEY ([AccountCode])
)
GO
CREATE TABLE [dbo].[AlipayAccountRecords] (
[AccountRecordId] bigint IDENTITY(1,1) NOT NULL,
[AccountType] nvarchar(max) NOT NULL,
[AccountStatus] nvarchar(max) NOT NULL,
[AlipayOrderNo] nvarchar(max) NOT NULL,
[MerchantOrderNo] nvarchar(max) NULL,
[SelfUserid] nvarchar(max) NOT NULL,
[OptUserid] nvarchar(max) NULL,
[TotalAmount] decimal(18,4) NOT NULL,
[Memo] nvarchar(max) NULL,
[UniqueId] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[OrderFrom] nvarchar(max) NOT NULL,
[InOutType] nvarchar(max) NOT NULL,
[MallPayAccountJournalId] bigint NULL,
CONSTRAINT [PK_AlipayAccountRecords] PRIMARY KEY ([AccountRecordId])
)
GO
CREATE TABLE [dbo].[AlipayBalanceDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[OperationTime] datetime NOT NULL,
[Description] nvarchar(max) NOT NULL,
[Debit] decimal(18,4) NOT NULL,
[Credit] decimal(18,4) NOT NULL,
[Balance] decimal(18,4) NOT NULL,
[Channel] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[OutId] nvarchar(max) NULL,
[AccountNo] nvarchar(max) NULL,
[IsChecked] bit NULL,
[Remark] nvarchar(max) NULL,
[OssPath] nvarchar(max) NULL,
[AlipayOutId] nvarchar(max) NULL,
CONSTRAINT [PK_AlipayBalanceDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AlipayRecords] (
[AlipayRecordId] uniqueidentifier NOT NULL,
[PurchaseOn] datetime NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[RemittanceThaiBaht] decimal(18,4) NOT NULL,
[TotalRMB] decimal(18,4) NOT NULL,
[CashAccount] uniqueidentifier NOT NULL,
[BankId] bigint NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_AlipayRecords] PRIMARY KEY ([AlipayRecordId])
)
GO
CREATE TABLE [dbo].[BalanceAccounts] (
[AccountId] uniqueidentifier NOT NULL,
[AccountName] nvarchar(max) NOT NULL,
[PayPalTypeId] tinyint NOT NULL,
[AccountType] tinyint NULL,
[Description] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[LinkId] bigint NULL,
CONSTRAINT [PK_BalanceAccounts] PRIMARY KEY ([AccountId])
)
GO
CREATE TABLE [dbo].[CommsissionRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[RecordUniqueId] uniqueidentifier NOT NULL,
[CustomerOrderAmount] decimal(18,4) NOT NULL,
[CN2THFreightAmount] decimal(18,4) NOT NULL,
[PaymentAmount] decimal(18,4) NOT NULL,
[RefundAmount] decimal(18,4) NOT NULL,
[OperaterId] bigint NOT NULL,
[OperaterName] nvarchar(max) NOT NULL,
[OperaterCommissionPercent] decimal(18,4) NOT NULL,
[OperaterRoleId] tinyint NOT NULL,
[VerificationById] bigint NULL,
[VerificationByName] nvarchar(max) NULL,
[VerificationOn] datetime NULL,
CONSTRAINT [PK_CommsissionRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerAccountVerifyRemittances] (
[VerifyID] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[RemittancesAccount] uniqueidentifier NULL,
[AccountId] bigint NOT NULL,
[AccountName] nvarchar(max) NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[BankId] bigint NOT NULL,
[BankName] nvarchar(max) NOT NULL,
[VerifyAmount] decimal(18,4) NOT NULL,
[RemittancesOn] datetime NULL,
[WaterOrderNo] nvarchar(max) NULL,
[Operator] nvarchar(max) NULL,
[RemittancesStatuId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[CreatedAt] nvarchar(max) NULL,
[ModifiedAt] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_CustomerAccountVerifyRemittances] PRIMARY KEY ([VerifyID])
)
GO
CREATE TABLE [dbo].[CustomerPoints] (
[ID] bigint IDENTITY(1,1) NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[Points] int NOT NULL,
[TotalAmount] decimal(18,4) NULL,
[TotalPoints] int NOT NULL,
[TotalConsumption] int NOT NULL,
[Grade] int NOT NULL,
[PointsCount] int NOT NULL,
[PointsExchangeCount] int NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[WebsiteId] int NULL,
CONSTRAINT [PK_CustomerPoints] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerPointsGrades] (
[ID] int IDENTITY(1,1) NOT NULL,
[Grade] int NOT NULL,
[GradeName] nvarchar(max) NOT NULL,
[Description] nvarchar(max) NULL,
[GradeMin] decimal(18,4) NOT NULL,
[GradeMax] decimal(18,4) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
CONSTRAINT [PK_CustomerPointsGrades] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerRechargeRecords] (
[RecordId] uniqueidentifier NOT NULL,
[OperationTime] datetime NOT NULL,
[Description] nvarchar(max) NOT NULL,
[Debit] decimal(18,4) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ClaimedOn] datetime NULL,
[ClaimedById] bigint NULL,
[ClaimedByName] nvarchar(max) NULL,
[ClaimRemark] nvarchar(max) NULL,
[WebsiteId] int NOT NULL,
[Status] tinyint NULL,
[AccountNo] nvarchar(max) NULL,
[RechargeNo] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerRechargeRecords] PRIMARY KEY ([RecordId])
)
GO
CREATE TABLE [dbo].[FeeAccountRelations] (
[ID] uniqueidentifier NOT NULL,
[FeeItemId] int NULL,
[AccountCode] nvarchar(max) NULL,
[BorrowingType] int NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[UniqueId] uniqueidentifier NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_FeeAccountRelations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FeeItems] (
[FeeItemId] tinyint NOT NULL,
[FeeItemType] nvarchar(max) NULL,
[FeeItemName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[FeeId] int IDENTITY(1,1) NULL,
[FeeCode] nvarchar(max) NULL,
[FeeCnName] nvarchar(max) NULL,
[FeeEnName] nvarchar(max) NULL,
[FeeType] nvarchar(max) NULL,
[DataIndex] int NULL,
[IsValid] bit NULL,
[Remark] nvarchar(max) NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
CONSTRAINT [PK_FeeItems] PRIMARY KEY ([FeeItemId])
)
GO
CREATE TABLE [dbo].[FeeTrucks] (
[FeeTruckId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_FeeTrucks] PRIMARY KEY ([FeeTruckId])
)
GO
CREATE TABLE [dbo].[FinanceBankRunningWaters] (
[UniqueId] uniqueidentifier NOT NULL,
[OperationTime] datetime NOT NULL,
[AccountingTime] datetime NOT NULL,
[BankTypeId] tinyint NOT NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
[Description] nvarchar(max) NULL,
[Credit] decimal(18,4) NOT NULL,
[Debit] decimal(18,4) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[OutId] nvarchar(max) NOT NULL,
[StatusId] tinyint NULL,
[AuditedById] bigint NULL,
[AuditedByName] nvarchar(max) NULL,
[AuditedOn] datetime NULL,
[OrderSort] int NULL,
[Balance] decimal(18,4) NULL,
[CreditPeriod] nvarchar(max) NULL,
[OssPath] nvarchar(max) NULL,
[OrganizationId] int NULL,
CONSTRAINT [PK_FinanceBankRunningWaters] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[IncomePayApplyDetails] (
[DtailId] bigint IDENTITY(1,1) NOT NULL,
[ApplyMasterNo] nvarchar(max) NOT NULL,
[TransferType] tinyint NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[IncomePayOn] datetime NOT NULL,
[BalanceAccountId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_IncomePayApplyDetails] PRIMARY KEY ([DtailId])
)
GO
CREATE TABLE [dbo].[IncomePayApplyMasters] (
[ID] uniqueidentifier NOT NULL,
[ApplyMasterNo] nvarchar(max) NOT NULL,
[ApplyOrganizationID] int NOT NULL,
[IncomeOrganizationID] int NOT NULL,
[PayAccount] bigint NOT NULL,
[OperationOn] datetime NULL,
[AccountNo] nvarchar(max) NOT NULL,
[BankID] bigint NOT NULL,
[BankBranch] nvarchar(max) NOT NULL,
[AccountName] nvarchar(max) NOT NULL,
[ApplyAmount] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[StatusId] tinyint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ReceivedVchByID] bigint NULL,
[ReceivedVchByName] nvarchar(max) NULL,
[ReceivedVchOn] datetime NULL,
[PaidByName] nvarchar(max) NULL,
[PaidOn] datetime NULL,
[PaidById] bigint NULL,
[RecordById] bigint NULL,
[RecordByName] nvarchar(max) NULL,
[RecordOn] datetime NULL,
[OEOENo] nvarchar(max) NULL,
[AccountingById] bigint NULL,
[AccountingByName] nvarchar(max) NULL,
[AccountingOn] datetime NULL,
[CheckById] bigint NULL,
[CheckByName] nvarchar(max) NULL,
[CheckOn] datetime NULL,
[DeptManagerById] bigint NULL,
[DeptManagerByName] nvarchar(max) NULL,
[DeptManagerOn] datetime NULL,
[ExecutiveById] bigint NULL,
[ExecutiveByName] nvarchar(max) NULL,
[ExecutiveOn] datetime NULL,
[AuthorizedById] bigint NULL,
[AuthorizedByName] nvarchar(max) NULL,
[AuthorizedOn] datetime NULL,
[SendersById] bigint NULL,
[SendersByName] nvarchar(max) NULL,
[SendersOn] datetime NULL,
[ReceivedById] bigint NULL,
[ReceivedByName] nvarchar(max) NULL,
[ReceivedOn] datetime NULL,
CONSTRAINT [PK_IncomePayApplyMasters] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PayPalTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreatedById] int NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
CONSTRAINT [PK_PayPalTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PointsExchanges] (
[ID] bigint IDENTITY(1,1) NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[ExchangeSerialNo] nvarchar(max) NULL,
[BalanceSerialNo] nvarchar(max) NULL,
[PayPoints] int NOT NULL,
[ExchangePrizeId] bigint NOT NULL,
[IsReceive] bit NOT NULL,
[PrizeCount] int NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[WebsiteId] int NULL,
[CustomerOrderNo] nvarchar(max) NULL,
CONSTRAINT [PK_PointsExchanges] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PointsHistories] (
[ID] bigint IDENTITY(1,1) NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[Points] int NOT NULL,
[PointsPaymentType] tinyint NOT NULL,
[PointsBalance] int NOT NULL,
[PointsSource] tinyint NOT NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[OrderBalance] decimal(18,4) NOT NULL,
[ExchangeSerialNo] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[WebsiteId] int NULL,
CONSTRAINT [PK_PointsHistories] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PreventDuplications] (
[BatchId] bigint IDENTITY(1,1) NOT NULL,
[ClientFileName] nvarchar(max) NOT NULL,
[FingerprintMD5] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[RemarkInformation] nvarchar(max) NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_PreventDuplications] PRIMARY KEY ([BatchId])
)
GO
CREATE TABLE [dbo].[Remittances] (
[RemittanceId] uniqueidentifier NOT NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[RemittanceOn] datetime NOT NULL,
[PayAccount] uniqueidentifier NULL,
[IncomeAccount] uniqueidentifier NULL,
[RemittanceBank] nvarchar(max) NULL,
[Amount] decimal(18,4) NOT NULL,
[AgencyFee] decimal(18,4) NOT NULL,
[WaterOrderNo] nvarchar(max) NOT NULL,
[Operator] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Remittances] PRIMARY KEY ([RemittanceId])
)
GO
CREATE TABLE [dbo].[RMBStocks] (
[ID] uniqueidentifier NOT NULL,
[InOutStockNo] nvarchar(max) NOT NULL,
[InAmount] decimal(18,4) NOT NULL,
[OutAmount] decimal(18,4) NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[InOutAmountTHB] decimal(18,4) NOT NULL,
[IncomePayOn] datetime NOT NULL,
[RMBStockStatusId] tinyint NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[InternalFileName] uniqueidentifier NULL,
[FileName] nvarchar(max) NULL,
CONSTRAINT [PK_RMBStocks] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RunningWaterAccount] (
[FinanceId] bigint IDENTITY(1,1) NOT NULL,
[BatchId] bigint NOT NULL,
[OperationTime] datetime NOT NULL,
[Description] nvarchar(max) NOT NULL,
[Debit] decimal(18,4) NOT NULL,
[Credit] decimal(18,4) NOT NULL,
[Balance] decimal(18,4) NOT NULL,
[Channel] nvarchar(max) NOT NULL,
[CheckNumber] int NULL,
[TransferOut] decimal(18,4) NULL,
[Tax] decimal(18,4) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[BankId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[BalanceDetailAuditStatusId] tinyint NOT NULL,
[ClaimedOn] datetime NULL,
[ClaimedById] bigint NULL,
[ClaimedByName] nvarchar(max) NULL,
[ClaimRemark] nvarchar(max) NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[BalanceAuditId] bigint NULL,
[WebsiteId] int NOT NULL,
[OutId] nvarchar(max) NULL,
[Status] tinyint NULL,
[AccountNo] nvarchar(max) NULL,
[ParentId] bigint NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[RunningWaterTypeId] tinyint NULL,
[IsNormalData] bit NULL,
[remark] nvarchar(max) NULL,
[ExpressNo] nvarchar(max) NULL,
[CombinedIdentifier] uniqueidentifier NULL,
[FreightAmount] decimal(18,4) NULL,
[FinanceAccountId] uniqueidentifier NULL,
[BackBankTime] datetime NULL,
[AuditedOn] datetime NULL,
[AuditedByName] nvarchar(max) NULL,
[OssPath] nvarchar(max) NULL,
[OrganizationId] int NULL,
CONSTRAINT [PK_RunningWaterAccount] PRIMARY KEY ([FinanceId])
)
GO
CREATE TABLE [dbo].[RunningWaterAccountDetails] (
[BankDetailId] bigint IDENTITY(1,1) NOT NULL,
[PaymentVoucherNo] nvarchar(max) NULL,
[ReferenceNo] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[PurchaseInvoice] nvarchar(max) NULL,
[ChequeNo] nvarchar(max) NULL,
[ReceiptNo] nvarchar(max) NULL,
[FeeItme] int NULL,
[Amount] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[FinanceId] bigint NOT NULL,
CONSTRAINT [PK_RunningWaterAccountDetails] PRIMARY KEY ([BankDetailId])
)
GO
CREATE TABLE [dbo].[SettlementDetails] (
[RelevanceID] uniqueidentifier NOT NULL,
[SettlementMasterNo] nvarchar(max) NOT NULL,
[CustomerOrderNo] nvarchar(max) NOT NULL,
[SellerOrderSerialNo] nvarchar(max) NOT NULL,
[OrderCreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[OrderRate] decimal(18,4) NOT NULL,
[GoodsAmount] decimal(18,4) NOT NULL,
[CN2CNFreight] decimal(18,4) NOT NULL,
[RefundGoodsAmount] decimal(18,4) NOT NULL,
[RefundCN2CNFreight] decimal(18,4) NOT NULL,
[DiscountTypeAmount] decimal(18,4) NOT NULL,
[DiscountAmount] decimal(18,4) NOT NULL,
CONSTRAINT [PK_SettlementDetails] PRIMARY KEY ([RelevanceID])
)
GO
CREATE TABLE [dbo].[SettlementMasters] (
[SettlementMasterId] bigint IDENTITY(1,1) NOT NULL,
[SettlementMasterNo] nvarchar(max) NOT NULL,
[SigningUnitAccount] uniqueidentifier NULL,
[BalanceUnitAccount] uniqueidentifier NULL,
[ShopId] bigint NULL,
[FeedBackRate] decimal(18,4) NOT NULL,
[Income] decimal(18,4) NOT NULL,
[ActualIncome] decimal(18,4) NOT NULL,
[Pay] decimal(18,4) NOT NULL,
[ActualPay] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[AuditById] bigint NULL,
[AuditByName] nvarchar(max) NULL,
[AuditedOn] datetime NULL,
[StatusId] tinyint NOT NULL,
[WebSiteId] int NULL,
[SettlementWayId] tinyint NOT NULL,
[SettlementedOn] datetime NULL,
[SettlementedByName] nvarchar(max) NULL,
[Remark] nvarchar(max) NOT NULL,
CONSTRAINT [PK_SettlementMasters] PRIMARY KEY ([SettlementMasterId])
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
CREATE TABLE [DIC].[BusinessModels] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_BusinessModels] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[CustomerRechargeStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerRechargeStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[FinanceAccountEntriesStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceAccountEntriesStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceAccountTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceAccountTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceBorrowingTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceBorrowingTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[FinanceChargeUnits] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceChargeUnits] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceCreateTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceCreateTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[FinanceFeeStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceFeeStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceFeeTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_FinanceFeeTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinancePaymentTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_FinancePaymentTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[FinanceSettlementWays] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_FinanceSettlementWays] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PointsPaymentTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_PointsPaymentTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PointsSources] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_PointsSources] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[RemittancesStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RemittancesStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[RMBStockStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RMBStockStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RunningWaterBankStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RunningWaterBankStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RunningWaterBankTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RunningWaterBankTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[RunningWaterStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RunningWaterStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RunningWaterTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RunningWaterTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[SettlementMasterStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_SettlementMasterStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerOrder2Commission] (
[UniqueId] uniqueidentifier NOT NULL,
[RecordSerialNo] nvarchar(128) NOT NULL,
[WebsiteId] int NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(128) NOT NULL,
[CustomerOrderNo] nvarchar(128) NOT NULL,
[CustomerOrderAmount] decimal(18,4) NOT NULL,
[CN2THFreightAmount] decimal(18,4) NOT NULL,
[PaymentAmount] decimal(18,4) NOT NULL,
[RefundAmount] decimal(18,4) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(128) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(128) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_CustomerOrder2Commission] PRIMARY KEY ([UniqueId], [RecordSerialNo], [WebsiteId], [CustomerId], [CustomerName], [CustomerOrderNo], [CustomerOrderAmount], [CN2THFreightAmount], [PaymentAmount], [RefundAmount], [CreatedOn], [CreatedById], [CreatedByName], [ModifiedOn], [ModifiedById], [ModifiedByName], [DeletionStateCode])
)
GO
CREATE TABLE [dbo].[ThirdPartyPaymentConfigures] (
[ID] uniqueidentifier NOT NULL,
[RechargeType] nvarchar(max) NOT NULL,
[MinRechargeAmount] decimal(18,4) NOT NULL,
[MaxRechargeAmount] decimal(18,4) NULL,
[ServiceCharge] decimal(18,4) NOT NULL,
[WebSiteId] bigint NOT NULL,
[IsCustomerPay] bit NOT NULL,
[AmountMultiple] decimal(18,4) NULL,
CONSTRAINT [PK_ThirdPartyPaymentConfigures] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ThirdPartyPaymentRunningWaterRecords] (
[ID] uniqueidentifier NOT NULL,
[OperationOn] datetime NOT NULL,
[PaymentType] nvarchar(max) NOT NULL,
[OutOrderNo] nvarchar(max) NOT NULL,
[OperationType] nvarchar(max) NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[Type] nvarchar(max) NULL,
[Status] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CheckedByName] nvarchar(max) NULL,
[Result] nvarchar(max) NULL,
[RecordId] uniqueidentifier NULL,
CONSTRAINT [PK_ThirdPartyPaymentRunningWaterRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ThirdPartyPaymentBasics] (
[ID] uniqueidentifier NOT NULL,
[RechargeType] nvarchar(max) NOT NULL,
[BasicJson] nvarchar(max) NULL,
[LodaApiUrl] nvarchar(max) NOT NULL,
[JalriViaApiUrl] nvarchar(max) NOT NULL,
CONSTRAINT [PK_ThirdPartyPaymentBasics] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ThirdPartyBalanceAuditCheckRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[WebsiteId] int NOT NULL,
[BalanceAuditNo] nvarchar(max) NOT NULL,
[OutOrderNo] nvarchar(max) NULL,
[StatuId] tinyint NOT NULL,
[CheckedOn] datetime NOT NULL,
[CheckedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[Amount] decimal(18,4) NULL,
[SettlementAmount] decimal(18,4) NULL,
[ActualSettlementAmount] decimal(18,4) NULL,
CONSTRAINT [PK_ThirdPartyBalanceAuditCheckRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ThirdPartyPaymentRecords] (
[ID] uniqueidentifier NOT NULL,
[OutOrderNo] nvarchar(max) NULL,
[PaymentType] nvarchar(max) NOT NULL,
[ResultJson] nvarchar(max) NOT NULL,
[BalanceAduitNo] nvarchar(max) NULL,
[WebsiteId] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CallbackJson] nvarchar(max) NULL,
[CallbackOn] datetime NULL,
CONSTRAINT [PK_ThirdPartyPaymentRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RestrictionWords] (
[UniqueId] uniqueidentifier NOT NULL,
[KeyWord] nvarchar(max) NOT NULL,
[TypeId] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_RestrictionWords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[BalanceAudit2BankRunningWaters] (
[UniqueId] uniqueidentifier NOT NULL,
[BalanceAuditNo] nvarchar(max) NOT NULL,
[BankWaterId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CheckedOn] datetime NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
CONSTRAINT [PK_BalanceAudit2BankRunningWaters] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[RunningWaterOpeartionLogs] (
[UniqueId] uniqueidentifier NOT NULL,
[BussinessId] uniqueidentifier NOT NULL,
[TypeId] tinyint NOT NULL,
[OperationTypeId] tinyint NOT NULL,
[OperationByName] nvarchar(max) NOT NULL,
[OperationTime] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_RunningWaterOpeartionLogs] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[FinanceChengERunningWaters] (
[UniqueId] uniqueidentifier NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[PaymentTime] datetime NOT NULL,
[ReceivedTime] datetime NOT NULL,
[Description] nvarchar(max) NULL,
[PaymentAmount] decimal(18,4) NOT NULL,
[ReceivedAmount] decimal(18,4) NOT NULL,
[RefundAmount] decimal(18,4) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[OutTradeSn] nvarchar(max) NOT NULL,
[StatusId] tinyint NULL,
[AuditedById] bigint NULL,
[AuditedByName] nvarchar(max) NULL,
[AuditedOn] datetime NULL,
[OssPath] nvarchar(max) NULL,
[AmountId] uniqueidentifier NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_FinanceChengERunningWaters] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[DailyRates] (
[UniqueId] uniqueidentifier NOT NULL,
[FromCurrencyCode] nvarchar(max) NOT NULL,
[ToCurrencyCode] nvarchar(max) NOT NULL,
[DailyDate] datetime NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[OpeningRate] decimal(18,4) NULL,
[CloseRate] decimal(18,4) NULL,
[HighestRate] decimal(18,4) NULL,
[LowestRate] decimal(18,4) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[OssPath] nvarchar(max) NULL,
CONSTRAINT [PK_DailyRates] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[InterRunningWaterAccounts] (
[UniqueId] uniqueidentifier NOT NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
[OutId] nvarchar(max) NOT NULL,
[OutTradeSn] nvarchar(max) NOT NULL,
[OperationTime] datetime NOT NULL,
[AccountingTime] datetime NOT NULL,
[OperationType] nvarchar(max) NOT NULL,
[GoodName] nvarchar(max) NULL,
[TargetName] nvarchar(max) NULL,
[OrderAmount] decimal(18,4) NOT NULL,
[OrderCurrencyCode] nvarchar(max) NOT NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[Fee] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Rate] decimal(18,4) NULL,
[AccountNo] nvarchar(max) NULL,
[ParentOutId] nvarchar(max) NULL,
[StatuId] tinyint NOT NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[Path] nvarchar(max) NULL,
[ExpressNo] nvarchar(max) NULL,
[AmountId] uniqueidentifier NULL,
CONSTRAINT [PK_InterRunningWaterAccounts] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ChengEWaterPayRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[PayAmountId] uniqueidentifier NOT NULL,
[OutTradeSn] nvarchar(max) NOT NULL,
[PurAmountId] uniqueidentifier NOT NULL,
[PurchaseOrderId] bigint NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[OutId] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_ChengEWaterPayRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[FinanceBank2FinanceAmounts] (
[UniqueId] uniqueidentifier NOT NULL,
[AmountId] uniqueidentifier NOT NULL,
[TypeId] tinyint NOT NULL,
[BankUniqueId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
[OperationTime] datetime NULL,
[OperationByName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceBank2FinanceAmounts] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[RunningWater2FinanceAmounts] (
[UniqueId] uniqueidentifier NOT NULL,
[FinanceId] bigint NOT NULL,
[AmountId] uniqueidentifier NOT NULL,
[TypeId] tinyint NOT NULL,
[OperationTime] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_RunningWater2FinanceAmounts] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PhoneTradeRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[TradeOrderNo] nvarchar(max) NOT NULL,
[PhoneNum] nvarchar(max) NOT NULL,
[OrderMoney] decimal(18,4) NOT NULL,
[PayTime] datetime NULL,
[OperationTime] datetime NOT NULL,
[OrderStatus] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_PhoneTradeRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ThirdPartyPaymentConfigureDetails] (
[Id] uniqueidentifier NOT NULL,
[ConfigureId] uniqueidentifier NOT NULL,
[PayType] nvarchar(max) NOT NULL,
[ServiceCharge] decimal(18,4) NOT NULL,
[IsCustomerPay] bit NOT NULL,
[AmountMultiple] decimal(18,4) NULL,
CONSTRAINT [PK_ThirdPartyPaymentConfigureDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PopFinancialBillItems] (
[UniqueId] uniqueidentifier NOT NULL,
[PopFinancialBillId] uniqueidentifier NULL,
[BillStatus] tinyint NULL,
[BundleNumber] nvarchar(max) NULL,
[ShipOutTime] datetime NULL,
[ReceiptTime] datetime NULL,
[BillCreatedTime] datetime NULL,
[DeliveryMethod] nvarchar(max) NULL,
[ReportedWeight] decimal(18,4) NULL,
[PlatformWeight] decimal(18,4) NULL,
[FinalWeight] decimal(18,4) NULL,
[WeightDifference] decimal(18,4) NULL,
[ServiceFee] decimal(18,4) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[WarehouseId] int NULL,
CONSTRAINT [PK_PopFinancialBillItems] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PopFinancialBills] (
[UniqueId] uniqueidentifier NOT NULL,
[BillStatus] tinyint NOT NULL,
[BillNumber] nvarchar(max) NOT NULL,
[StartDate] datetime NOT NULL,
[EndDate] datetime NOT NULL,
[SettlementDate] datetime NOT NULL,
[TotalItems] int NOT NULL,
[TotalWeight] decimal(18,4) NOT NULL,
[TotalAmount] decimal(18,4) NOT NULL,
[TotalServiceFee] decimal(18,4) NOT NULL,
[PaymentReference] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_PopFinancialBills] PRIMARY KEY ([UniqueId])
)
GO
