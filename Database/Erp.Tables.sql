-- The ERP model (ErpEntities): the tables of the model's SSDL (PelbeRex_DevelopeModel.ssdl), one per entity set, generated from it.
CREATE TABLE [trade].[CustomerOrders] (
[OrderId] bigint IDENTITY(1,1) NOT NULL,
[Country] nvarchar(max) NOT NULL,
[WebsiteId] int NOT NULL,
[OutId] nvarchar(max) NOT NULL,
[OrderNo] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedEmailNotifiedOn] datetime NULL,
[SalesId] int NULL,
[SalesName] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[ReceiverName] nvarchar(max) NULL,
[RegionId] bigint NOT NULL,
[RegionName] nvarchar(max) NOT NULL,
[ProvinceId] bigint NOT NULL,
[ProvinceName] nvarchar(max) NOT NULL,
[CityId] bigint NOT NULL,
[CityName] nvarchar(max) NOT NULL,
[DistrictId] bigint NOT NULL,
[DistrictName] nvarchar(max) NOT NULL,
[Mobile] nvarchar(max) NULL,
[Phone] nvarchar(max) NULL,
[Address] nvarchar(max) NOT NULL,
[Postalcode] nvarchar(max) NULL,
[CustomerRemark] nvarchar(max) NULL,
[AdminRemark] nvarchar(max) NULL,
[Status] tinyint NOT NULL,
[ExtraGoodsStatuId] tinyint NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[BuyerId] int NULL,
[BuyerName] nvarchar(max) NULL,
[BuyerEmail] nvarchar(max) NULL,
[BuyerTel] nvarchar(max) NULL,
[CustomerServiceId] bigint NULL,
[CustomerServiceName] nvarchar(max) NULL,
[NativeLogisticsAmout] decimal(18,4) NULL,
[IsPickUpByCustomer] bit NOT NULL,
[NativeLogisticsCompanyId] bigint NOT NULL,
[NativeLogisticsCod] smallint NOT NULL,
[TransnationalFreightTypeId] tinyint NOT NULL,
[TransnationalFreightDiscount] decimal(18,4) NOT NULL,
[OrderAuditById] bigint NULL,
[OrderAuditEmailNotifiedOn] datetime NULL,
[OrderAuditByName] nvarchar(max) NULL,
[OrderAuditOn] datetime NULL,
[AuditResultNotifiedOn] datetime NULL,
[PayAuditById] bigint NULL,
[PayAuditEmailNotifiedOn] datetime NULL,
[PayAuditByName] nvarchar(max) NULL,
[PayAuditOn] datetime NULL,
[AssignedById] bigint NULL,
[AssignedEmailNotifiedOn] datetime NULL,
[AssignedName] nvarchar(max) NULL,
[AssignedOn] datetime NULL,
[AssignedPurchasingById] bigint NULL,
[AssignedPurchasingEmailNotifiedOn] datetime NULL,
[AssignedPurchasingName] nvarchar(max) NULL,
[AssignedPurchasingOn] datetime NULL,
[WarehouseId] int NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ExchangeRate] decimal(18,4) NULL,
[TotalPayment] decimal(18,4) NULL,
[TotalPaymentCurrencyCode] nvarchar(max) NULL,
[TotalPaymentExchangeRate] decimal(18,4) NULL,
[TotalAmount] decimal(18,4) NULL,
[TotalAmountCurrencyCode] nvarchar(max) NULL,
[TotalAmountExchangeRate] decimal(18,4) NULL,
[CombinedShippingIdentifier] uniqueidentifier NULL,
[PaidAmount] decimal(18,4) NULL,
[PaidAmountCurrencyCode] nvarchar(max) NULL,
[SalesCommissionAmount] decimal(18,4) NOT NULL,
[SalesCommissionStatusId] tinyint NOT NULL,
[SalesCommissionGiveOutOn] datetime NULL,
[SalesCommissionGiveOutById] bigint NULL,
[SalesCommissionGiveOutByName] nvarchar(max) NULL,
[CustomerReturnMemo] nvarchar(max) NULL,
[PurchaseStartedOn] datetime NULL,
[PurchaseFinishedOn] datetime NULL,
[SellerSendStartedOn] datetime NULL,
[SellerSendFinishedOn] datetime NULL,
[ChinaReceiveStartedOn] datetime NULL,
[ChinaReceiveFinishedOn] datetime NULL,
[ChinaSendStartedOn] datetime NULL,
[ChinaSendFinishedOn] datetime NULL,
[AbroadReceiveStartedOn] datetime NULL,
[AbroadReceiveFinishedOn] datetime NULL,
[AbroadSendStartedOn] datetime NULL,
[AbroadSendFinishedOn] datetime NULL,
[CustomerReceiveStartedOn] datetime NULL,
[CustomerReceiveFinishedOn] datetime NULL,
[ChinaSendLastOn] datetime NULL,
[GoodsXml] nvarchar(max) NULL,
[CustomerCurrencyCode] nvarchar(max) NULL,
[IsFreightDelayCharge] bit NULL,
[IsIndependentBill] bit NULL,
[IsNeedQc] bit NULL,
[RemittanceCharge] decimal(18,4) NULL,
[SupplierId] uniqueidentifier NULL,
[GetPointsOn] datetime NULL,
[CheckPointsOn] datetime NULL,
[CustomerOrderSourceId] tinyint NOT NULL,
[SynFeesOn] datetime NULL,
[LabelMessage] nvarchar(max) NULL,
[LabelFee] decimal(18,4) NULL,
[UserIP] nvarchar(max) NULL,
[PriorityDeliveringDay] int NULL,
[AddressId] bigint NOT NULL,
[DiscountType] nvarchar(max) NULL,
[IsNeedInsurance] bit NULL,
[OrderChannel] nvarchar(max) NULL,
[PaymentTypeId] tinyint NOT NULL,
[PurchasingSiteId] int NULL,
[orderConfirmOn] datetime NULL,
[CommissionPaymentStatu_ID] tinyint NULL,
[PurchaseExtraGoodsStatu_ID] tinyint NULL,
[Company_CompanyId] bigint NULL,
[MemberOrdersStatu_ID] tinyint NULL,
CONSTRAINT [PK_CustomerOrders] PRIMARY KEY ([OrderId])
)
GO
CREATE TABLE [trade].[CustomerOrderTraces] (
[TraceId] bigint IDENTITY(1,1) NOT NULL,
[OrderId] bigint NOT NULL,
[OrderTraceMessageFormatId] bigint NOT NULL,
[OperatorId] bigint NOT NULL,
[OperatorName] nvarchar(max) NOT NULL,
[Param1] nvarchar(max) NULL,
[Param2] nvarchar(max) NULL,
[Param3] nvarchar(max) NULL,
[Param4] nvarchar(max) NULL,
[Param5] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreateOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[MessageFormat_ID] bigint NULL,
CONSTRAINT [PK_CustomerOrderTraces] PRIMARY KEY ([TraceId])
)
GO
CREATE TABLE [dbo].[ExpressOrder2Catas] (
[ID] uniqueidentifier NOT NULL,
[ExpressOrderId] bigint NOT NULL,
[CustomerOrderNo] nvarchar(max) NOT NULL,
[StockInCataId] tinyint NOT NULL,
[PackageCategoryId] tinyint NULL,
CONSTRAINT [PK_ExpressOrder2Catas] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [trade].[ExpressOrders] (
[ExpressOrderId] bigint IDENTITY(1,1) NOT NULL,
[WarehouseId] int NOT NULL,
[ExpressCompanyId] bigint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[SentOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerName] nvarchar(max) NULL,
[CustomerOrderCreatedOn] datetime NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[PurchaseOrderCreatedOn] datetime NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[PurchasedById] bigint NULL,
[PurchasedByName] nvarchar(max) NULL,
[Commodity] nvarchar(max) NULL,
[SignInOn] datetime NULL,
[SignInById] bigint NULL,
[SignInByName] nvarchar(max) NULL,
[OwnerStatuId] tinyint NOT NULL,
[ReturnPackageStatuId] tinyint NOT NULL,
[PrintStatusId] tinyint NOT NULL,
[ExpressOrderStatuId] tinyint NULL,
[StockInModeId] tinyint NOT NULL,
[PackageReceiveFreightModeId] tinyint NOT NULL,
[FreightAmount] decimal(18,4) NOT NULL,
[FreightCurrency] nvarchar(max) NOT NULL,
[ProvinceId] bigint NULL,
[CityId] bigint NULL,
[DistrictId] bigint NULL,
[ReceiverName] nvarchar(max) NULL,
[Address] nvarchar(max) NULL,
[Tel] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[PostalCode] nvarchar(max) NULL,
[Sender] nvarchar(max) NULL,
[Weight] decimal(18,4) NULL,
[Volume] decimal(18,4) NULL,
[Remark] nvarchar(max) NULL,
[ReceivedGoodsRemark] nvarchar(max) NULL,
[IsMultiCustomers] bit NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletedOn] datetime NULL,
[DeletedById] bigint NULL,
[DeletedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[PackageDeletionReasonId] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CsIntervenedId] bigint NULL,
[CsIntervenedOn] datetime NULL,
[CsIntervenedByName] nvarchar(max) NULL,
[PackageSourceId] tinyint NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CsRemark] nvarchar(max) NULL,
[ExpressOrderItemsXml] nvarchar(max) NULL,
[SignInBoxCount] int NULL,
[IsNeedQc] bit NOT NULL,
[CsIntervenedEndOn] datetime NULL,
[QCCheckInById] bigint NULL,
[QCCheckInByName] nvarchar(max) NULL,
[QCCheckInStartOn] datetime NULL,
[QCCheckInEndOn] datetime NULL,
[StockOutStatuId] tinyint NULL,
[StockOutOn] datetime NULL,
[StockOutById] bigint NULL,
[StockOutByName] nvarchar(max) NULL,
[PaymentAmount] decimal(18,4) NULL,
[QCLastModifiedOn] datetime NULL,
[QCLastModifiedById] bigint NULL,
[QCLastModifiedByName] nvarchar(max) NULL,
[CSLastModifiedOn] datetime NULL,
[CSLastModifiedById] bigint NULL,
[CSLastModifiedByName] nvarchar(max) NULL,
[IsNormalStockOut] bit NOT NULL,
[StockInTypeId] tinyint NULL,
[Quantity] int NULL,
[IsOwnerless] bit NOT NULL,
[QCCheckInEndById] bigint NULL,
[CsClaimByName] nvarchar(max) NULL,
[CsClaimOn] datetime NULL,
[IsOnLocation] bit NOT NULL,
[StockInById] int NOT NULL,
[StockInByName] nvarchar(max) NULL,
[StockInOn] datetime NULL,
[Company_CompanyId] bigint NULL,
CONSTRAINT [PK_ExpressOrders] PRIMARY KEY ([ExpressOrderId])
)
GO
CREATE TABLE [dbo].[ExpressOrders2PurchaseItems] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[PurchaseItemId] bigint NOT NULL,
[ExpressOrderId] bigint NOT NULL,
[Quantity] int NOT NULL,
[SignQuantity] int NULL,
[MoreQuantity] int NULL,
[InStockQuantity] int NULL,
[AllowQuantity] int NULL,
[ReturnQuantity] int NULL,
[ExpressOrderItemStatuId] tinyint NOT NULL,
[ExpressOrderItemStockStatuId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CsRemark] nvarchar(max) NULL,
CONSTRAINT [PK_ExpressOrders2PurchaseItems] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [trade].[MallAgentAccounts] (
[AccountId] bigint IDENTITY(1,1) NOT NULL,
[AccountName] nvarchar(max) NOT NULL,
[MallId] int NOT NULL,
[DefaultPayAccountId] bigint NULL,
[PurchaseCsId] bigint NULL,
[PurchaseCsName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[SortOrder] bigint NOT NULL,
[SessionKey] nvarchar(max) NULL,
[NeedSystemSyncOrders] bit NOT NULL,
[WebsiteId] int NOT NULL,
[IsPublic] bit NOT NULL,
[RefreshToken] nvarchar(max) NULL,
[SessionKeyLastUpdatedOn] datetime NULL,
[ManualUpdatedOn] datetime NULL,
[RefreshTokenLastUpdateOn] datetime NULL,
[Email] nvarchar(max) NULL,
[AccountPassword] nvarchar(max) NULL,
[FinanceAccountId] uniqueidentifier NULL,
[MallPayAccount_MallPayAccountId] bigint NULL,
CONSTRAINT [PK_MallAgentAccounts] PRIMARY KEY ([AccountId])
)
GO
CREATE TABLE [dbo].[MallPayAccount2Warehouses] (
[ID] uniqueidentifier NOT NULL,
[WarehouseId] int NOT NULL,
[MallPayAccountId] bigint NOT NULL,
CONSTRAINT [PK_MallPayAccount2Warehouses] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MallPayAccountAssociates] (
[Id] uniqueidentifier NOT NULL,
[MallId] int NOT NULL,
[MallPayAccountId] bigint NOT NULL,
[IsDefault] bit NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_MallPayAccountAssociates] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [trade].[MallPayAccountJournals] (
[MallPayAccountJournalId] bigint IDENTITY(1,1) NOT NULL,
[WebsiteId] int NULL,
[WarehouseId] int NULL,
[MallPayAccountJournalNo] nvarchar(max) NOT NULL,
[OutTradeSN] nvarchar(max) NOT NULL,
[OutPaySN] nvarchar(max) NULL,
[OrderNo] nvarchar(max) NULL,
[PayAccountId] bigint NOT NULL,
[Income] decimal(18,4) NULL,
[BuyIncomeTypeId] tinyint NULL,
[Pay] decimal(18,4) NULL,
[BuyPaymentTypeId] tinyint NULL,
[Balance] decimal(18,4) NULL,
[Rate] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[ReturnOrderNo] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[MallPayAuditStatusId] tinyint NULL,
[PayOn] datetime NULL,
[NotIncome] decimal(18,4) NULL,
[IncomeOn] datetime NULL,
[PurchaseItemIds] nvarchar(max) NULL,
[FeeItemId] int NULL,
[RefMallPayAccountJournalId] bigint NULL,
[TargetAmount] decimal(18,4) NULL,
[MallPayAccount_MallPayAccountId] bigint NULL,
CONSTRAINT [PK_MallPayAccountJournals] PRIMARY KEY ([MallPayAccountJournalId])
)
GO
CREATE TABLE [trade].[MallPayAccounts] (
[MallPayAccountId] bigint IDENTITY(1,1) NOT NULL,
[MallPayAccountName] nvarchar(max) NOT NULL,
[MallId] int NOT NULL,
[IsPublic] bit NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[SortOrder] bigint NOT NULL,
[OutId] nvarchar(max) NULL,
[AccessToken] nvarchar(max) NULL,
[AccessTokenOn] datetime NULL,
[RefreshToken] nvarchar(max) NULL,
[PayAccountTypeId] tinyint NULL,
[FinanceAccountId] uniqueidentifier NULL,
CONSTRAINT [PK_MallPayAccounts] PRIMARY KEY ([MallPayAccountId])
)
GO
CREATE TABLE [trade].[MessageFormats] (
[ID] bigint IDENTITY(1,1) NOT NULL,
[MainCode] int NOT NULL,
[FunctionId] int NULL,
[SubCode] int NOT NULL,
[Code] nvarchar(max) NULL,
[EnMessage] nvarchar(max) NULL,
[ThMessage] nvarchar(max) NULL,
[CnMessage] nvarchar(max) NULL,
[KhMessage] nvarchar(max) NULL,
[VnMessage] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[IsVisibleToCustomer] bit NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[IsNeedEmailNotification] bit NOT NULL,
[IdMessage] nvarchar(max) NULL,
CONSTRAINT [PK_MessageFormats] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseContracts] (
[ID] uniqueidentifier NOT NULL,
[PurchaseOrderId] bigint NOT NULL,
[Contract] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
CONSTRAINT [PK_PurchaseContracts] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [trade].[PurchaseItems] (
[PurchaseItemId] bigint IDENTITY(1,1) NOT NULL,
[PurchaseOrderId] bigint NOT NULL,
[PurchaseQuantity] int NOT NULL,
[PurchasePrice] decimal(18,4) NOT NULL,
[PurchasePriceCurrency] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[GoodId] bigint NULL,
[GoodName] nvarchar(max) NULL,
[GoodImgUrl] nvarchar(max) NULL,
[GoodUrl] nvarchar(max) NULL,
[CustomerSkuTitle] nvarchar(max) NULL,
[PurchaseSkuTitle] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[SignInOn] datetime NULL,
[SignInById] bigint NULL,
[SignInByName] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[PurchaseItemGoodsStatuId] tinyint NOT NULL,
[PurchaseItemFinancialStatuId] tinyint NOT NULL,
[PurchaseExtraGoodsStatuId] tinyint NULL,
[WmsReceivedOn] datetime NULL,
[WmsStockOn] datetime NULL,
[WmsStockNo] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[OrderGoodId] bigint NULL,
[ReturnQuantity] int NULL,
[DiscountInfo] nvarchar(max) NULL,
[StockOrderItemID] uniqueidentifier NULL,
[ParentId] bigint NULL,
[ApplyForStockingOrderItem_ItemID] uniqueidentifier NULL,
[CustomerOrderItem_ItemId] bigint NULL,
[PurchaseFinancialStatu_ID] tinyint NULL,
[PurchaseGoodsStatu_ID] tinyint NULL,
CONSTRAINT [PK_PurchaseItems] PRIMARY KEY ([PurchaseItemId])
)
GO
CREATE TABLE [dbo].[PurchaseOrderPackages] (
[ID] tinyint NOT NULL,
[ExpressCompanyId] bigint NOT NULL,
[ExpressSerialNumber] nvarchar(max) NULL,
[PurchaseOrderId] bigint NOT NULL,
[SentOn] datetime NOT NULL,
[Status] nvarchar(max) NOT NULL,
[WarehouseId] int NOT NULL,
[Company_CompanyId] bigint NULL,
CONSTRAINT [PK_PurchaseOrderPackages] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [trade].[PurchaseOrders] (
[PurchaseOrderId] bigint IDENTITY(1,1) NOT NULL,
[PurchaseOrderNo] nvarchar(max) NOT NULL,
[OutTradeSN] nvarchar(max) NOT NULL,
[OutTotalFee] decimal(18,4) NULL,
[CustomerOrderNo] nvarchar(max) NOT NULL,
[PurchaseById] bigint NOT NULL,
[PurchaseByName] nvarchar(max) NOT NULL,
[PurchasedOn] datetime NOT NULL,
[IsBySystem] bit NULL,
[MallAgentAccountsId] bigint NOT NULL,
[MallId] int NOT NULL,
[ShopId] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[PackageReceiveFreightModeId] tinyint NOT NULL,
[Cn2CnFreightAmount] decimal(18,4) NOT NULL,
[ExpressOrderId] bigint NULL,
[PayById] bigint NULL,
[PayByName] nvarchar(max) NULL,
[PayOn] datetime NULL,
[LoanOn] datetime NULL,
[LoanById] bigint NULL,
[LoanByName] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[PayAccountId] bigint NULL,
[OutPaySN] nvarchar(max) NULL,
[OutPaySNs] nvarchar(max) NULL,
[PayUrl] nvarchar(max) NULL,
[ShopContact] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
[PurchaseGoodsStatuId] tinyint NOT NULL,
[PurchaseFinancialStatuId] tinyint NOT NULL,
[PurchaseExtraGoodsStatuId] tinyint NULL,
[DeletionStateCode] tinyint NOT NULL,
[TransferedToWmsOn] datetime NULL,
[PayRemark] nvarchar(max) NULL,
[Cn2CnFreightCurrency] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ReceiveName] nvarchar(max) NULL,
[ReceiveMobile] nvarchar(max) NULL,
[ActualPayment] decimal(18,4) NULL,
[AccountPayment] decimal(18,4) NULL,
[ActualRefund] decimal(18,4) NOT NULL,
[AccountRefund] decimal(18,4) NOT NULL,
[RefundAccountId] decimal(18,4) NULL,
[RefundRemark] nvarchar(max) NULL,
[SellerSendStartedOn] datetime NULL,
[SellerSendFinishedOn] datetime NULL,
[ChinaReceiveStartedOn] datetime NULL,
[ChinaReceiveFinishedOn] datetime NULL,
[ChinaSendStartedOn] datetime NULL,
[ChinaSendFinishedOn] datetime NULL,
[AbroadReceiveStartedOn] datetime NULL,
[AbroadReceiveFinishedOn] datetime NULL,
[AbroadSendStartedOn] datetime NULL,
[AbroadSendFinishedOn] datetime NULL,
[CustomerReceiveStartedOn] datetime NULL,
[CustomerReceiveFinishedOn] datetime NULL,
[LastSynchedOn] datetime NULL,
[IsCreatedBySeller] bit NULL,
[PurchaseOrderSourceId] tinyint NULL,
[PurchaseExtraFinancialStatuId] tinyint NULL,
[ExtraPayById] bigint NULL,
[ExtraPayByName] nvarchar(max) NULL,
[ExtraPayOn] datetime NULL,
[DiscountAmount] decimal(18,4) NULL,
[IsTaobaoSendingInfoSynched] bit NULL,
[Discount] decimal(18,4) NULL,
[DiscountTypesId] tinyint NULL,
[UnshippedReasonID] tinyint NULL,
[UnshippedReason] nvarchar(max) NULL,
[ExpectedDeliveryOn] datetime NULL,
[CSReply] nvarchar(max) NULL,
[ActualRemittancesAmount] decimal(18,4) NULL,
[ActualSurgery] decimal(18,4) NULL,
[ActualRemittanceOn] datetime NULL,
[RemittanceSerialNumber] nvarchar(max) NULL,
[IsOfflineOrder] bit NOT NULL,
[RemittanceAmount] decimal(18,4) NULL,
[FormalitiesFee] decimal(18,4) NULL,
[BankName] nvarchar(max) NULL,
[VersionNo] rowversion NOT NULL,
[PurchaseOrderTypeId] tinyint NULL,
[DORNEVELOrderNo] nvarchar(max) NULL,
[IsAliCredit] bit NOT NULL,
[IsSettlement] bit NULL,
[IsSupportCard] bit NOT NULL,
[IsTaobaoClose] bit NOT NULL,
[NeedPayment] decimal(18,4) NULL,
[ParentId] bigint NOT NULL,
[RepaymentOn] datetime NULL,
[MallPayAccount_MallPayAccountId] bigint NULL,
CONSTRAINT [PK_PurchaseOrders] PRIMARY KEY ([PurchaseOrderId])
)
GO
CREATE TABLE [trade].[PurchaseOrderTraces] (
[TraceId] bigint IDENTITY(1,1) NOT NULL,
[OrderId] bigint NOT NULL,
[OrderTraceMessageFormatId] bigint NOT NULL,
[OperatorId] int NOT NULL,
[OperatorName] nvarchar(max) NOT NULL,
[Param1] nvarchar(max) NULL,
[Param2] nvarchar(max) NULL,
[Param3] nvarchar(max) NULL,
[Param4] nvarchar(max) NULL,
[Param5] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreateOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[MessageFormat_ID] bigint NULL,
[PurchaseOrder_PurchaseOrderId] bigint NULL,
CONSTRAINT [PK_PurchaseOrderTraces] PRIMARY KEY ([TraceId])
)
GO
CREATE TABLE [trade].[ReturnOrderItems] (
[ReturnOrderItemId] bigint IDENTITY(1,1) NOT NULL,
[ReturnOrderId] bigint NOT NULL,
[CustomerOrderItemId] bigint NULL,
[PurchaseItemId] bigint NULL,
[ReturnQuantity] int NOT NULL,
[ExchangeQuantity] int NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ReturnRemark] nvarchar(max) NULL,
[RefundReasonId] tinyint NOT NULL,
[RemarkImg1] nvarchar(max) NULL,
[RemarkImg2] nvarchar(max) NULL,
[RemarkImg3] nvarchar(max) NULL,
[RemarkImg4] nvarchar(max) NULL,
[RemarkImg5] nvarchar(max) NULL,
CONSTRAINT [PK_ReturnOrderItems] PRIMARY KEY ([ReturnOrderItemId])
)
GO
CREATE TABLE [trade].[ReturnOrders] (
[ReturnOrderId] bigint IDENTITY(1,1) NOT NULL,
[ReturnOrderNo] nvarchar(max) NOT NULL,
[ReturnExpressCompanyId] bigint NULL,
[ReturnExpressNo] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NULL,
[ReceiverDistrict] bigint NULL,
[ReceiverCityId] bigint NULL,
[ReceiverAddress] nvarchar(max) NULL,
[ReceiverMobile] nvarchar(max) NULL,
[ReturnFreightPayModeId] tinyint NULL,
[FreightAmount] decimal(18,4) NULL,
[ReturnOrderStatuId] tinyint NOT NULL,
[ReturnFinancialStatuId] tinyint NULL,
[ReturnCustomerFinancialStatuId] tinyint NULL,
[ReturnOrderTypeId] tinyint NOT NULL,
[ExpressOrderId] bigint NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ReturnOrderAuditId] tinyint NOT NULL,
[AduitedOn] datetime NULL,
[AduitedByName] nvarchar(max) NULL,
[AduitedById] bigint NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[RefundAccountId] bigint NULL,
[RefundArrivedOn] datetime NULL,
[NegotiatedAmount] decimal(18,4) NULL,
[ShouldRefundAmount] decimal(18,4) NULL,
[WebsiteId] int NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[PurchaseOrderId] bigint NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[ShopId] bigint NOT NULL,
[ShopName] nvarchar(max) NULL,
[ActualArrivedAmount] decimal(18,4) NULL,
[Remark] nvarchar(max) NULL,
[ChangedById] bigint NULL,
[ChangedByName] nvarchar(max) NULL,
[ChangedOn] datetime NULL,
[City_CityId] bigint NULL,
[Company_CompanyId] bigint NULL,
[District_DistrictId] bigint NULL,
[MallPayAccount_MallPayAccountId] bigint NULL,
[ReturnOrderAuditStatu_ID] tinyint NULL,
CONSTRAINT [PK_ReturnOrders] PRIMARY KEY ([ReturnOrderId])
)
GO
CREATE TABLE [dbo].[SignExpressItems] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SignExpressItems] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockingOrderTraces] (
[TraceId] bigint IDENTITY(1,1) NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[OrderTraceMessageFormatId] bigint NOT NULL,
[OperatorId] bigint NOT NULL,
[OperatorName] nvarchar(max) NOT NULL,
[Param1] nvarchar(max) NULL,
[Param2] nvarchar(max) NULL,
[Param3] nvarchar(max) NULL,
[Param4] nvarchar(max) NULL,
[Param5] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreateOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[MessageFormat_ID] bigint NULL,
CONSTRAINT [PK_StockingOrderTraces] PRIMARY KEY ([TraceId])
)
GO
CREATE TABLE [dbo].[TaobaoOrderTraces] (
[TracesID] int IDENTITY(1,1) NOT NULL,
[OrderId] bigint NOT NULL,
[ShopId] bigint NOT NULL,
[PurchaseOrderNo] nvarchar(max) NOT NULL,
[AlipayNo] nvarchar(max) NULL,
[OutTradeSN] nvarchar(max) NULL,
[NumIids] nvarchar(max) NULL,
[SkuIids] nvarchar(max) NULL,
[Nums] nvarchar(max) NULL,
[ItemPromotions] nvarchar(max) NULL,
[ShopPromotion] nvarchar(max) NULL,
[BuyerMemo] nvarchar(max) NULL,
[NewDivisioncode] nvarchar(max) NULL,
[NewPostcode] nvarchar(max) NULL,
[NewAddress] nvarchar(max) NULL,
[NewName] nvarchar(max) NULL,
[NewMobile] nvarchar(max) NULL,
[NewPhone] nvarchar(max) NULL,
[ErrCode] nvarchar(max) NULL,
[ErrMsg] nvarchar(max) NULL,
[SubErrCode] nvarchar(max) NULL,
[SubErrMsg] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_TaobaoOrderTraces] PRIMARY KEY ([TracesID])
)
GO
CREATE TABLE [dbo].[TimeOutPurchaseOrdersTrackings] (
[OrdersTrackingId] uniqueidentifier NOT NULL,
[PurchaseOrderId] bigint NULL,
[CustomerOrderId] bigint NULL,
[TimeOutOrdersCustomerDecisionsId] tinyint NULL,
[CustomerDecisionRecordeById] bigint NULL,
[CustomerDecisionRecordedByName] nvarchar(max) NULL,
[CustomerDecisionRecordedOn] datetime NULL,
[CustomerDecisionRecordedRamark] nvarchar(max) NULL,
[TimeOutOrdersSellerDecisionsId] tinyint NULL,
[CustomerDecisionSellRecordeById] bigint NULL,
[CustomerDecisionSellRecordedByName] nvarchar(max) NULL,
[CustomerDecisionSellRecordedOn] datetime NULL,
[CustomerDecisionSellRecordedRamark] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CreateById] bigint NULL,
[CreateByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_TimeOutPurchaseOrdersTrackings] PRIMARY KEY ([OrdersTrackingId])
)
GO
CREATE TABLE [dbo].[CustomerCredits] (
[CreditId] bigint IDENTITY(1,1) NOT NULL,
[CustomerId] bigint NOT NULL,
[MemberOrderId] bigint NOT NULL,
[Star] int NOT NULL,
[CustomerMessage] nvarchar(max) NULL,
[ServiceMessage] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[ServiceId] bigint NULL,
[ServiceCreatedOn] datetime NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CustomerCredits] PRIMARY KEY ([CreditId])
)
GO
CREATE TABLE [user].[MemberLoginAccounts] (
[AccountId] bigint IDENTITY(1,1) NOT NULL,
[Username] nvarchar(max) NOT NULL,
[Password] nvarchar(max) NOT NULL,
[Enabled] bit NOT NULL,
[CustomerLoginAccountStatusId] tinyint NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerName] nvarchar(max) NOT NULL,
[TotalSpend] decimal(18,4) NOT NULL,
[LastMonthSpend] decimal(18,4) NOT NULL,
[EmailVerified] bit NOT NULL,
[Email] nvarchar(max) NULL,
[ActivationCode] nvarchar(max) NULL,
[Birthday] datetime NULL,
[Sex] bit NULL,
[LastLogin] datetime NULL,
[CreateOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[MobileSessionKey] nvarchar(max) NULL,
[IsPasswordEncrypted] bit NULL,
[LastLogOnTime] datetime NULL,
[PasswordLastModifiedOn] datetime NULL,
[ActiveCodeExpiredOn] datetime NULL,
[Mobile] nvarchar(max) NULL,
[IsMobileVerified] bit NOT NULL,
[IsCnMobile] bit NOT NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_MemberLoginAccounts] PRIMARY KEY ([AccountId])
)
GO
CREATE TABLE [dbo].[Answers] (
[AnswerId] bigint NOT NULL,
[Choice] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ID] tinyint NOT NULL,
[QuestionnairesTitle_TitleId] bigint NULL,
CONSTRAINT [PK_Answers] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerAnswers] (
[CustomerAnswerId] bigint IDENTITY(1,1) NOT NULL,
[CustomerLoginAccountId] bigint NOT NULL,
[ChoiceAnswerId] bigint NULL,
[TitleId] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Text] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerAnswers] PRIMARY KEY ([CustomerAnswerId])
)
GO
CREATE TABLE [dbo].[CustomerTextAnswers] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerLoginAccountId] bigint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Text] nvarchar(max) NULL,
[TitleId] bigint NOT NULL,
CONSTRAINT [PK_CustomerTextAnswers] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Questionnaires] (
[QuestionnaireId] bigint IDENTITY(1,1) NOT NULL,
[Title] nvarchar(max) NOT NULL,
[Intro] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[FrontWebsiteId] int NOT NULL,
CONSTRAINT [PK_Questionnaires] PRIMARY KEY ([QuestionnaireId])
)
GO
CREATE TABLE [dbo].[QuestionnairesTitles] (
[TitleId] bigint IDENTITY(1,1) NOT NULL,
[QuestionnaireId] bigint NOT NULL,
[Title] nvarchar(max) NOT NULL,
[QuestionTypeId] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Coupon] decimal(18,4) NULL,
CONSTRAINT [PK_QuestionnairesTitles] PRIMARY KEY ([TitleId])
)
GO
CREATE TABLE [balance].[WithholdApply] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] uniqueidentifier NULL,
[DealNumber] nvarchar(max) NULL,
[MemberOrderNum] nvarchar(max) NULL,
[PurchaseOrderNum] nvarchar(max) NULL,
[CustomerId] bigint NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerName] nvarchar(max) NULL,
[GoodsAmount] decimal(18,4) NULL,
[FreightAmount] decimal(18,4) NULL,
[ShouldAmount] decimal(18,4) NULL,
[ActualAmount] decimal(18,4) NULL,
[ServiceAuditStatus] tinyint NULL,
[ServiceId] bigint NULL,
[ServiceName] nvarchar(max) NULL,
[ServiceAuditTime] datetime NULL,
[FinanceAuditStatus] tinyint NULL,
[FinanceId] bigint NULL,
[FinanceName] nvarchar(max) NULL,
[FinanceAuditTime] datetime NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NULL,
[WebsiteId] int NULL,
[Remark] nvarchar(max) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Rate] decimal(18,4) NULL,
CONSTRAINT [PK_WithholdApply] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [balance].[WithholdDetails] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] uniqueidentifier NULL,
[ParentID] uniqueidentifier NULL,
[ItemID] bigint NULL,
[CusotmerOrderItemID] bigint NULL,
[Fregiht] decimal(18,4) NULL,
[Quantity] decimal(18,4) NULL,
[UnitPrice] decimal(18,4) NULL,
[ReasonId] tinyint NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NULL,
[WebsiteId] int NULL,
CONSTRAINT [PK_WithholdDetails] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [basic].[BoxCostConfigures] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[UniqueId] uniqueidentifier NULL,
[StartAmount] decimal(18,4) NULL,
[EndAmount] decimal(18,4) NULL,
[Price] decimal(18,4) NULL,
[UnitAmount] decimal(18,4) NULL,
[UnitPrice] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_BoxCostConfigures] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [basic].[CompanyAccounts] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] uniqueidentifier NULL,
[AccountNo] nvarchar(max) NULL,
[AccountName] nvarchar(max) NULL,
[CompanyId] bigint NULL,
[Branch] nvarchar(max) NULL,
[IsValid] bit NULL,
[IsEnable] bit NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[SortOrder] bigint NULL,
[UniqueId] uniqueidentifier NULL,
CONSTRAINT [PK_CompanyAccounts] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [dbo].[Suppliers2CustomerOrderLog] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] uniqueidentifier NULL,
[SupplierId] uniqueidentifier NULL,
[OrderID] bigint NULL,
[CreatedBy] bigint NULL,
[CreatedOn] datetime NULL,
CONSTRAINT [PK_Suppliers2CustomerOrderLog] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[ArrearsStatus] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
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
CONSTRAINT [PK_ArrearsStatus] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[CollectBoxStatus] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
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
CONSTRAINT [PK_CollectBoxStatus] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[FinanceWithholdAuditStatus] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreatedById] bigint NULL,
[CreatedOn] datetime NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedById] bigint NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceWithholdAuditStatus] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[ProductRecommendStatus] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[DeletionStateCode] tinyint NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[DataIndex] int NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
CONSTRAINT [PK_ProductRecommendStatus] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[SellerOrdersStatus] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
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
CONSTRAINT [PK_SellerOrdersStatus] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[ServiceLevelType] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[DeletionStateCode] tinyint NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[DataIndex] int NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
CONSTRAINT [PK_ServiceLevelType] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[ServiceWithholdAuditStatus] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreatedById] bigint NULL,
[CreatedOn] datetime NULL,
[ModifiedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_ServiceWithholdAuditStatus] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[ShopsType] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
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
CONSTRAINT [PK_ShopsType] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[StockInOrderStatus] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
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
CONSTRAINT [PK_StockInOrderStatus] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[StockInTypes] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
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
CONSTRAINT [PK_StockInTypes] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [DIC].[WithholdReason] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[ID] tinyint NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
[CreatedById] bigint NULL,
[CreatedOn] datetime NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedById] bigint NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_WithholdReason] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [logistics].[AbroadOutBoxes] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[UniqueId] uniqueidentifier NULL,
[BoxSerialNo] nvarchar(max) NULL,
[WarehouseId] int NULL,
[InStockStatusId] tinyint NULL,
[CustomerCode] nvarchar(max) NULL,
[BoxWeight] decimal(18,4) NULL,
[BoxVolume] decimal(18,4) NULL,
[BoxLength] decimal(18,4) NULL,
[BoxWidth] decimal(18,4) NULL,
[BoxHeight] decimal(18,4) NULL,
[ShouldIncomeCN2THFreightAmount] decimal(18,4) NULL,
[ShouldIncomeTH2THFreightAmount] decimal(18,4) NULL,
[FreightTypeId] tinyint NULL,
[CN2THAuditById] bigint NULL,
[CN2THAuditByName] nvarchar(max) NULL,
[CN2THAuditOn] datetime NULL,
[TH2THAuditById] bigint NULL,
[TH2THAuditByName] nvarchar(max) NULL,
[TH2THAuditOn] datetime NULL,
[CouponAmount] decimal(18,4) NULL,
[CouponNo] nvarchar(max) NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[TH2THFreightAmount] decimal(18,4) NULL,
[FreightCurrencyCode] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightById] bigint NULL,
[StockOutOn] datetime NULL,
[StockOutByName] nvarchar(max) NULL,
[StockOutById] bigint NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[Remark] nvarchar(max) NULL,
[SendEmailOn] datetime NULL,
[SendEmailByName] nvarchar(max) NULL,
[SendEmailById] bigint NULL,
CONSTRAINT [PK_AbroadOutBoxes] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [logistics].[AbroadOutOrders] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[UniqueId] uniqueidentifier NULL,
[StockOutSerialNo] nvarchar(max) NULL,
[BoxUpStatuId] tinyint NULL,
[CustomerCode] nvarchar(max) NULL,
[PrintStatusId] tinyint NULL,
[WarehouseId] int NULL,
[StockOutModeId] tinyint NULL,
[StockOutTypeId] tinyint NULL,
[InStockStatusId] tinyint NULL,
[DistrictId] bigint NULL,
[Address] nvarchar(max) NULL,
[Postalcode] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[Phone] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_AbroadOutOrders] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [logistics].[CheckInfos] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[UniqueId] uniqueidentifier NULL,
[WarehouseId] int NULL,
[FreightTypeId] tinyint NULL,
[LocationPosition] nvarchar(max) NULL,
[LocationBlock] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[OrderNo] nvarchar(max) NULL,
[TotalPcs] int NULL,
[TotalQuantity] int NULL,
[TotalWeight] decimal(18,4) NULL,
[TotalVolume] decimal(18,4) NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[CTWShouldFreightAmount] decimal(18,4) NULL,
[CTWActualFreightAmount] decimal(18,4) NULL,
[CTWActualStockOutOn] datetime NULL,
[CTWActualSignInOn] datetime NULL,
CONSTRAINT [PK_CheckInfos] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [logistics].[CollectBoxes] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[UniqueId] uniqueidentifier NULL,
[SerialNo] nvarchar(max) NULL,
[WarehouseId] int NULL,
[TargetWarehouseId] int NULL,
[InStockStatusId] tinyint NULL,
[CTWOrderNo] nvarchar(max) NULL,
[CabinetNo] nvarchar(max) NULL,
[SynCabinetNoDate] datetime NULL,
[CheckUniqueId] uniqueidentifier NULL,
[TotalQuantity] int NULL,
[TotalWeight] decimal(18,4) NULL,
[TotalVolume] decimal(18,4) NULL,
[BoxLength] decimal(18,4) NULL,
[BoxWidth] decimal(18,4) NULL,
[BoxHeight] decimal(18,4) NULL,
[E3SubCataCode] nvarchar(max) NULL,
[E3SubCataName] nvarchar(max) NULL,
[E3SubCataNameTwo] nvarchar(max) NULL,
[E3SubCataNameThree] nvarchar(max) NULL,
[IsBrand] bit NULL,
[BoxTypeId] tinyint NULL,
[CommonModeId] tinyint NULL,
[StockOutById] bigint NULL,
[StockOutByName] nvarchar(max) NULL,
[StockOutOn] datetime NULL,
[AbroadSignInOn] datetime NULL,
[AbroadSignInById] bigint NULL,
[AbroadSignInByName] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[Remark] nvarchar(max) NULL,
[TranationalFreightTypeId] tinyint NULL,
[CollectSerialNo] nvarchar(max) NULL,
[CollectBoxStatuId] tinyint NULL,
[E3SubCataCodeTwo] nvarchar(max) NULL,
[E3SubCataCodeThree] nvarchar(max) NULL,
[BoxCost] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[AbroadSignWeight] decimal(18,4) NULL,
[AbroadSignVolume] decimal(18,4) NULL,
CONSTRAINT [PK_CollectBoxes] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [trade].[CustomerOrderItem2ProductRecommend] (
[C___originator_id] int NULL,
[C___origin_datasource] int NULL,
[C___tranid] nvarchar(max) NULL,
[C___conflict_type] int NULL,
[C___is_winner] bit NULL,
[C___pre_version] varbinary(max) NULL,
[C___reason_code] int NULL,
[C___reason_text] nvarchar(max) NULL,
[C___update_bitmap] varbinary(max) NULL,
[C___inserted_date] datetime NOT NULL,
[C___row_id] varbinary(max) NOT NULL,
[C___change_id] varbinary(max) NULL,
[Id] bigint NULL,
[SameProductURL] nvarchar(max) NULL,
[SimilarProductURL] nvarchar(max) NULL,
[RecommendProductURL] nvarchar(max) NULL,
[AlibabaProductURL] nvarchar(max) NULL,
[IsEmail] bit NULL,
[CreatedOn] datetime NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NULL,
[ProductRecommendStatus] tinyint NULL,
[OrderId] bigint NULL,
[GoodsId] bigint NULL,
[SendEmailByName] nvarchar(max) NULL,
[SendEmailOn] datetime NULL,
CONSTRAINT [PK_CustomerOrderItem2ProductRecommend] PRIMARY KEY ([C___inserted_date], [C___row_id])
)
GO
CREATE TABLE [dbo].[MSpeer_conflictdetectionconfigresponse] (
[request_id] int NOT NULL,
[peer_node] nvarchar(128) NOT NULL,
[peer_db] nvarchar(128) NOT NULL,
[peer_version] int NULL,
[peer_db_version] int NULL,
[is_peer] bit NULL,
[conflictdetection_enabled] bit NULL,
[originator_id] int NULL,
[peer_conflict_retention] int NULL,
[peer_continue_onconflict] bit NULL,
[peer_subscriptions] nvarchar(max) NULL,
[progress_phase] nvarchar(128) NOT NULL,
[modified_date] datetime NULL,
CONSTRAINT [PK_MSpeer_conflictdetectionconfigresponse] PRIMARY KEY ([request_id], [peer_node], [peer_db], [progress_phase])
)
GO
CREATE TABLE [dbo].[MSpeer_originatorid_history] (
[originator_publication] nvarchar(128) NOT NULL,
[originator_id] int NOT NULL,
[originator_node] nvarchar(128) NOT NULL,
[originator_db] nvarchar(128) NOT NULL,
[originator_db_version] int NOT NULL,
[originator_version] int NOT NULL,
[inserted_date] datetime NOT NULL,
CONSTRAINT [PK_MSpeer_originatorid_history] PRIMARY KEY ([originator_publication], [originator_id], [originator_node], [originator_db], [originator_db_version], [originator_version], [inserted_date])
)
GO
CREATE TABLE [dbo].[MSpeer_request] (
[id] int NOT NULL,
[publication] nvarchar(128) NOT NULL,
[sent_date] datetime NULL,
[description] nvarchar(max) NULL,
CONSTRAINT [PK_MSpeer_request] PRIMARY KEY ([id], [publication])
)
GO
CREATE TABLE [dbo].[MSpeer_response] (
[request_id] int NULL,
[peer] nvarchar(128) NOT NULL,
[peer_db] nvarchar(128) NOT NULL,
[received_date] datetime NULL,
CONSTRAINT [PK_MSpeer_response] PRIMARY KEY ([peer], [peer_db])
)
GO
CREATE TABLE [dbo].[MSpeer_topologyrequest] (
[id] int NOT NULL,
[publication] nvarchar(128) NOT NULL,
[sent_date] datetime NULL,
CONSTRAINT [PK_MSpeer_topologyrequest] PRIMARY KEY ([id], [publication])
)
GO
CREATE TABLE [dbo].[MSpeer_topologyresponse] (
[request_id] int NULL,
[peer] nvarchar(128) NOT NULL,
[peer_version] int NULL,
[peer_db] nvarchar(128) NOT NULL,
[originator_id] int NULL,
[peer_conflict_retention] int NULL,
[received_date] datetime NULL,
[connection_info] nvarchar(max) NULL,
CONSTRAINT [PK_MSpeer_topologyresponse] PRIMARY KEY ([peer], [peer_db])
)
GO
CREATE TABLE [dbo].[MSpub_identity_range] (
[objid] int NOT NULL,
[range] bigint NOT NULL,
[pub_range] bigint NOT NULL,
[current_pub_range] bigint NOT NULL,
[threshold] int NOT NULL,
[last_seed] bigint NULL,
CONSTRAINT [PK_MSpub_identity_range] PRIMARY KEY ([objid], [range], [pub_range], [current_pub_range], [threshold])
)
GO
CREATE TABLE [dbo].[sysarticlecolumns] (
[artid] int NOT NULL,
[colid] int NOT NULL,
[is_udt] bit NULL,
[is_xml] bit NULL,
[is_max] bit NULL,
CONSTRAINT [PK_sysarticlecolumns] PRIMARY KEY ([artid], [colid])
)
GO
CREATE TABLE [dbo].[sysarticles] (
[artid] int NOT NULL,
[creation_script] nvarchar(max) NULL,
[del_cmd] nvarchar(max) NULL,
[description] nvarchar(max) NULL,
[dest_table] nvarchar(128) NOT NULL,
[filter] int NOT NULL,
[filter_clause] nvarchar(max) NULL,
[ins_cmd] nvarchar(max) NULL,
[name] nvarchar(128) NOT NULL,
[objid] int NOT NULL,
[pubid] int NOT NULL,
[pre_creation_cmd] tinyint NOT NULL,
[status] tinyint NOT NULL,
[sync_objid] int NOT NULL,
[type] tinyint NOT NULL,
[upd_cmd] nvarchar(max) NULL,
[schema_option] varbinary(max) NULL,
[dest_owner] nvarchar(max) NULL,
[ins_scripting_proc] int NULL,
[del_scripting_proc] int NULL,
[upd_scripting_proc] int NULL,
[custom_script] nvarchar(max) NULL,
[fire_triggers_on_snapshot] bit NOT NULL,
CONSTRAINT [PK_sysarticles] PRIMARY KEY ([artid], [dest_table], [filter], [name], [objid], [pubid], [pre_creation_cmd], [status], [sync_objid], [type], [fire_triggers_on_snapshot])
)
GO
CREATE TABLE [dbo].[sysarticleupdates] (
[artid] int NOT NULL,
[pubid] int NOT NULL,
[sync_ins_proc] int NOT NULL,
[sync_upd_proc] int NOT NULL,
[sync_del_proc] int NOT NULL,
[autogen] bit NOT NULL,
[sync_upd_trig] int NOT NULL,
[conflict_tableid] int NULL,
[ins_conflict_proc] int NULL,
[identity_support] bit NOT NULL,
CONSTRAINT [PK_sysarticleupdates] PRIMARY KEY ([artid], [pubid], [sync_ins_proc], [sync_upd_proc], [sync_del_proc], [autogen], [sync_upd_trig], [identity_support])
)
GO
CREATE TABLE [dbo].[sysmergeschemachange_d102] (
[pubid] uniqueidentifier NOT NULL,
[artid] uniqueidentifier NULL,
[schemaversion] int NOT NULL,
[schemaguid] uniqueidentifier NOT NULL,
[schematype] int NOT NULL,
[schematext] nvarchar(128) NOT NULL,
[schemastatus] tinyint NOT NULL,
[schemasubtype] int NOT NULL,
CONSTRAINT [PK_sysmergeschemachange_d102] PRIMARY KEY ([pubid], [schemaversion], [schemaguid], [schematype], [schematext], [schemastatus], [schemasubtype])
)
GO
CREATE TABLE [dbo].[syspublications] (
[description] nvarchar(max) NULL,
[name] nvarchar(128) NOT NULL,
[pubid] int NOT NULL,
[repl_freq] tinyint NOT NULL,
[status] tinyint NOT NULL,
[sync_method] tinyint NOT NULL,
[snapshot_jobid] varbinary(max) NULL,
[independent_agent] bit NOT NULL,
[immediate_sync] bit NOT NULL,
[enabled_for_internet] bit NOT NULL,
[allow_push] bit NOT NULL,
[allow_pull] bit NOT NULL,
[allow_anonymous] bit NOT NULL,
[immediate_sync_ready] bit NOT NULL,
[allow_sync_tran] bit NOT NULL,
[autogen_sync_procs] bit NOT NULL,
[retention] int NULL,
[allow_queued_tran] bit NOT NULL,
[snapshot_in_defaultfolder] bit NOT NULL,
[alt_snapshot_folder] nvarchar(max) NULL,
[pre_snapshot_script] nvarchar(max) NULL,
[post_snapshot_script] nvarchar(max) NULL,
[compress_snapshot] bit NOT NULL,
[ftp_address] nvarchar(max) NULL,
[ftp_port] int NOT NULL,
[ftp_subdirectory] nvarchar(max) NULL,
[ftp_login] nvarchar(max) NULL,
[ftp_password] nvarchar(max) NULL,
[allow_dts] bit NOT NULL,
[allow_subscription_copy] bit NOT NULL,
[centralized_conflicts] bit NULL,
[conflict_retention] int NULL,
[conflict_policy] int NULL,
[queue_type] int NULL,
[ad_guidname] nvarchar(max) NULL,
[backward_comp_level] int NOT NULL,
[allow_initialize_from_backup] bit NOT NULL,
[min_autonosync_lsn] varbinary(max) NULL,
[replicate_ddl] int NULL,
[options] int NOT NULL,
[originator_id] int NULL,
CONSTRAINT [PK_syspublications] PRIMARY KEY ([name], [pubid], [repl_freq], [status], [sync_method], [independent_agent], [immediate_sync], [enabled_for_internet], [allow_push], [allow_pull], [allow_anonymous], [immediate_sync_ready], [allow_sync_tran], [autogen_sync_procs], [allow_queued_tran], [snapshot_in_defaultfolder], [compress_snapshot], [ftp_port], [allow_dts], [allow_subscription_copy], [backward_comp_level], [allow_initialize_from_backup], [options])
)
GO
CREATE TABLE [dbo].[sysschemaarticles] (
[artid] int NOT NULL,
[creation_script] nvarchar(max) NULL,
[description] nvarchar(max) NULL,
[dest_object] nvarchar(128) NOT NULL,
[name] nvarchar(128) NOT NULL,
[objid] int NOT NULL,
[pubid] int NOT NULL,
[pre_creation_cmd] tinyint NOT NULL,
[status] int NOT NULL,
[type] tinyint NOT NULL,
[schema_option] varbinary(max) NULL,
[dest_owner] nvarchar(max) NULL,
CONSTRAINT [PK_sysschemaarticles] PRIMARY KEY ([artid], [dest_object], [name], [objid], [pubid], [pre_creation_cmd], [status], [type])
)
GO
CREATE TABLE [dbo].[syssubscriptions] (
[artid] int NOT NULL,
[srvid] smallint NOT NULL,
[dest_db] nvarchar(128) NOT NULL,
[status] tinyint NOT NULL,
[sync_type] tinyint NOT NULL,
[login_name] nvarchar(128) NOT NULL,
[subscription_type] int NOT NULL,
[distribution_jobid] varbinary(max) NULL,
[timestamp] rowversion NOT NULL,
[update_mode] tinyint NOT NULL,
[loopback_detection] bit NOT NULL,
[queued_reinit] bit NOT NULL,
[nosync_type] tinyint NOT NULL,
[srvname] nvarchar(128) NOT NULL,
CONSTRAINT [PK_syssubscriptions] PRIMARY KEY ([artid], [srvid], [dest_db], [status], [sync_type], [login_name], [subscription_type], [timestamp], [update_mode], [loopback_detection], [queued_reinit], [nosync_type], [srvname])
)
GO
CREATE TABLE [dbo].[systranschemas] (
[tabid] int NOT NULL,
[startlsn] varbinary(max) NOT NULL,
[endlsn] varbinary(max) NOT NULL,
[typeid] int NOT NULL,
CONSTRAINT [PK_systranschemas] PRIMARY KEY ([tabid], [startlsn], [endlsn], [typeid])
)
GO
CREATE TABLE [dbo].[Taobao_DistroProducts] (
[DistributorUserId] int NOT NULL,
[ProductId] int NOT NULL,
[TaobaoProductId] bigint NULL,
[UpdateStatus] int NULL,
CONSTRAINT [PK_Taobao_DistroProducts] PRIMARY KEY ([DistributorUserId], [ProductId])
)
GO
CREATE TABLE [dbo].[Taobao_Products] (
[Cid] bigint NOT NULL,
[StuffStatus] nvarchar(max) NULL,
[ProductId] int NOT NULL,
[ProTitle] nvarchar(128) NOT NULL,
[Num] bigint NOT NULL,
[LocationState] nvarchar(128) NOT NULL,
[LocationCity] nvarchar(128) NOT NULL,
[FreightPayer] nvarchar(128) NOT NULL,
[PostFee] decimal(18,4) NULL,
[ExpressFee] decimal(18,4) NULL,
[EMSFee] decimal(18,4) NULL,
[HasInvoice] bit NOT NULL,
[HasWarranty] bit NOT NULL,
[HasDiscount] bit NOT NULL,
[ValidThru] bigint NOT NULL,
[ListTime] datetime NULL,
[PropertyAlias] nvarchar(max) NULL,
[InputPids] nvarchar(max) NULL,
[InputStr] nvarchar(max) NULL,
[SkuProperties] nvarchar(max) NULL,
[SkuQuantities] nvarchar(max) NULL,
[SkuPrices] nvarchar(max) NULL,
[SkuOuterIds] nvarchar(max) NULL,
CONSTRAINT [PK_Taobao_Products] PRIMARY KEY ([Cid], [ProductId], [ProTitle], [Num], [LocationState], [LocationCity], [FreightPayer], [HasInvoice], [HasWarranty], [HasDiscount], [ValidThru])
)
GO
CREATE TABLE [dbo].[tmp_coup] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_tmp_coup] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[tmp_guid] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_tmp_guid] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[tmp_orderdetail] (
[ItemId] bigint NOT NULL,
[OrderId] bigint NOT NULL,
[GoodsId] bigint NULL,
[GoodsURL] nvarchar(128) NOT NULL,
[GoodsImgURL] nvarchar(128) NOT NULL,
[GoodsName] nvarchar(128) NOT NULL,
[Quantity] int NOT NULL,
[Price] decimal(18,4) NOT NULL,
[OutId] nvarchar(max) NULL,
[OutSkuId] nvarchar(max) NULL,
[OutSkuTitle] nvarchar(max) NULL,
[TaobaoCategoryId] bigint NOT NULL,
[ProductUniqueId] uniqueidentifier NULL,
[ProductSkuUniqueId] uniqueidentifier NULL,
[ProductSkuTitle] nvarchar(max) NULL,
[SkuCnTitle] nvarchar(max) NULL,
[Currency] nvarchar(128) NOT NULL,
[ShopName] nvarchar(128) NOT NULL,
[ShopId] bigint NULL,
[IsCombinePurchase] bit NOT NULL,
[MallId] int NULL,
[CustomerMemo] nvarchar(max) NULL,
[ServiceMemo] nvarchar(max) NULL,
[Status] tinyint NOT NULL,
[ExtraGoodsStatuId] tinyint NULL,
[CN2THFreight] decimal(18,4) NOT NULL,
[CN2THFreightCurrency] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[ChargedWeight] decimal(18,4) NULL,
[ChargedVolume] decimal(18,4) NULL,
[WeightUnit] int NULL,
[VolumeUnit] int NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(128) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(128) NOT NULL,
[IsBrand] bit NULL,
[BrandName] nvarchar(max) NULL,
[UnitWeight] decimal(18,4) NULL,
[UnitVolume] decimal(18,4) NULL,
[NeedQuantity] int NOT NULL,
[NeedReturnQuantity] int NULL,
[NeedReturnMemo] nvarchar(max) NULL,
[NeedPrice] decimal(18,4) NOT NULL,
[ItemFreightTypeId] tinyint NULL,
[FreightCalculateModeId] tinyint NULL,
[OrderItemsAuditTypeId] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[SystemAuditOn] datetime NULL,
[CN2CNFreight] decimal(18,4) NULL,
[PackageReceiveFreightModeId] tinyint NULL,
[ProductId] bigint NULL,
[GoodsTypeId] tinyint NULL,
[SellerDealStatuId] tinyint NULL,
[GoodsXmlPromotions] nvarchar(max) NULL,
CONSTRAINT [PK_tmp_orderdetail] PRIMARY KEY ([ItemId], [OrderId], [GoodsURL], [GoodsImgURL], [GoodsName], [Quantity], [Price], [TaobaoCategoryId], [Currency], [ShopName], [IsCombinePurchase], [Status], [CN2THFreight], [DeletionStateCode], [ModifiedOn], [ModifiedById], [ModifiedByName], [CreatedOn], [CreatedById], [CreatedByName], [NeedQuantity], [NeedPrice], [UniqueId])
)
GO
CREATE TABLE [dbo].[tmp_purchaseOrdersInfo] (
[CustomerOrderNo] nvarchar(128) NOT NULL,
[ShopName] nvarchar(128) NOT NULL,
[PurchaseOrderNo] nvarchar(128) NOT NULL,
[PurchasedOn] datetime NOT NULL,
[PurchaseOrderId] bigint NOT NULL,
[OrderId] bigint NOT NULL,
[ExchangeRate] decimal(18,4) NULL,
[shopId] bigint NOT NULL,
[PurchaseGoodsStatuId] tinyint NOT NULL,
[cn2cnFreightAmount] decimal(18,4) NOT NULL,
[actualPayment] decimal(18,4) NULL,
[PayAmount] decimal(18,4) NULL,
[PurchaseQuantity] int NULL,
[PurchaseAmount] decimal(18,4) NULL,
CONSTRAINT [PK_tmp_purchaseOrdersInfo] PRIMARY KEY ([CustomerOrderNo], [ShopName], [PurchaseOrderNo], [PurchasedOn], [PurchaseOrderId], [OrderId], [shopId], [PurchaseGoodsStatuId], [cn2cnFreightAmount])
)
GO
CREATE TABLE [dbo].[tmp_sysmergeschemachange] (
[pubid] uniqueidentifier NOT NULL,
[artid] uniqueidentifier NULL,
[schemaversion] int NOT NULL,
[schemaguid] uniqueidentifier NOT NULL,
[schematype] int NOT NULL,
[schematext] nvarchar(128) NOT NULL,
[schemastatus] tinyint NOT NULL,
[schemasubtype] int NOT NULL,
CONSTRAINT [PK_tmp_sysmergeschemachange] PRIMARY KEY ([pubid], [schemaversion], [schemaguid], [schematype], [schematext], [schemastatus], [schemasubtype])
)
GO
CREATE TABLE [dbo].[tmpCUSTOMERORDERS] (
[ORDERid] bigint IDENTITY(1,1) NOT NULL,
[CustomerOrderSourceId] tinyint NULL,
CONSTRAINT [PK_tmpCUSTOMERORDERS] PRIMARY KEY ([ORDERid])
)
GO
CREATE TABLE [dbo].[PurchaseOrderFees] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PurchaseOrderFees] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [balance].[BalanceAduit] (
[SerialId] bigint IDENTITY(1,1) NOT NULL,
[WebsiteId] int NOT NULL,
[DealNumber] nvarchar(max) NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[BankId] bigint NULL,
[Income] decimal(18,4) NOT NULL,
[IncomeTypeId] tinyint NOT NULL,
[AccountNo] nvarchar(max) NULL,
[AccountName] nvarchar(max) NULL,
[CustomerMemo] nvarchar(max) NULL,
[IncomeModeId] tinyint NULL,
[Pay] decimal(18,4) NOT NULL,
[PaymentModeId] tinyint NULL,
[ExchangeRate] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[OriginalAmount] decimal(18,4) NOT NULL,
[OriginalCurrencyCode] nvarchar(max) NOT NULL,
[OrderNo] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[StatusId] tinyint NOT NULL,
[AduitById] bigint NULL,
[AduitbyName] nvarchar(max) NULL,
[AduitOn] datetime NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[Link] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[BankJournalRecordId] bigint NULL,
[ClaimedOn] datetime NULL,
[ClaimedById] bigint NULL,
[ClaimedByName] nvarchar(max) NULL,
[ClaimedRemark] nvarchar(max) NULL,
[BalanceDetailAuditStatusId] tinyint NULL,
[OperationTime] datetime NULL,
[Description] nvarchar(max) NULL,
[CouponCode] nvarchar(max) NULL,
[CouponSecurityCode] nvarchar(max) NULL,
[FinanceBankId] uniqueidentifier NULL,
[RejectReasonId] int NOT NULL,
[IncomeStatu_ID] tinyint NULL,
[TransactionNo] nvarchar(max) NULL,
CONSTRAINT [PK_BalanceAduit] PRIMARY KEY ([SerialId])
)
GO
CREATE TABLE [balance].[BalanceDetails] (
[ChargeId] bigint IDENTITY(1,1) NOT NULL,
[WebsiteId] int NOT NULL,
[SerialNo] nvarchar(max) NULL,
[SerialId] bigint NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[BalanceDetailTypes] tinyint NOT NULL,
[Income] decimal(18,4) NOT NULL,
[IncomeModeId] tinyint NULL,
[Pay] decimal(18,4) NOT NULL,
[PaymentModeId] tinyint NULL,
[Balance] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[Rate] decimal(18,4) NULL,
[CurrentBalance] decimal(18,4) NULL,
[OrderNo] nvarchar(max) NULL,
[ReturnOrderNo] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[BalanceDetailAuditStatusId] tinyint NULL,
[SystemAuditOn] datetime NULL,
[BankJournalRecordId] bigint NULL,
[ArrearsStatusId] tinyint NULL,
[BoxSerialNo] nvarchar(max) NULL,
[TargetAmount] decimal(18,4) NULL,
[LockAmount] decimal(18,4) NULL,
[CashBackAmount] decimal(18,4) NULL,
[BalanceDetailType_ID] tinyint NULL,
[ParentId] bigint NULL,
CONSTRAINT [PK_BalanceDetails] PRIMARY KEY ([ChargeId])
)
GO
CREATE TABLE [dbo].[BalanceItemDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[BalanceId] bigint NOT NULL,
[BalanceItemId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[Credit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Debit] decimal(18,4) NULL,
[DeletionStateCode] tinyint NOT NULL,
[FeeId] uniqueidentifier NULL,
[FeeItem] tinyint NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[OperationTime] datetime NULL,
CONSTRAINT [PK_BalanceItemDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CommissionRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[AuditCsCommissionPercent] decimal(18,4) NOT NULL,
[AuditCsId] bigint NOT NULL,
[AuditCsName] nvarchar(max) NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CustomerOrderAmount] decimal(18,4) NOT NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PaymentAmount] decimal(18,4) NULL,
[PurchaseCsCommissionPercent] decimal(18,4) NOT NULL,
[PurchaseCsId] bigint NULL,
[PurchaseCsName] nvarchar(max) NULL,
[RecordSerialNo] nvarchar(max) NULL,
[RefundAmount] decimal(18,4) NOT NULL,
[SalesCommissionPercent] decimal(18,4) NOT NULL,
[SalesId] int NULL,
[SalesName] nvarchar(max) NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_CommissionRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [balance].[CouponPointsConfigs] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CouponPointsConfigs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [balance].[Coupons] (
[CouponId] bigint IDENTITY(1,1) NOT NULL,
[SerialNumber] nvarchar(max) NOT NULL,
[SecurityCode] nvarchar(max) NOT NULL,
[DiscountAmount] decimal(18,4) NOT NULL,
[DiscountCurrencyCode] nvarchar(max) NOT NULL,
[FrontWebsiteId] int NOT NULL,
[CouponTypesId] tinyint NOT NULL,
[CouponStatusId] tinyint NOT NULL,
[SalesId] int NULL,
[SalesName] nvarchar(max) NULL,
[GiveOutById] int NULL,
[GiveOutByName] nvarchar(max) NULL,
[GiveOutOn] datetime NULL,
[EffeectiveDate] datetime NOT NULL,
[ExpiredOn] datetime NOT NULL,
[UsedOn] datetime NULL,
[MinRankId] int NULL,
[MaxRankId] int NULL,
[OwnerCustomerId] bigint NULL,
[UsedByCustomerId] bigint NULL,
[UsedByCustomerCode] nvarchar(max) NULL,
[UsedByLoginAccountId] bigint NULL,
[UsedByLoginAccountName] nvarchar(max) NULL,
[OrderNo] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[SortOrder] bigint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CouponConsumeRangeId] tinyint NULL,
[OrderAmount] decimal(18,4) NULL,
[BoxSerialNo] nvarchar(max) NULL,
[Customer_CustomerId] bigint NULL,
CONSTRAINT [PK_Coupons] PRIMARY KEY ([CouponId])
)
GO
CREATE TABLE [balance].[ExpressFreightRecords] (
[RecordId] bigint IDENTITY(1,1) NOT NULL,
[CompanyId] bigint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[FreightAmount] decimal(18,4) NULL,
[ActualFreightAmount] decimal(18,4) NULL,
[ExtraAmount] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[ExpressOrderId] bigint NULL,
[PackageReceiveFreightModeId] tinyint NULL,
[ReturnOrderId] bigint NULL,
[ReturnFreightPayModeId] tinyint NULL,
[ExpressFreightTypeId] tinyint NULL,
[IsPaymentByVCB] bit NULL,
[FreightRecordStatuId] tinyint NULL,
[AuditByName] nvarchar(max) NULL,
[AuditById] bigint NULL,
[AuditOn] datetime NULL,
[AlipayPaymentOn] datetime NULL,
[WarehouseId] int NOT NULL,
[WebsiteId] int NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[PaymentAmount] decimal(18,4) NULL,
CONSTRAINT [PK_ExpressFreightRecords] PRIMARY KEY ([RecordId])
)
GO
CREATE TABLE [dbo].[Journals] (
[JournalId] bigint IDENTITY(1,1) NOT NULL,
[SerialNo] nvarchar(max) NULL,
[OrganizationId] int NOT NULL,
[OrganizationName] nvarchar(max) NOT NULL,
[Income] decimal(18,4) NOT NULL,
[IncomeModeId] tinyint NULL,
[Payment] decimal(18,4) NOT NULL,
[PaymentModeId] tinyint NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[Rate] decimal(18,4) NULL,
[OrderNo] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Journals] PRIMARY KEY ([JournalId])
)
GO
CREATE TABLE [dbo].[PurchaseCsCommsissionRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[CustomerOrderAmount] decimal(18,4) NOT NULL,
[PaymentAmount] decimal(18,4) NULL,
[PurchaseCsCommissionPercent] decimal(18,4) NOT NULL,
[PurchaseCsId] bigint NULL,
[PurchaseCsName] nvarchar(max) NULL,
[RecordUniqueId] uniqueidentifier NOT NULL,
[RefundAmount] decimal(18,4) NOT NULL,
CONSTRAINT [PK_PurchaseCsCommsissionRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[RefundAduits] (
[RefundId] bigint IDENTITY(1,1) NOT NULL,
[ReturnOrderId] bigint NULL,
[PayOutBillId] uniqueidentifier NULL,
[RefundAccountId] bigint NULL,
[RefundSerialNo] nvarchar(max) NOT NULL,
[WarehouseId] int NOT NULL,
[WebsiteId] int NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[ShouldIncome] decimal(18,4) NULL,
[ActualIncome] decimal(18,4) NULL,
[RefundArrivedOn] datetime NULL,
[IncomeCurrencyCode] nvarchar(max) NULL,
[IncomeAuditOn] datetime NULL,
[IncomeAuditById] bigint NULL,
[IncomeAuditByName] nvarchar(max) NULL,
[RefundIncomeStatuId] tinyint NOT NULL,
[ShouldPayment] decimal(18,4) NULL,
[ActualPayment] decimal(18,4) NULL,
[PaymentCurrencyCode] nvarchar(max) NULL,
[PaymentAuditOn] datetime NULL,
[PaymentAuditById] bigint NULL,
[PaymentAuditByName] nvarchar(max) NULL,
[RefundPaymentStatuId] tinyint NOT NULL,
[ActualCN2CNFreightAmount] decimal(18,4) NULL,
[CN2CNFreightAmount] decimal(18,4) NULL,
[CN2CNFreightCurrencyCode] nvarchar(max) NULL,
[ActualTransnationalFreightAmount] decimal(18,4) NULL,
[TransnationalFreightAmount] decimal(18,4) NULL,
[TransnationalFreightCurrencyCode] nvarchar(max) NULL,
[ActualAbroadFreightAmount] decimal(18,4) NULL,
[AbroadFreightAmount] decimal(18,4) NULL,
[AbroadFreightCurrencyCode] nvarchar(max) NULL,
[IsCreatedByCustomer] bit NULL,
[SellerCN2CNFreightAmount] decimal(18,4) NULL,
[SellerCN2CNFreightCurrencyCode] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[IncomeRemark] nvarchar(max) NULL,
[PaymentRemark] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ShouldTotalAmount] decimal(18,4) NULL,
[PurchaseServiceFees] decimal(18,4) NULL,
[MallPayAccount_MallPayAccountId] bigint NULL,
CONSTRAINT [PK_RefundAduits] PRIMARY KEY ([RefundId])
)
GO
CREATE TABLE [dbo].[RefundPayOutBills] (
[PayOutBillId] uniqueidentifier NOT NULL,
[BillOwnerId] bigint NOT NULL,
[BillOwnerName] nvarchar(max) NOT NULL,
[WebSiteId] int NULL,
[SerialNo] nvarchar(max) NOT NULL,
[AccountNumber] decimal(18,4) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_RefundPayOutBills] PRIMARY KEY ([PayOutBillId])
)
GO
CREATE TABLE [balance].[WithdrawCashAudits] (
[AuditId] bigint IDENTITY(1,1) NOT NULL,
[AccountName] nvarchar(max) NULL,
[AccountNo] nvarchar(max) NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[AuditSerialNo] nvarchar(max) NULL,
[BankId] bigint NULL,
[BranchName] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[SwiftCode] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[WebsiteId] int NOT NULL,
[WithdrawCashStatuId] tinyint NOT NULL,
[Company_CompanyId] bigint NULL,
[WithdrawCashStatu_ID] tinyint NULL,
[AuditOn] datetime NULL,
CONSTRAINT [PK_WithdrawCashAudits] PRIMARY KEY ([AuditId])
)
GO
CREATE TABLE [dbo].[WithholdApplies] (
[ID] uniqueidentifier NOT NULL,
CONSTRAINT [PK_WithholdApplies] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WithholdDetails] (
[ID] uniqueidentifier NOT NULL,
CONSTRAINT [PK_WithholdDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AccessorialServices] (
[AccessorialServiceId] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_AccessorialServices] PRIMARY KEY ([AccessorialServiceId])
)
GO
CREATE TABLE [dbo].[BaseRates] (
[ID] tinyint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[MinimumCharge] decimal(18,4) NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[TypeId] tinyint NOT NULL,
[WebsiteId] int NOT NULL,
[ExtensionsJson] nvarchar(max) NULL,
CONSTRAINT [PK_BaseRates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BoxCostConfigures] (
[UniqueId] uniqueidentifier NOT NULL,
[StartAmount] decimal(18,4) NULL,
[EndAmount] decimal(18,4) NULL,
[Price] decimal(18,4) NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_BoxCostConfigures] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Cities] (
[CityId] bigint IDENTITY(1,1) NOT NULL,
[CityCode] nvarchar(max) NULL,
[ThCityName] nvarchar(max) NULL,
[CityName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NOT NULL,
[CnName] nvarchar(max) NOT NULL,
[ProvinceId] bigint NOT NULL,
[Postalcode] nvarchar(max) NULL,
[IsProvincialCapital] bit NOT NULL,
[IsIslands] bit NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Cities] PRIMARY KEY ([CityId])
)
GO
CREATE TABLE [basic].[Companies] (
[CompanyId] bigint IDENTITY(1,1) NOT NULL,
[CompanyName] nvarchar(max) NOT NULL,
[CnName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NOT NULL,
[OfficialWebsite] nvarchar(max) NULL,
[LogisticsCompanyPaymentModeId] tinyint NOT NULL,
[CnIntro] nvarchar(max) NULL,
[EnIntro] nvarchar(max) NULL,
[ThIntro] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[SortOrder] bigint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[IsDeletable] bit NULL,
[IsSelectable] bit NULL,
[AbbreviationName] nvarchar(max) NULL,
[Icon] nvarchar(max) NULL,
[LogisticsCompanyPaymentModes1_ID] tinyint NULL,
CONSTRAINT [PK_Companies] PRIMARY KEY ([CompanyId])
)
GO
CREATE TABLE [basic].[Company2CompanyTypes] (
[ID] int IDENTITY(1,1) NOT NULL,
[CompanyId] bigint NOT NULL,
[TypeId] tinyint NOT NULL,
[CompanyType_ID] tinyint NULL,
CONSTRAINT [PK_Company2CompanyTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CompanyAccounts] (
[ID] uniqueidentifier NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[AccountName] nvarchar(max) NOT NULL,
[CompanyId] bigint NOT NULL,
[Branch] nvarchar(max) NULL,
[IsValid] bit NULL,
[IsEnable] bit NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[SortOrder] bigint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CompanyAccounts] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CompanyAlias] (
[Id] int IDENTITY(1,1) NOT NULL,
[CompanyId] bigint NOT NULL,
[CompanyAlias] nvarchar(max) NOT NULL,
CONSTRAINT [PK_CompanyAlias] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Countries] (
[CountryId] bigint IDENTITY(1,1) NOT NULL,
[CnName] nvarchar(max) NULL,
[CountryCode] nvarchar(max) NOT NULL,
[CountryName] nvarchar(max) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[EnName] nvarchar(max) NULL,
[Language] nvarchar(max) NULL,
[THName] nvarchar(max) NULL,
CONSTRAINT [PK_Countries] PRIMARY KEY ([CountryId])
)
GO
CREATE TABLE [dbo].[CTWCalculationTransnationFreights] (
[UniqueId] uniqueidentifier NOT NULL,
[MemberCode] nvarchar(max) NOT NULL,
[FreightCalculateModeId] tinyint NOT NULL,
[TransnationalFreightModeId] tinyint NOT NULL,
[IsBrandItem] bit NOT NULL,
[Price] decimal(18,4) NOT NULL,
[CommodityPrice] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreatedAt] nvarchar(max) NULL,
[ModifiedAt] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[IsDefault] bit NOT NULL,
[ItemFreightTypeId] tinyint NOT NULL,
CONSTRAINT [PK_CTWCalculationTransnationFreights] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Currencies] (
[CurrencyId] int IDENTITY(1,1) NOT NULL,
[CountryCode] nvarchar(max) NOT NULL,
[CnName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NULL,
[IconUrl] nvarchar(max) NULL,
[Code] nvarchar(max) NOT NULL,
[UnitName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Currencies] PRIMARY KEY ([CurrencyId])
)
GO
CREATE TABLE [dbo].[CustomerRank2TransationalFreightPrices] (
[ID] tinyint NOT NULL,
[FreightLadderPriceDetail_FreightPriceId] bigint NULL,
[CustomerRank_RankId] int NULL,
[FreightPriceId] bigint NOT NULL,
[RankId] int NOT NULL,
[Amount] decimal(18,4) NOT NULL,
CONSTRAINT [PK_CustomerRank2TransationalFreightPrices] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DataSources] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_DataSources] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Districts] (
[DistrictId] bigint IDENTITY(1,1) NOT NULL,
[CityId] bigint NOT NULL,
[DistrictCode] nvarchar(max) NULL,
[ThDistrictName] nvarchar(max) NULL,
[DistrictName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NOT NULL,
[CnName] nvarchar(max) NOT NULL,
[Postalcode] nvarchar(max) NULL,
[DivisionCode] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Districts] PRIMARY KEY ([DistrictId])
)
GO
CREATE TABLE [dbo].[ExchangeRateDetails] (
[ID] tinyint NOT NULL,
[Rate] decimal(18,6) NOT NULL,
[CustomerRate] decimal(18,6) NULL,
[CreatedOn] datetime NOT NULL,
[ExchangeRateMaster_RateMasterId] int NULL,
CONSTRAINT [PK_ExchangeRateDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExchangeRateMasters] (
[RateMasterId] int IDENTITY(1,1) NOT NULL,
[ExchangeDirectonId] tinyint NOT NULL,
[ExchangeRateLevelId] tinyint NOT NULL,
[BaCurrencyId] int NOT NULL,
[ToCurrencyId] int NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Currency_CurrencyId] int NULL,
[Currency_CurrencyId1] int NULL,
[ExchangeDirection_ID] tinyint NULL,
CONSTRAINT [PK_ExchangeRateMasters] PRIMARY KEY ([RateMasterId])
)
GO
CREATE TABLE [dbo].[FreightLadderPriceClasses] (
[FreightItemId] tinyint NOT NULL,
[ItemFreightTypeId] tinyint NOT NULL,
[IsBrandItem] bit NOT NULL,
[FreightCalculateModeId] tinyint NOT NULL,
[TransnationalFreightModeId] tinyint NOT NULL,
[FromCountryCode] nvarchar(max) NOT NULL,
[ToCountryCode] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[TransnationalFreightType_ID] tinyint NULL,
CONSTRAINT [PK_FreightLadderPriceClasses] PRIMARY KEY ([FreightItemId])
)
GO
CREATE TABLE [dbo].[FreightLadderPriceDetails] (
[FreightPriceId] bigint IDENTITY(1,1) NOT NULL,
[FreightItemId] tinyint NOT NULL,
[AmountStart] decimal(18,4) NOT NULL,
[AmountEnd] decimal(18,4) NOT NULL,
[CostPrice] decimal(18,4) NOT NULL,
[CustomerPrice] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_FreightLadderPriceDetails] PRIMARY KEY ([FreightPriceId])
)
GO
CREATE TABLE [dbo].[LogisticsCompany2AreaPrices] (
[LogisticsAreaId] bigint IDENTITY(1,1) NOT NULL,
[FromCountryId] bigint NULL,
[FromRegionId] bigint NULL,
[FromProvinceId] bigint NULL,
[FromCityId] bigint NULL,
[FromDistrictId] bigint NULL,
[ToCountryId] bigint NULL,
[ToRegionId] bigint NULL,
[ToProvinceId] bigint NULL,
[ToCityId] bigint NULL,
[ToDistrictId] bigint NULL,
[LogisticsClassId] bigint NOT NULL,
[CompanyId] bigint NOT NULL,
[CanCollectOnDelivery] bit NOT NULL,
[StepWeight] decimal(18,4) NULL,
[StepPrice] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[City_CityId] bigint NULL,
[Country_CountryId] bigint NULL,
[District_DistrictId] bigint NULL,
[Province_ProvinceId] bigint NULL,
[Region_RegionId] bigint NULL,
[City_CityId1] bigint NULL,
[Country_CountryId1] bigint NULL,
[District_DistrictId1] bigint NULL,
[Province_ProvinceId1] bigint NULL,
[Region_RegionId1] bigint NULL,
CONSTRAINT [PK_LogisticsCompany2AreaPrices] PRIMARY KEY ([LogisticsAreaId])
)
GO
CREATE TABLE [dbo].[LogisticsCompanyLadderPriceClasses] (
[LogisticsClassId] bigint IDENTITY(1,1) NOT NULL,
[LogisticsClassName] nvarchar(max) NOT NULL,
[CompanyId] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_LogisticsCompanyLadderPriceClasses] PRIMARY KEY ([LogisticsClassId])
)
GO
CREATE TABLE [dbo].[LogisticsCompanyLadderPriceDetails] (
[LogisticsPriceId] bigint IDENTITY(1,1) NOT NULL,
[LogisticsClassId] bigint NOT NULL,
[IsTotalPrice] bit NULL,
[AmountStart] decimal(18,4) NOT NULL,
[AmountEnd] decimal(18,4) NOT NULL,
[CostPrice] decimal(18,4) NOT NULL,
[CustomerPrice] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_LogisticsCompanyLadderPriceDetails] PRIMARY KEY ([LogisticsPriceId])
)
GO
CREATE TABLE [dbo].[ProductLadderPriceDetails] (
[ProductLadderPriceId] bigint IDENTITY(1,1) NOT NULL,
[ProductId] bigint NOT NULL,
[ProductPrice] decimal(18,4) NOT NULL,
[ProductCountStart] int NOT NULL,
[ProductCountEnd] int NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_ProductLadderPriceDetails] PRIMARY KEY ([ProductLadderPriceId])
)
GO
CREATE TABLE [dbo].[Provinces] (
[ProvinceId] bigint IDENTITY(1,1) NOT NULL,
[RegionId] bigint NOT NULL,
[ProvinceCode] nvarchar(max) NULL,
[ThProvinceName] nvarchar(max) NULL,
[ProvinceName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NOT NULL,
[CnName] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Provinces] PRIMARY KEY ([ProvinceId])
)
GO
CREATE TABLE [dbo].[Regions] (
[RegionId] bigint IDENTITY(1,1) NOT NULL,
[CountryId] bigint NOT NULL,
[RegionCode] nvarchar(max) NULL,
[ThRegionName] nvarchar(max) NULL,
[RegionName] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Regions] PRIMARY KEY ([RegionId])
)
GO
CREATE TABLE [dbo].[T_Base_SEODataInfos] (
[UniqueId] uniqueidentifier NOT NULL,
[Title] nvarchar(max) NOT NULL,
[Keywords] nvarchar(max) NOT NULL,
[Description] nvarchar(max) NULL,
[PageId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_T_Base_SEODataInfos] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransnationalFreightLadderPriceDetails] (
[DetailId] uniqueidentifier NOT NULL,
[SchemeId] uniqueidentifier NOT NULL,
[PriceClassId] uniqueidentifier NOT NULL,
[Price] decimal(18,4) NOT NULL,
[AmountStart] decimal(18,4) NOT NULL,
[AmountEnd] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[TransnationalFreightScheme_UniqueId] uniqueidentifier NULL,
CONSTRAINT [PK_TransnationalFreightLadderPriceDetails] PRIMARY KEY ([DetailId])
)
GO
CREATE TABLE [dbo].[TransnationalFreightPriceClasses] (
[PriceClassId] uniqueidentifier NOT NULL,
[FreightCalculateModeId] tinyint NOT NULL,
[TransnationalFreightModeId] tinyint NOT NULL,
[IsBrandItem] bit NOT NULL,
[IsLadderPrice] bit NOT NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[TransnationalFreightType_ID] tinyint NULL,
CONSTRAINT [PK_TransnationalFreightPriceClasses] PRIMARY KEY ([PriceClassId])
)
GO
CREATE TABLE [dbo].[TransnationalFreightSchemes] (
[UniqueId] uniqueidentifier NOT NULL,
[SortOrder] bigint NOT NULL,
[SchemeName] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[FrontWebsiteId] uniqueidentifier NULL,
CONSTRAINT [PK_TransnationalFreightSchemes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransnationalFreightSpecPriceDetails] (
[DetailId] uniqueidentifier NOT NULL,
[SchemeId] uniqueidentifier NOT NULL,
[PriceClassId] uniqueidentifier NOT NULL,
[Price] decimal(18,4) NOT NULL,
[RenewAmount] decimal(18,4) NOT NULL,
[RenewPrice] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CreatedAt] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedAt] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[TransnationalFreightScheme_UniqueId] uniqueidentifier NULL,
CONSTRAINT [PK_TransnationalFreightSpecPriceDetails] PRIMARY KEY ([DetailId])
)
GO
CREATE TABLE [dbo].[ShoppingCarts] (
[GoodsUrl] nvarchar(max) NULL,
[Quantity] bigint NOT NULL,
[ShopId] bigint NOT NULL,
[CustomerId] bigint NOT NULL,
[UserType] nvarchar(max) NOT NULL,
[CartGeneraterNo] nvarchar(max) NOT NULL,
[CreateTime] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CartId] uniqueidentifier NOT NULL,
[Sku] nvarchar(max) NULL,
[SkuTitle] nvarchar(max) NULL,
[Price] decimal(18,4) NOT NULL,
[GoodsName] nvarchar(max) NOT NULL,
[ShopName] nvarchar(max) NOT NULL,
[GoodsImageUrl] nvarchar(max) NULL,
[GoodsId] nvarchar(max) NULL,
[CategoryId] bigint NULL,
[GoodsUniqueId] nvarchar(max) NULL,
[outSkuId] nvarchar(max) NULL,
[MallId] int NULL,
[RmbPrice] decimal(18,4) NULL,
[Remark] nvarchar(max) NULL,
[RemarkImg] nvarchar(max) NULL,
CONSTRAINT [PK_ShoppingCarts] PRIMARY KEY ([CartId])
)
GO
CREATE TABLE [dbo].[QuestionCategories] (
[ID] tinyint NOT NULL,
[FrontWebsite_WebsiteId] int NULL,
CONSTRAINT [PK_QuestionCategories] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[QuestionReplys] (
[ReplyId] bigint IDENTITY(1,1) NOT NULL,
[QuestionId] bigint NOT NULL,
[Reply] nvarchar(max) NOT NULL,
[IsByCustomer] bit NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_QuestionReplys] PRIMARY KEY ([ReplyId])
)
GO
CREATE TABLE [dbo].[Questions] (
[QuestionId] bigint IDENTITY(1,1) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Title] nvarchar(max) NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Questions] PRIMARY KEY ([QuestionId])
)
GO
CREATE TABLE [dbo].[CustomerAccounts] (
[AccountId] bigint IDENTITY(1,1) NOT NULL,
[Sequence] tinyint NOT NULL,
[AccountName] nvarchar(max) NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[BankId] bigint NOT NULL,
[BankName] nvarchar(max) NOT NULL,
[BranchName] nvarchar(max) NULL,
[SwiftCode] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[AmountToVerifyBankAccount] decimal(18,4) NULL,
[IsBankAccountVerified] bit NOT NULL,
[VerifiedOn] datetime NULL,
[MessageAuthenticationOnIP] nvarchar(max) NULL,
[CityId] bigint NULL,
[Company_CompanyId] bigint NULL,
CONSTRAINT [PK_CustomerAccounts] PRIMARY KEY ([AccountId])
)
GO
CREATE TABLE [dbo].[CustomerCertifications] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomerCertifications] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerContacts] (
[ContactId] bigint IDENTITY(1,1) NOT NULL,
[Sequence] tinyint NOT NULL,
[ContactName] nvarchar(max) NOT NULL,
[Tel] nvarchar(max) NOT NULL,
[TelTwo] nvarchar(max) NOT NULL,
[Fax] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CreateOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CustomerContacts] PRIMARY KEY ([ContactId])
)
GO
CREATE TABLE [dbo].[CustomerLogs] (
[ID] uniqueidentifier NOT NULL,
[CustomerID] bigint NOT NULL,
[LogTypeID] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[IPAddress] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerLogs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerMessagePushLogs] (
[ID] uniqueidentifier NOT NULL,
[Message] nvarchar(max) NOT NULL,
[WebsiteId] int NOT NULL,
[Type] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByID] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[SendFinishOn] datetime NULL,
CONSTRAINT [PK_CustomerMessagePushLogs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerNotifications] (
[ID] uniqueidentifier NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[EnMessage] nvarchar(max) NULL,
[IsRead] bit NOT NULL,
[LocalMessage] nvarchar(max) NULL,
[Message] nvarchar(max) NOT NULL,
[NoticeTypeId] tinyint NOT NULL,
CONSTRAINT [PK_CustomerNotifications] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [CRM].[CustomerRanks] (
[RankId] int IDENTITY(1,1) NOT NULL,
[RankName] nvarchar(max) NOT NULL,
[WebsiteId] int NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[LeastConsume] decimal(18,4) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[FreightSchemeId] uniqueidentifier NULL,
[ShopRate] decimal(18,4) NULL,
[OutShopRate] decimal(18,4) NULL,
[Remark] nvarchar(max) NULL,
[RankIndex] int NULL,
[ToExchangeRate] decimal(18,4) NULL,
CONSTRAINT [PK_CustomerRanks] PRIMARY KEY ([RankId])
)
GO
CREATE TABLE [dbo].[CustomerReceiveAddresses] (
[AddressId] bigint IDENTITY(1,1) NOT NULL,
[Address] nvarchar(max) NOT NULL,
[AddressLabel] nvarchar(max) NULL,
[AddressTypeId] tinyint NOT NULL,
[CityName] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[DistrictId] bigint NOT NULL,
[DistrictName] nvarchar(max) NULL,
[FullAddress] nvarchar(max) NULL,
[IsDefaultAddress] bit NULL,
[IsVerify] bit NOT NULL,
[LatSize] nvarchar(max) NULL,
[LngSize] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Postalcode] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[Sequence] tinyint NOT NULL,
[Tel] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NULL,
[District_DistrictId] bigint NULL,
CONSTRAINT [PK_CustomerReceiveAddresses] PRIMARY KEY ([AddressId])
)
GO
CREATE TABLE [dbo].[CustomerRemarks] (
[ID] tinyint NOT NULL,
[CustomerId] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerRemarks] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [CRM].[Customers] (
[CustomerId] bigint IDENTITY(1,1) NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CustomerEnName] nvarchar(max) NULL,
[Email] nvarchar(max) NULL,
[Country] nvarchar(max) NOT NULL,
[IsActive] bit NOT NULL,
[TotalSpend] decimal(18,4) NOT NULL,
[LastMonthSpend] decimal(18,4) NOT NULL,
[PayPassword] nvarchar(max) NULL,
[Tel] nvarchar(max) NULL,
[TelTwo] nvarchar(max) NULL,
[Fax] nvarchar(max) NULL,
[CustomerCharacterId] tinyint NOT NULL,
[SalesId] int NULL,
[SalesName] nvarchar(max) NULL,
[SalesCommissionsPercent] int NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ShopUrl] nvarchar(max) NULL,
[FrontWebsiteId] int NOT NULL,
[DefaultCurrencyCode] nvarchar(max) NULL,
[NativeStockOutModeId] tinyint NULL,
[RankId] int NOT NULL,
[IsCredit] bit NOT NULL,
[CreaditAmount] decimal(18,4) NOT NULL,
[Language] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Mobile] nvarchar(max) NULL,
[IsIndependentBill] bit NULL,
[IDCardNo] nvarchar(max) NULL,
[IsPayFreightLater] bit NULL,
[OutCustomerId] nvarchar(max) NULL,
[CustomerThName] nvarchar(max) NULL,
[CustomerCnName] nvarchar(max) NULL,
[IsPackagesAutoCombined] bit NULL,
[BirthdayCouponRechargeOn] datetime NULL,
[FreightSchemeId] uniqueidentifier NULL,
[IsNeedPush] bit NULL,
[LastLogOnTime] datetime NULL,
[IsMobileVerified] bit NOT NULL,
[IsVIP] bit NOT NULL,
[PayPasswordLastModifiedOn] datetime NULL,
[RecommendedById] bigint NULL,
[ExposedId] bigint NOT NULL,
[ServiceLevelType] tinyint NOT NULL,
[SourceId] int NULL,
[InvitedCode] nvarchar(max) NULL,
[IsLock] bit NOT NULL,
[ParentCustomerId] bigint NOT NULL,
[SettlementRate] decimal(18,4) NULL,
CONSTRAINT [PK_Customers] PRIMARY KEY ([CustomerId])
)
GO
CREATE TABLE [dbo].[JointLogins] (
[UniqueId] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
[Username] nvarchar(max) NULL,
[OpenId] nvarchar(max) NOT NULL,
[LoginType] tinyint NOT NULL,
[AccessToken] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[FrontWebsiteId] int NOT NULL,
[UnionID] nvarchar(max) NULL,
CONSTRAINT [PK_JointLogins] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [CRM].[MobileVerificationCodeRecords] (
[RecordID] uniqueidentifier NOT NULL,
[Mobile] nvarchar(max) NULL,
[VerificationCode] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[IsVerify] bit NOT NULL,
[WebSiteId] int NULL,
CONSTRAINT [PK_MobileVerificationCodeRecords] PRIMARY KEY ([RecordID])
)
GO
CREATE TABLE [dbo].[UserIcons] (
[IconId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerIcon] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
CONSTRAINT [PK_UserIcons] PRIMARY KEY ([IconId])
)
GO
CREATE TABLE [dbo].[Activities] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Activities] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Banners] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Banners] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CategoryFront2Backgrounds] (
[AutoId] bigint IDENTITY(1,1) NOT NULL,
[FronCategorytId] bigint NOT NULL,
[BackCategoryId] bigint NOT NULL,
[Category_CategoryId] bigint NULL,
CONSTRAINT [PK_CategoryFront2Backgrounds] PRIMARY KEY ([AutoId])
)
GO
CREATE TABLE [dbo].[CategoryProperties] (
[Pid] bigint IDENTITY(1,1) NOT NULL,
[ChildTemplate] nvarchar(max) NULL,
[Cid] bigint NULL,
[IsAllowAlias] bit NULL,
[IsColorProp] bit NULL,
[IsEnumProp] bit NULL,
[IsInputProp] bit NULL,
[IsItemProp] bit NULL,
[IsKeyProp] bit NULL,
[IsSaleProp] bit NULL,
[ModifiedTime] datetime NULL,
[ModifiedType] nvarchar(max) NULL,
[Multi] bit NULL,
[Must] bit NULL,
[Name] nvarchar(max) NULL,
[ParentPid] bigint NULL,
[ParentVid] bigint NULL,
[Required] bit NULL,
[SortOrder] bigint NULL,
[DeletionStateCode] tinyint NULL,
[Type] nvarchar(max) NULL,
[Category_CategoryId] bigint NULL,
CONSTRAINT [PK_CategoryProperties] PRIMARY KEY ([Pid])
)
GO
CREATE TABLE [dbo].[CategoryPropertyValues] (
[Vid] bigint IDENTITY(1,1) NOT NULL,
[Cid] bigint NULL,
[IsParent] bit NULL,
[ModifiedTime] datetime NULL,
[ModifiedType] nvarchar(max) NULL,
[Name] nvarchar(max) NULL,
[NameAlias] nvarchar(max) NULL,
[Pid] bigint NULL,
[PropName] nvarchar(max) NULL,
[SortOrder] bigint NULL,
[DeletionStateCode] tinyint NULL,
[Category_CategoryId] bigint NULL,
CONSTRAINT [PK_CategoryPropertyValues] PRIMARY KEY ([Vid])
)
GO
CREATE TABLE [dbo].[ChinaOutBoundTracings] (
[ID] uniqueidentifier NOT NULL,
[xml] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[CreatedOn] datetime NULL,
CONSTRAINT [PK_ChinaOutBoundTracings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CMS_Article2Catalogues] (
[PairId] bigint IDENTITY(1,1) NOT NULL,
[ArticleId] bigint NOT NULL,
[CataId] bigint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByNamen] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CMS_Article2Catalogues] PRIMARY KEY ([PairId])
)
GO
CREATE TABLE [dbo].[CMS_Articles] (
[ArticleId] bigint IDENTITY(1,1) NOT NULL,
[Title] nvarchar(max) NOT NULL,
[ArticleStatusId] tinyint NOT NULL,
[KeyWords] nvarchar(max) NULL,
[Description] nvarchar(max) NULL,
[Content] nvarchar(max) NULL,
[CreateOn] datetime NULL,
[CreateBy] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedBy] nvarchar(max) NULL,
[CoverImagePath] nvarchar(max) NULL,
[Importance] int NULL,
[Comment] nvarchar(max) NULL,
[ModifiedByNamen] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[CataId] bigint NOT NULL,
[IsRichTextEnabled] bit NOT NULL,
[IsShowInHomePage] bit NOT NULL,
[IsVisible] bit NOT NULL,
[IsNotDeletable] bit NOT NULL,
[IsReadOnly] bit NOT NULL,
[IconImageUrl] nvarchar(max) NULL,
[Sort] int NULL,
[Language] nvarchar(max) NULL,
[CMS_Catalogues_ID] tinyint NULL,
CONSTRAINT [PK_CMS_Articles] PRIMARY KEY ([ArticleId])
)
GO
CREATE TABLE [dbo].[CMS_Attachments] (
[ArticleId] bigint NOT NULL,
[FreindlyName] nvarchar(max) NULL,
[Extension] nvarchar(max) NULL,
[VirtualPath] nvarchar(max) NULL,
[FileSize] bigint NOT NULL,
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CMS_Attachments] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CMS_Catalogues] (
[CataId] bigint NOT NULL,
[CatalogueName] nvarchar(max) NULL,
[CountryCode] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[WebsiteUniqueId] uniqueidentifier NOT NULL,
[WebsiteId] int NULL,
[CoverImagePath] nvarchar(max) NULL,
[ParentId] bigint NOT NULL,
[Importance] int NOT NULL,
[IsVisible] bit NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CMS_Catalogues] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CMS_Chapters] (
[ChapterId] bigint IDENTITY(1,1) NOT NULL,
[ChapterTitle] nvarchar(max) NOT NULL,
[Content] nvarchar(max) NULL,
[ArticleId] bigint NOT NULL,
[Importance] int NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByNamen] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CMS_Chapters] PRIMARY KEY ([ChapterId])
)
GO
CREATE TABLE [dbo].[CMS_Pictures] (
[ImageId] bigint IDENTITY(1,1) NOT NULL,
[ImagePath] nvarchar(max) NOT NULL,
[Title] nvarchar(max) NOT NULL,
[Comment] nvarchar(max) NULL,
[CreateOn] datetime NULL,
[CreateBy] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ModifiedBy] nvarchar(max) NULL,
[ArticleId] bigint NOT NULL,
[Importance] int NOT NULL,
[TypeId] int NOT NULL,
[ModifiedByNamen] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
CONSTRAINT [PK_CMS_Pictures] PRIMARY KEY ([ImageId])
)
GO
CREATE TABLE [dbo].[Complaints] (
[ID] uniqueidentifier NOT NULL,
[CustomerOrderNo] nvarchar(max) NOT NULL,
[ComplaintLevelId] tinyint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_Complaints] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ComplanintsDetails] (
[DetailId] uniqueidentifier NOT NULL,
[ComplaintId] uniqueidentifier NOT NULL,
[ComplaintedByName] nvarchar(max) NULL,
[ComplaintedById] bigint NULL,
[ComplaintedTypeId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[AuditedSatatuId] tinyint NULL,
[AuditedById] bigint NULL,
[AuditedByName] nvarchar(max) NULL,
[AuditedOn] datetime NULL,
[AuditedRemark] nvarchar(max) NULL,
CONSTRAINT [PK_ComplanintsDetails] PRIMARY KEY ([DetailId])
)
GO
CREATE TABLE [dbo].[ConfigurationSettings] (
[ConfigurationId] uniqueidentifier NOT NULL,
[GroupId] uniqueidentifier NOT NULL,
[Key] nvarchar(max) NOT NULL,
[Value] nvarchar(max) NOT NULL,
[ValueTypeId] tinyint NOT NULL,
CONSTRAINT [PK_ConfigurationSettings] PRIMARY KEY ([ConfigurationId])
)
GO
CREATE TABLE [dbo].[CustomerOrderFeesForReportings] (
[ID] tinyint NOT NULL,
[CombinedShippingIdentifier] uniqueidentifier NULL,
[OrderNo] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerOrderFeesForReportings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Depts] (
[ID] int IDENTITY(1,1) NOT NULL,
[Name] nvarchar(max) NOT NULL,
[ParentID] int NOT NULL,
[Sequence] int NULL,
CONSTRAINT [PK_Depts] PRIMARY KEY ([ID])
)
GO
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
CREATE TABLE [dbo].[ExternalPackages] (
[PackageId] bigint IDENTITY(1,1) NOT NULL,
[Commodity] nvarchar(max) NULL,
[OutId] nvarchar(max) NOT NULL,
[CompanyId] bigint NOT NULL,
[WarehouseId] int NOT NULL,
[InStockStatusId] tinyint NOT NULL,
[Weight] decimal(18,4) NULL,
[Volume] decimal(18,4) NULL,
[ReceivedOn] datetime NULL,
[ReceivedById] bigint NULL,
[ReceivedByName] nvarchar(max) NULL,
[TargetWarehouseId] int NULL,
[StockOutOn] datetime NULL,
[StockOutById] bigint NULL,
[StockOutByName] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Warehouse_WarehouseId] int NULL,
CONSTRAINT [PK_ExternalPackages] PRIMARY KEY ([PackageId])
)
GO
CREATE TABLE [dbo].[Features] (
[FeatureId] uniqueidentifier NOT NULL,
[AttrKey] nvarchar(max) NOT NULL,
[AttrValue] nvarchar(max) NOT NULL,
[CategoryId] bigint NOT NULL,
CONSTRAINT [PK_Features] PRIMARY KEY ([FeatureId])
)
GO
CREATE TABLE [dbo].[Hishop_Categories] (
[ID] tinyint NOT NULL,
[FrontWebsite_WebsiteId] int NULL,
CONSTRAINT [PK_Hishop_Categories] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Hishop_Logs] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Hishop_Logs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Hishop_ProductTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Hishop_ProductTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LodaTongUserInfoes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_LodaTongUserInfoes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LogisticsCompanyPaymentModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_LogisticsCompanyPaymentModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MailLists] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_MailLists] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MailListSubscribers] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_MailListSubscribers] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Messages] (
[MessageId] int IDENTITY(1,1) NOT NULL,
[MessageCode] nvarchar(max) NOT NULL,
[CnMessage] nvarchar(max) NOT NULL,
[ThMessage] nvarchar(max) NULL,
[EnMessage] nvarchar(max) NULL,
CONSTRAINT [PK_Messages] PRIMARY KEY ([MessageId])
)
GO
CREATE TABLE [dbo].[MSpeer_conflictdetectionconfigrequest] (
[id] int IDENTITY(1,1) NOT NULL,
[publication] nvarchar(max) NOT NULL,
[sent_date] datetime NOT NULL,
[timeout] int NOT NULL,
[modified_date] datetime NOT NULL,
[progress_phase] nvarchar(max) NOT NULL,
[phase_timed_out] bit NOT NULL,
CONSTRAINT [PK_MSpeer_conflictdetectionconfigrequest] PRIMARY KEY ([id])
)
GO
CREATE TABLE [dbo].[MSpeer_lsns] (
[id] int IDENTITY(1,1) NOT NULL,
[last_updated] datetime NULL,
[originator] nvarchar(max) NOT NULL,
[originator_db] nvarchar(max) NOT NULL,
[originator_publication] nvarchar(max) NOT NULL,
[originator_publication_id] int NULL,
[originator_db_version] int NULL,
[originator_lsn] varbinary(max) NULL,
[originator_version] int NULL,
[originator_id] int NULL,
CONSTRAINT [PK_MSpeer_lsns] PRIMARY KEY ([id])
)
GO
CREATE TABLE [dbo].[Notices] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Notices] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PackageSendFreightModes] (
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
CONSTRAINT [PK_PackageSendFreightModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ProductIssuePatterns] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
CONSTRAINT [PK_ProductIssuePatterns] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseCs2MallAgentAccounts] (
[UniqueId] uniqueidentifier NOT NULL,
[AgentAccountId] bigint NOT NULL,
[PurchaseCsId] bigint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_PurchaseCs2MallAgentAccounts] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PurchaseItemImages] (
[ImageId] bigint IDENTITY(1,1) NOT NULL,
[ImageUrl] nvarchar(max) NOT NULL,
[PurchaseItemId] bigint NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_PurchaseItemImages] PRIMARY KEY ([ImageId])
)
GO
CREATE TABLE [dbo].[ReturnOrderCustomerItems] (
[AutoId] bigint IDENTITY(1,1) NOT NULL,
[ReturnOrderId] bigint NOT NULL,
[CustomerOrderItemId] bigint NOT NULL,
CONSTRAINT [PK_ReturnOrderCustomerItems] PRIMARY KEY ([AutoId])
)
GO
CREATE TABLE [dbo].[SellerAgreementStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
CONSTRAINT [PK_SellerAgreementStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SendEmailRecords] (
[ID] uniqueidentifier NOT NULL,
[WebsiteId] int NOT NULL,
[Subject] nvarchar(max) NULL,
[Html] nvarchar(max) NULL,
[OperationOn] datetime NOT NULL,
[FromEmail] nvarchar(max) NOT NULL,
[ToEmail] nvarchar(max) NOT NULL,
[IsDeliver] bit NOT NULL,
[CreateAt] nvarchar(max) NULL,
CONSTRAINT [PK_SendEmailRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SerialNumberConfigurations] (
[SequenceId] int IDENTITY(1,1) NOT NULL,
[TableName] nvarchar(max) NOT NULL,
[ColumnName] nvarchar(max) NOT NULL,
[CNName] nvarchar(max) NULL,
[CnDescription] nvarchar(max) NULL,
[EnDescription] nvarchar(max) NULL,
[LastSerialNumber] nvarchar(max) NOT NULL,
[LastNumber] nvarchar(max) NOT NULL,
[DateTimeFormat] nvarchar(max) NULL,
[PREFIX] nvarchar(max) NULL,
[NumbersLength] tinyint NOT NULL,
[LastGenerated] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_SerialNumberConfigurations] PRIMARY KEY ([SequenceId])
)
GO
CREATE TABLE [dbo].[SmsLoggings] (
[ID] tinyint IDENTITY(1,1) NOT NULL,
[CreatedOn] datetime NOT NULL,
[Message] nvarchar(max) NOT NULL,
[Number] nvarchar(max) NULL,
[SendOn] datetime NULL,
CONSTRAINT [PK_SmsLoggings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutBoxSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_StockOutBoxSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Suppliers] (
[SupplierId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[SupplierName] nvarchar(max) NULL,
CONSTRAINT [PK_Suppliers] PRIMARY KEY ([SupplierId])
)
GO
CREATE TABLE [dbo].[Suppliers2PurchaseOrder] (
[ID] uniqueidentifier NOT NULL,
[SupplierId] uniqueidentifier NOT NULL,
[PurchaseOrderID] bigint NOT NULL,
[CreatedBy] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
CONSTRAINT [PK_Suppliers2PurchaseOrder] PRIMARY KEY ([ID])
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
CREATE TABLE [dbo].[sysreplservers] (
[srvname] nvarchar(128) NOT NULL,
[srvid] int NULL,
CONSTRAINT [PK_sysreplservers] PRIMARY KEY ([srvname])
)
GO
CREATE TABLE [dbo].[TranslationWords] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_TranslationWords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [SSO].[Users] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Users] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WebsiteEmailSettings] (
[ID] tinyint NOT NULL,
[SettingId] bigint IDENTITY(1,1) NULL,
CONSTRAINT [PK_WebsiteEmailSettings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ActivityLinkTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ActivityLinkTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ArrearsStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ArrearsStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ArticleStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ArticleStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceAduitSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceAduitSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceDetailAuditStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceDetailAuditStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceDetailSortinfs] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceDetailSortinfs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceDetailSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceDetailSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[BalanceDetailTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceDetailTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceIncomeTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceIncomeTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceMasterStates] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceMasterStates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalancePayTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalancePayTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[Base_Dictionary] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[Code] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NOT NULL,
[EnName] nvarchar(max) NULL,
[IDName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[THName] nvarchar(max) NULL,
[Type] int NULL,
[Value] int NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_Base_Dictionary] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Base_DicTionaryTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Base_DicTionaryTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BoxTypes] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_BoxTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BoxUpStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_BoxUpStatus] PRIMARY KEY ([ID])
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
CREATE TABLE [DIC].[BuyIncomeTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BuyIncomeTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[BuyPaymentTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BuyPaymentTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CanShowInHomePages] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CanShowInHomePages] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CN2CNFreightTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_CN2CNFreightTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CollectBoxStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_CollectBoxStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CommissionPaymentStatus] (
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
CONSTRAINT [PK_CommissionPaymentStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CommonModes] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_CommonModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CompanyTypes] (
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
CONSTRAINT [PK_CompanyTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ComplainTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_ComplainTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ComplainWays] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_ComplainWays] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Countries1] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_Countries1] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[CouponConsumeRanges] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CouponConsumeRanges] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CouponSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CouponSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CouponStatus] (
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
CONSTRAINT [PK_CouponStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CouponTypes] (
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
CONSTRAINT [PK_CouponTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerCharacters] (
[CustomerCharacterId] tinyint NOT NULL,
CONSTRAINT [PK_CustomerCharacters] PRIMARY KEY ([CustomerCharacterId])
)
GO
CREATE TABLE [dbo].[CustomerLoginAccountStatus] (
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
CONSTRAINT [PK_CustomerLoginAccountStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerOrderConsumeSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomerOrderConsumeSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[CustomerOrderSources] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerOrderSources] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerOrigins] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerOrigins] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerProfiles] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerProfiles] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomerSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomerTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomKinds] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomKinds] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomMasterStates] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomMasterStates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CustomTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DataReasons] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_DataReasons] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DataRecordTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_DataRecordTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DeliveryPlaceTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_DeliveryPlaceTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Dictionaries] (
[DictionaryId] int IDENTITY(1,1) NOT NULL,
[Code] nvarchar(max) NOT NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[TableName] nvarchar(max) NOT NULL,
[ReadRightCode] int NULL,
[ModifyRightCode] int NULL,
[DeleteRightCode] int NULL,
[CreateRightCode] int NULL,
[Remark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NULL,
[CreateOn] datetime NULL,
[ModifiedBy] int NULL,
[ModifiedOn] datetime NULL,
[UniqueId] uniqueidentifier NOT NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_Dictionaries] PRIMARY KEY ([DictionaryId])
)
GO
CREATE TABLE [dbo].[DiscountTypes] (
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
CONSTRAINT [PK_DiscountTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DispatchOrderStates] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_DispatchOrderStates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DocumentItemTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_DocumentItemTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DocumentTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_DocumentTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Duties] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_Duties] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EducationDegrees] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_EducationDegrees] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EirTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_EirTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EmployeementModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_EmployeementModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EmployeementStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_EmployeementStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExceptionTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ExceptionTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExchangeDirections] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ExchangeDirections] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExchangeRateLevels] (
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
CONSTRAINT [PK_ExchangeRateLevels] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExportObjects] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ExportObjects] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressFreightTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ExpressFreightTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressOrderItemStatus] (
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
CONSTRAINT [PK_ExpressOrderItemStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressOrderItemStockStatus] (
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
CONSTRAINT [PK_ExpressOrderItemStockStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressOrdersSortings] (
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
CONSTRAINT [PK_ExpressOrdersSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressOrderStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
CONSTRAINT [PK_ExpressOrderStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressOwnerStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ExpressOwnerStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressPackageStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ExpressPackageStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FailureReasonTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FailureReasonTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FileTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FileTypes] PRIMARY KEY ([ID])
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
CREATE TABLE [dbo].[FinanceWithholdAuditStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_FinanceWithholdAuditStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FreightCalculateModes] (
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
CONSTRAINT [PK_FreightCalculateModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[FreightRecordStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
CONSTRAINT [PK_FreightRecordStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FuelTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_FuelTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[GoodsCategoryFreightCalculateTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_GoodsCategoryFreightCalculateTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[GoodTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_GoodTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[GTCPickUpTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_GTCPickUpTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[HealthStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_HealthStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[HotProductSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_HotProductSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[IncomeModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_IncomeModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[IncomeStatus] (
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
CONSTRAINT [PK_IncomeStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[IncomeTypes] (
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
CONSTRAINT [PK_IncomeTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[InspectionTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_InspectionTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[InStockStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[DataIndex] int NULL,
CONSTRAINT [PK_InStockStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[InsureTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_InsureTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[IsSatisfactions] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_IsSatisfactions] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ItemFreightTypes] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_ItemFreightTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ItemSortings] (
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
CONSTRAINT [PK_ItemSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[JobTitles] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_JobTitles] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LoadingTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_LoadingTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LoanStates] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_LoanStates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LoanTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_LoanTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LocationTypes] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_LocationTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AbnormalOperationRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[ActualWarehouseId] bigint NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DocumentNo] nvarchar(max) NULL,
[DocumentType] tinyint NOT NULL,
[OperationType] smallint NOT NULL,
[Remark] nvarchar(max) NULL,
[StorageId] bigint NOT NULL,
[WarehouseId] bigint NOT NULL,
CONSTRAINT [PK_AbnormalOperationRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AbroadReceiveFees] (
[FeeId] uniqueidentifier NOT NULL,
[OutStatus] int NOT NULL,
[PaidAmount] decimal(18,4) NULL,
[RecordId] uniqueidentifier NOT NULL,
[FeeType] int NOT NULL,
CONSTRAINT [PK_AbroadReceiveFees] PRIMARY KEY ([FeeId])
)
GO
CREATE TABLE [dbo].[AbroadReceiveRecords] (
[RecordId] uniqueidentifier NOT NULL,
[AbroadCompanyId] tinyint NULL,
[AbroadOrderNo] nvarchar(max) NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[CarRecordId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[FreightAmount] decimal(18,4) NULL,
[FreightTypeId] tinyint NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PayFreightById] bigint NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[ReceivedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[StorageId] bigint NOT NULL,
[TotalAmount] decimal(18,4) NULL,
[TotalVoume] decimal(18,4) NULL,
[TotalWeight] decimal(18,4) NULL,
[WarehouseId] int NOT NULL,
[IsWriteOff] bit NOT NULL DEFAULT (0),
[ArchiveStatus] int NULL,
[AbroadRecordId] uniqueidentifier NULL,
CONSTRAINT [PK_AbroadReceiveRecords] PRIMARY KEY ([RecordId])
)
GO
CREATE TABLE [dbo].[AbroadStockInventories] (
[ID] tinyint IDENTITY(1,1) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[OperationTime] datetime NULL,
[RecordId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_AbroadStockInventories] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AbroadStockInventoryDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxserialNo] nvarchar(max) NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[RecordId] uniqueidentifier NULL,
[StatuId] int NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_AbroadStockInventoryDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AbroadStockOutCardRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[CardOrderNo] nvarchar(max) NULL,
[CardTypeId] tinyint NOT NULL,
[CarrierContact] nvarchar(max) NULL,
[CarrierMobile] nvarchar(max) NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ExpectSendById] bigint NOT NULL,
[ExpectSendByName] nvarchar(max) NULL,
[ExpectSendTime] datetime NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[PrintById] bigint NOT NULL,
[PrintByName] nvarchar(max) NULL,
[PrintOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[RouteId] uniqueidentifier NULL,
[SerialNo] nvarchar(max) NULL,
[StatuId] tinyint NOT NULL,
[StockOutByName] nvarchar(max) NULL,
[StockOutOn] datetime NULL,
[StorageId] bigint NOT NULL,
[TargetStorageId] bigint NULL,
[TargetWarehouseId] int NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_AbroadStockOutCardRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AbroadTransferBoxRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[TargetSignInOn] datetime NULL,
CONSTRAINT [PK_AbroadTransferBoxRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AbroadTransferLoadCarDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[BusinessUniqueId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionById] bigint NOT NULL,
[DeletionByName] nvarchar(max) NULL,
[DeletionOn] datetime NULL,
[DeletionStateCode] tinyint NOT NULL,
[RecordUniqueId] uniqueidentifier NOT NULL,
[TargetWarehouseName] nvarchar(max) NULL,
[WarehouseName] nvarchar(max) NULL,
CONSTRAINT [PK_AbroadTransferLoadCarDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AbroadTransferLoadCarRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[CarNumber] nvarchar(max) NULL,
[CarTypeId] int NOT NULL,
[CarUniqueId] uniqueidentifier NOT NULL,
[CarrierContact] nvarchar(max) NULL,
[CarrierMobile] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeliveryById] bigint NOT NULL,
[DeliveryByName] nvarchar(max) NULL,
[DeliveryOn] datetime NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[RouteId] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NULL,
[StatuId] int NOT NULL,
[TargetWarehouseId] int NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_AbroadTransferLoadCarRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AbroadTransferReleaseImages] (
[ID] tinyint NOT NULL,
[BusinessUniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_AbroadTransferReleaseImages] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AbroadTransportationRoutes] (
[UniqueId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[IsSelf] bit NOT NULL,
[RouteCode] nvarchar(max) NULL,
[RouteName] nvarchar(max) NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_AbroadTransportationRoutes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AccountSessions] (
[ID] tinyint NOT NULL,
[AccountId] bigint NOT NULL,
[ExpiredOn] datetime NOT NULL,
[SessionKey] nvarchar(max) NULL,
CONSTRAINT [PK_AccountSessions] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Agent2FreightRules] (
[UniqueId] uniqueidentifier NOT NULL,
[AgentId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[IsDefault] bit NOT NULL,
[RuleTypeId] int NOT NULL,
CONSTRAINT [PK_Agent2FreightRules] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Agent2FreightTemplatePriceDetails] (
[ID] tinyint NOT NULL,
[CategoryId] tinyint NULL,
[DeletionStateCode] tinyint NOT NULL,
[EndValue] decimal(18,4) NULL,
[Price] decimal(18,4) NOT NULL,
[RePrice] decimal(18,4) NULL,
[RuleId] uniqueidentifier NOT NULL,
[StartValue] decimal(18,4) NOT NULL,
[TemplateId] uniqueidentifier NOT NULL,
[TypeId] tinyint NULL,
CONSTRAINT [PK_Agent2FreightTemplatePriceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AgentCustomerCombines] (
[ID] tinyint NOT NULL,
[CustomerId] bigint NOT NULL,
[ExecTime] datetime NULL,
[IsNormalWorking] bit NOT NULL,
CONSTRAINT [PK_AgentCustomerCombines] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AgentFreightTemplates] (
[UniqueId] uniqueidentifier NOT NULL,
[FreightCalculateModeId] tinyint NOT NULL,
[FreightTypeId] tinyint NULL,
CONSTRAINT [PK_AgentFreightTemplates] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AgentSettlementFeeRateDetails] (
[ID] tinyint NOT NULL,
[AgentId] uniqueidentifier NOT NULL,
[FeeRate] decimal(18,4) NULL,
[SettTypeId] int NOT NULL,
CONSTRAINT [PK_AgentSettlementFeeRateDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [crm].[Agents2SettlementCustomer] (
[CustomerId] bigint IDENTITY(1,1) NOT NULL,
[AgentId] uniqueidentifier NULL,
CONSTRAINT [PK_Agents2SettlementCustomer] PRIMARY KEY ([CustomerId])
)
GO
CREATE TABLE [dbo].[AlibabaPurchaseTradeSyncTraces] (
[ID] tinyint NOT NULL,
[OperationTime] datetime NULL,
[Remark] nvarchar(max) NULL,
[StatuId] bit NOT NULL,
[SyncTime] datetime NULL,
[TypeId] tinyint NOT NULL,
[PurchaseOrderId] bigint NULL,
CONSTRAINT [PK_AlibabaPurchaseTradeSyncTraces] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AsyncProcessingRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[AsyncTypeId] smallint NOT NULL,
[BussinessId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[FinishTime] datetime NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_AsyncProcessingRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AsyncWorkerSettings] (
[ID] tinyint NOT NULL,
[EndHour] int NOT NULL,
[EndMinute] int NOT NULL,
[EndSecond] int NOT NULL,
[FromHour] int NOT NULL,
[FromMinute] int NOT NULL,
[FromSecond] int NOT NULL,
[Interval] int NOT NULL,
[WorkerTypeId] tinyint NOT NULL,
CONSTRAINT [PK_AsyncWorkerSettings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceAudit2Boxes] (
[BoxId] bigint IDENTITY(1,1) NOT NULL,
[BalanceAuditUniqueId] uniqueidentifier NOT NULL,
[IsClosed] bit NOT NULL,
CONSTRAINT [PK_BalanceAudit2Boxes] PRIMARY KEY ([BoxId])
)
GO
CREATE TABLE [dbo].[BalanceAudit2Business] (
[ID] tinyint NOT NULL,
[BalanceAuditNo] nvarchar(max) NULL,
[BusinessNo] nvarchar(max) NULL,
[BusinessType] int NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Status] tinyint NOT NULL,
CONSTRAINT [PK_BalanceAudit2Business] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BalanceAudit2Details] (
[UniqueId] uniqueidentifier NOT NULL,
[BalanceId] bigint NOT NULL,
[SerialId] bigint NOT NULL,
CONSTRAINT [PK_BalanceAudit2Details] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[BalanceAudit2Fees] (
[ID] tinyint NOT NULL,
[AuditUniqueId] uniqueidentifier NOT NULL,
[FeeAmount] decimal(18,4) NOT NULL,
CONSTRAINT [PK_BalanceAudit2Fees] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [balance].[BalanceAudit2ImageInfos] (
[UniqueId] uniqueidentifier NOT NULL,
[BalanceAuditUniqueId] uniqueidentifier NOT NULL,
[ImgUrl] nvarchar(max) NULL,
CONSTRAINT [PK_BalanceAudit2ImageInfos] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[BusinessExpress2Comments] (
[UniqueId] uniqueidentifier NOT NULL,
[CommentId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ExpressId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_BusinessExpress2Comments] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[BusinessExpressExtends] (
[UniqueId] uniqueidentifier NOT NULL,
[BillingMethod] tinyint NOT NULL,
[CodAmount] decimal(18,4) NULL,
[CodCurrencyCode] nvarchar(max) NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[Destination] nvarchar(max) NULL,
[ExpectPickUpEndTime] datetime NULL,
[ExpectPickUpTime] datetime NULL,
[ExpressId] uniqueidentifier NOT NULL,
[FeeRate] decimal(18,4) NULL,
[IsCodFreightDeduction] bit NOT NULL,
[IsDeliverGoods] bit NOT NULL,
[IsSpecial] bit NOT NULL DEFAULT 0,
[LicensePlate] nvarchar(max) NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[PickupMethodId] tinyint NULL,
[Rate] decimal(18,4) NULL,
[TranToolId] uniqueidentifier NULL,
[VehicleModelId] uniqueidentifier NULL,
CONSTRAINT [PK_BusinessExpressExtends] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[BusinessExpressSplitNoes] (
[Id] uniqueidentifier NOT NULL,
[ExpressId] uniqueidentifier NOT NULL,
[Sort] int NULL,
[SplitNo] nvarchar(max) NULL,
CONSTRAINT [PK_BusinessExpressSplitNoes] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[BusinessExpresses] (
[ExpressId] uniqueidentifier NOT NULL,
[CancelReasonId] tinyint NOT NULL,
[CouponNo] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CustomerRemark] nvarchar(max) NULL,
[ExpressModeId] tinyint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[ExpressSourceId] int NOT NULL,
[ExpressStatuId] tinyint NOT NULL,
[ExpressTranTypeId] tinyint NOT NULL,
[ExpressTypeId] tinyint NOT NULL,
[FreightAmount] decimal(18,4) NULL,
[GoodAmount] decimal(18,4) NULL,
[IsNeedSettment] bit NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[OrderNo] nvarchar(max) NULL,
[PayByName] nvarchar(max) NULL,
[PayOn] datetime NULL,
[PayTypeId] int NOT NULL,
[ReceiveAddress] nvarchar(max) NULL,
[ReceiveAddress2] nvarchar(max) NULL,
[ReceiveAddress3] nvarchar(max) NULL,
[ReceiveCityName] nvarchar(max) NULL,
[ReceiveCountryCode] nvarchar(max) NULL,
[ReceiveDistrictName] nvarchar(max) NULL,
[ReceiveStateOrProvinceName] nvarchar(max) NULL,
[ReceiveTel] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[SourceId] tinyint NOT NULL,
[SynNotifiedOn] datetime NULL,
[TargetWarehouseId] int NULL,
[VerificationCode] nvarchar(max) NULL,
[WarehouseId] int NULL,
[Weight] decimal(18,4) NULL,
CONSTRAINT [PK_BusinessExpresses] PRIMARY KEY ([ExpressId])
)
GO
CREATE TABLE [dbo].[CarRecord2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[Credit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Debit] decimal(18,4) NULL,
[FeeItem] tinyint NOT NULL,
[OperationTime] datetime NULL,
[RecordId] uniqueidentifier NOT NULL,
[TransportCompanyId] int NOT NULL,
[TransportCompanyServiceStage] smallint NOT NULL,
CONSTRAINT [PK_CarRecord2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ClaimUnownedPackages] (
[Id] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PrintedById] bigint NOT NULL,
[PrintedByName] nvarchar(max) NULL,
[PrintedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[StatuId] int NOT NULL,
CONSTRAINT [PK_ClaimUnownedPackages] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CouponActivityRules] (
[ID] tinyint NOT NULL,
[ExpiredOn] datetime NULL,
[FrontWebsiteId] int NOT NULL,
[PromotionCode] nvarchar(max) NULL,
CONSTRAINT [PK_CouponActivityRules] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomReplies] (
[Id] uniqueidentifier NOT NULL,
[CnName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[EnName] nvarchar(max) NULL,
[Name] nvarchar(max) NULL,
[Sort] int NULL,
[UserId] bigint NOT NULL,
[UserTypeId] int NOT NULL,
CONSTRAINT [PK_CustomReplies] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Customer2AgentFreightRules] (
[RuleId] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
CONSTRAINT [PK_Customer2AgentFreightRules] PRIMARY KEY ([RuleId])
)
GO
CREATE TABLE [dbo].[Customer2CS] (
[ID] tinyint NOT NULL,
[CustomerId] bigint NOT NULL,
[UserId] bigint NOT NULL,
[UserName] nvarchar(max) NULL,
[UserType] int NOT NULL,
CONSTRAINT [PK_Customer2CS] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Customer2DistributionServices] (
[ID] tinyint IDENTITY(1,1) NOT NULL,
[AddressId] bigint NULL,
[CustomerId] bigint NOT NULL,
[DeliveryServiceTypeId] tinyint NULL,
[IsAutoDeduction] bit NULL,
[IsAutoDelivery] bit NULL,
[IsNormal] bit NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ReceiverAddress] nvarchar(max) NULL,
[ReceiverCity] nvarchar(max) NULL,
[ReceiverDistrict] nvarchar(max) NULL,
[ReceiverDistrictId] bigint NULL,
[ReceiverLat] nvarchar(max) NULL,
[ReceiverLng] nvarchar(max) NULL,
[ReceiverMobile] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
CONSTRAINT [PK_Customer2DistributionServices] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Customer2PushMessage] (
[UniqueId] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
[TaskId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Customer2PushMessage] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Customer2Rate] (
[ID] tinyint NOT NULL,
[CustomerId] bigint NOT NULL,
[Rate] decimal(18,4) NOT NULL,
[RateTypeId] int NOT NULL,
CONSTRAINT [PK_Customer2Rate] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Customer2TransportWarehouses] (
[ID] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[TransportPackageTypeId] tinyint NOT NULL,
[WarehouseId] int NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedByName] nvarchar(max) NULL,
CONSTRAINT [PK_Customer2TransportWarehouses] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerAddress2ImageInfos] (
[UniqueId] uniqueidentifier NOT NULL,
[AddressUniqueId] uniqueidentifier NULL,
[ImageUrl] nvarchar(max) NOT NULL,
CONSTRAINT [PK_CustomerAddress2ImageInfos] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerAddressesTemplates] (
[UniqueId] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerName] nvarchar(max) NULL,
[SourceId] tinyint NULL,
[UserName] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[Address] nvarchar(max) NULL,
[LatSize] nvarchar(max) NULL,
[LngSize] nvarchar(max) NULL,
[WarehouseId] int NULL,
[ShipMethod] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedOn] datetime NOT NULL,
CONSTRAINT [PK_CustomerAddressesTemplates] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [express].[CustomerAndExpressTemplateDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeductOn] datetime NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[IsDeducted] bit NOT NULL,
[TemplateUniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CustomerAndExpressTemplateDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [express].[CustomerAndExpressTemplates] (
[UniqueId] uniqueidentifier NOT NULL,
[CloseBy] nvarchar(max) NULL,
[CloseOn] datetime NULL,
[CreatedBy] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[EndOn] datetime NULL,
[ModifiedBy] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[PackageAmount] decimal(18,4) NOT NULL,
[PackageName] nvarchar(max) NULL,
[PackageQuota] int NOT NULL,
[PackageTemplateId] int NOT NULL,
[PackageType] int NOT NULL,
[PayBy] nvarchar(max) NULL,
[PayOn] datetime NULL,
[PayStatus] int NOT NULL,
[Remark] nvarchar(max) NULL,
[StartOn] datetime NULL,
[Status] tinyint NOT NULL,
[UsedQuota] int NOT NULL,
CONSTRAINT [PK_CustomerAndExpressTemplates] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerBasicInfoes] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
CONSTRAINT [PK_CustomerBasicInfoes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerBasicSettings] (
[ID] tinyint NOT NULL,
[CustomerId] bigint NOT NULL,
[TranspackageOutDay] datetime NULL,
CONSTRAINT [PK_CustomerBasicSettings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerCodApplyRejections] (
[ID] tinyint NOT NULL,
[RejectionType] tinyint NOT NULL,
[CodServiceId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CustomerCodApplyRejections] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerCodIdentities] (
[ID] tinyint NOT NULL,
[BankCardNumber] nvarchar(max) NULL,
[BankName] nvarchar(max) NULL,
[BranchBankName] nvarchar(max) NULL,
[CodServiceId] uniqueidentifier NOT NULL,
[IdentityBackImage] nvarchar(max) NULL,
[IdentityExpired] nvarchar(max) NULL,
[IdentityFrontImage] nvarchar(max) NULL,
[IdentityHandImage] nvarchar(max) NULL,
[IdentityNumber] nvarchar(max) NULL,
[IdentityType] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[RealName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CustomerId] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
CONSTRAINT [PK_CustomerCodIdentities] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerCodServices] (
[UniqueId] uniqueidentifier NOT NULL,
[ApplyStatu] tinyint NULL,
[CustomerId] bigint NOT NULL,
[FeeRate] decimal(18,4) NOT NULL,
[IsNormal] bit NOT NULL,
[MaxCodAmount] decimal(18,4) NOT NULL,
[MinCodAmount] decimal(18,4) NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[OperationTime] datetime NULL,
[Remark] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerCodServices] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [CRM].[CustomerFavorites] (
[ID] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[MallId] int NOT NULL,
[OutProductId] int NOT NULL,
[ProductImgUrl] nvarchar(max) NULL,
[ProductName] nvarchar(max) NOT NULL,
[ProductUrl] nvarchar(max) NOT NULL,
CONSTRAINT [PK_CustomerFavorites] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerIdentityInfoes] (
[UniqueId] uniqueidentifier NOT NULL,
[Birthday] datetime NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[IDCard] nvarchar(max) NULL,
[IDCardEndPath] nvarchar(max) NULL,
[IDCardFrontPath] nvarchar(max) NULL,
[IDCardHoldPath] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Name] nvarchar(max) NULL,
[SexTypeId] int NOT NULL,
[StatuId] int NOT NULL,
CONSTRAINT [PK_CustomerIdentityInfoes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerMemberDayOrders] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[DiscountAmount] decimal(18,4) NULL,
[ModifiedOn] datetime NOT NULL,
[OrderCreatedOn] datetime NULL,
[PayAuditOn] datetime NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerMemberDayOrders] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerMobileDevices] (
[ID] tinyint IDENTITY(1,1) NOT NULL,
[AppId] nvarchar(max) NULL,
[ChannelId] bigint NULL,
[CustomerId] bigint NULL,
[DeletionStateCode] tinyint NOT NULL,
[DeviceToken] nvarchar(max) NULL,
[IsNeedPush] bit NOT NULL,
[MobileDeviceType] int NULL,
[ModifiedOn] datetime NOT NULL,
[OutUserId] nvarchar(max) NULL,
[MobileDeviceId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
CONSTRAINT [PK_CustomerMobileDevices] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerOrderCarRentalDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[GoodsCount] int NOT NULL,
[GoodsTotalWeight] decimal(18,4) NOT NULL,
[IsIncludeFuel] bit NOT NULL,
[OrderId] bigint NOT NULL,
[RentalAreaType] tinyint NOT NULL,
[RentalType] tinyint NOT NULL,
[VehicleModelId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CustomerOrderCarRentalDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [trade].[CustomerOrderItemGoodsExtends] (
[Id] uniqueidentifier NOT NULL,
[OrderItemId] bigint NOT NULL,
[GoodsImgUrl] nvarchar(max) NULL,
[GoodsUrl] nvarchar(max) NULL,
[GoodsName] nvarchar(max) NULL,
[GoodsCnName] nvarchar(max) NULL,
[GoodsEnName] nvarchar(max) NULL,
[OutId] nvarchar(max) NULL,
[OutSkuId] nvarchar(max) NULL,
[SkuTitle] nvarchar(max) NULL,
[SkuEnTitle] nvarchar(max) NULL,
[SkuCnTitle] nvarchar(max) NULL,
[MallId] int NOT NULL,
[ShopId] bigint NOT NULL,
[ShopName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NULL,
[EncryptionOutID] nvarchar(max) NULL,
[GoodsSource] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerOrderItemGoodsExtends] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [trade].[CustomerOrderItem2ArriveStockOut] (
[UniqueId] uniqueidentifier NOT NULL,
[ItemUniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_CustomerOrderItem2ArriveStockOut] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [trade].[CustomerOrderItem2Notes] (
[Id] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[NoteId] uniqueidentifier NOT NULL,
[NoteItemId] uniqueidentifier NOT NULL,
[NoteItemName] nvarchar(max) NULL,
[Price] decimal(18,4) NOT NULL,
[OrderItemId] bigint NULL,
CONSTRAINT [PK_CustomerOrderItem2Notes] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CustomerOrderViaPoints] (
[UniqueId] uniqueidentifier NOT NULL,
[Address] nvarchar(max) NOT NULL,
[ContactName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DistrictId] bigint NULL,
[Latitude] nvarchar(max) NULL,
[Longitude] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[OrderId] bigint NOT NULL,
[SortOrder] bigint NOT NULL,
CONSTRAINT [PK_CustomerOrderViaPoints] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerPwdLockRecords] (
[ID] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[ErrorCount] int NOT NULL,
[LockLimitTime] datetime NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_CustomerPwdLockRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[DistributionServiceBoxes] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NULL,
[CustomerCode] nvarchar(max) NULL,
[DeliveryServiceTypeId] tinyint NOT NULL,
[IsAutoDeduction] bit NULL,
[IsAutoDelivery] bit NULL,
CONSTRAINT [PK_DistributionServiceBoxes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[EStationLightStrips] (
[ID] tinyint NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[TagId] nvarchar(max) NULL,
[TagStatus] int NOT NULL,
[WarehouseId] int NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ApId] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedOn] datetime NOT NULL,
CONSTRAINT [PK_EStationLightStrips] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[EStations] (
[ID] tinyint NOT NULL,
[Alias] nvarchar(max) NULL,
[ApId] nvarchar(max) NULL,
[AppVersion] nvarchar(max) NULL,
[BindOn] datetime NULL,
[BindUserId] int NOT NULL,
[ClientType] nvarchar(max) NULL,
[DummyVersion] nvarchar(max) NULL,
[Gateway] nvarchar(max) NULL,
[Heartbeat] nvarchar(max) NULL,
[LocalIP] nvarchar(max) NULL,
[Mac] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[Parameters] nvarchar(max) NULL,
[SendCount] int NOT NULL,
[ServerAddress] nvarchar(max) NULL,
[SubnetMask] nvarchar(max) NULL,
[TotalCount] int NOT NULL,
[WarehouseId] int NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
CONSTRAINT [PK_EStations] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[EndBillOfLadingDetails] (
[ID] bigint IDENTITY(1,1) NOT NULL,
[BigBagID] nvarchar(max) NOT NULL,
[BillId] bigint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ParcelId] bigint NOT NULL,
CONSTRAINT [PK_EndBillOfLadingDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EndBillOfLadings] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[BillNo] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
CONSTRAINT [PK_EndBillOfLadings] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[EndParcelBillOfLadingDetails] (
[ID] tinyint NOT NULL,
[BigBagID] int NOT NULL,
[BillOfLadingId] int NOT NULL,
CONSTRAINT [PK_EndParcelBillOfLadingDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EndParcelBillOfLadings] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[AirlineCode] nvarchar(max) NULL,
[AirlineName] nvarchar(max) NULL,
[BookingType] nvarchar(max) NULL,
[DestinationAirportCode] nvarchar(max) NULL,
[DestinationCountryCode] nvarchar(max) NULL,
[DestinationCountryName] nvarchar(max) NULL,
[FlightEta] nvarchar(max) NULL,
[FlightEtd] nvarchar(max) NULL,
[FlightNumber] nvarchar(max) NULL,
[MawbNumber] nvarchar(max) NULL,
[OriginAirportCode] nvarchar(max) NULL,
[OriginCountryCode] nvarchar(max) NULL,
[OriginCountryName] nvarchar(max) NULL,
[TransportType] nvarchar(max) NULL,
CONSTRAINT [PK_EndParcelBillOfLadings] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[EndParcelDetailProducts] (
[ID] bigint IDENTITY(1,1) NOT NULL,
[CnName] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ItemPrice] decimal(18,4) NOT NULL,
[LocalName] nvarchar(max) NULL,
[Name] nvarchar(max) NULL,
[ParcelId] bigint NOT NULL,
[ParcelItemId] bigint NOT NULL,
[Price] decimal(18,4) NOT NULL,
[PriceCurrency] nvarchar(max) NULL,
[PriceUnit] nvarchar(max) NULL,
[ProductImage] nvarchar(max) NULL,
[Quantity] int NOT NULL,
CONSTRAINT [PK_EndParcelDetailProducts] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[EndParcelDetails] (
[OrderNo] nvarchar(max) NULL,
[Id] int IDENTITY(1,1) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DimensionUnit] nvarchar(max) NULL,
[Height] decimal(18,4) NULL,
[Length] decimal(18,4) NULL,
[LogisStatus] int NOT NULL,
[LogisticsOrderCode] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ParcelId] int NULL,
[ParentOrder] nvarchar(max) NULL,
[ParcelType] tinyint NULL,
[Price] decimal(18,4) NULL,
[PriceCurrency] nvarchar(max) NULL,
[PriceUnit] nvarchar(max) NULL,
[ReceiverAddress] nvarchar(max) NULL,
[ReceiverCity] nvarchar(max) NULL,
[ReceiverCountry] nvarchar(max) NULL,
[ReceiverDistrict] nvarchar(max) NULL,
[ReceiverMobile] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NULL,
[ReceiverPhone] nvarchar(max) NULL,
[ReceiverProvince] nvarchar(max) NULL,
[ReceiverStreet] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[SenderAddress] nvarchar(max) NULL,
[SenderCity] nvarchar(max) NULL,
[SenderCountry] nvarchar(max) NULL,
[SenderDistrict] nvarchar(max) NULL,
[SenderMobile] nvarchar(max) NULL,
[SenderName] nvarchar(max) NULL,
[SenderPhone] nvarchar(max) NULL,
[SenderProvince] nvarchar(max) NULL,
[SenderStreet] nvarchar(max) NULL,
[Size] nvarchar(max) NULL,
[TargetWarehouseId] int NULL,
[TrackingNumber] nvarchar(max) NULL,
[Volume] decimal(18,4) NULL,
[VolumeUnit] nvarchar(max) NULL,
[WarehouseId] int NULL,
[Weight] decimal(18,4) NULL,
[WeightUnit] nvarchar(max) NULL,
[Width] decimal(18,4) NULL,
CONSTRAINT [PK_EndParcelDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[EndParcels] (
[Id] int IDENTITY(1,1) NOT NULL,
[BigBagDimensionUnit] nvarchar(max) NULL,
[BigBagHeight] decimal(18,4) NULL,
[BigBagID] nvarchar(max) NULL,
[BigBagLength] decimal(18,4) NULL,
[BigBagWeight] decimal(18,4) NULL,
[BigBagWeightUnit] nvarchar(max) NULL,
[BigBagWidth] decimal(18,4) NULL,
[CreatedById] bigint NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[ParcelQuantity] bigint NULL,
[ParcelStatus] int NOT NULL,
[ParcelType] tinyint NOT NULL,
[WarehouseId] int NULL,
[webSiteId] int NOT NULL,
CONSTRAINT [PK_EndParcels] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Express2AgentSettlements] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CustomerId] bigint NULL,
[ExpressId] uniqueidentifier NOT NULL,
[IsSett] bit NOT NULL,
[SettAmount] decimal(18,4) NULL,
[SettmentByName] nvarchar(max) NULL,
[SettmentOn] datetime NULL,
[WarehouseId] int NULL,
CONSTRAINT [PK_Express2AgentSettlements] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Express2CollectBoxes] (
[ID] tinyint NOT NULL,
[ExpressId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Express2CollectBoxes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Express2ContactInfoes] (
[UniqueId] uniqueidentifier NOT NULL,
[AddressLabel] nvarchar(max) NULL,
[ExpressId] uniqueidentifier NOT NULL,
[ReceiverAddress] nvarchar(max) NULL,
[ReceiverLatSize] decimal(18,4) NULL,
[ReceiverLngSize] decimal(18,4) NULL,
[ReceiverMobile] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NULL,
[SendAddress] nvarchar(max) NULL,
[SendLatSize] decimal(18,4) NULL,
[SendLngSize] decimal(18,4) NULL,
[SendMobile] nvarchar(max) NULL,
[SendName] nvarchar(max) NULL,
CONSTRAINT [PK_Express2ContactInfoes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Express2ImageInfos] (
[UniqueId] uniqueidentifier NOT NULL,
[ExpressId] uniqueidentifier NOT NULL,
[ImageUrl] nvarchar(max) NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_Express2ImageInfos] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressCodDetailRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[ApplyOn] datetime NOT NULL,
[CreateOn] datetime NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CustomerId] bigint NOT NULL,
[EndTime] datetime NULL,
[FileUrl] nvarchar(max) NULL,
[Filtering] nvarchar(max) NULL,
[GenerateOn] datetime NULL,
[IsCod] bit NULL,
[IsDownload] bit NOT NULL,
[IsSettlement] bit NULL,
[Language] nvarchar(max) NULL,
[StartTime] datetime NULL,
CONSTRAINT [PK_ExpressCodDetailRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressNoTraces] (
[ID] tinyint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[IsApi] bit NULL,
[KDNiaoCode] nvarchar(max) NULL,
[SignInOn] datetime NULL,
[Traces] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CompanyId] bigint NULL,
[SendAddress] nvarchar(max) NULL,
[Province] nvarchar(max) NULL,
[City] nvarchar(max) NULL,
CONSTRAINT [PK_ExpressNoTraces] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressOperationTraces] (
[MessageEtoJsonString] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ExpressId] uniqueidentifier NOT NULL,
[ExpressStatuId] tinyint NOT NULL,
[OperationName] nvarchar(max) NULL,
[OperationOn] datetime NOT NULL,
[TargetWarehouseId] int NULL,
[WarehouseId] int NULL,
CONSTRAINT [PK_ExpressOperationTraces] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressOrder2Attributes] (
[ID] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ExpressOrderId] bigint NOT NULL,
[PackageCount] int NOT NULL,
[PackageHeight] int NOT NULL,
[PackageLength] int NOT NULL,
[PackageWidth] int NOT NULL,
[Remark] nvarchar(max) NULL,
[Volume] decimal(18,4) NULL,
[Weight] decimal(18,4) NULL,
CONSTRAINT [PK_ExpressOrder2Attributes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExpressOrder2Distincts] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ExpressOrderId] bigint NOT NULL,
CONSTRAINT [PK_ExpressOrder2Distincts] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressPackageItems] (
[UniqueId] uniqueidentifier NOT NULL,
[ExpressId] uniqueidentifier NOT NULL,
[ItemName] nvarchar(max) NULL,
[PackageCount] int NOT NULL,
CONSTRAINT [PK_ExpressPackageItems] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressPackageTemplates] (
[UniqueId] int IDENTITY(1,1) NOT NULL,
[CreatedOn] datetime NOT NULL,
[PackageAmount] decimal(18,4) NOT NULL,
[PackageName] nvarchar(max) NULL,
[PackageQuota] int NULL,
[PackageType] int NOT NULL,
[Remark] nvarchar(max) NULL,
[UseScope] nvarchar(max) NULL,
[ValidityDays] float NOT NULL,
CONSTRAINT [PK_ExpressPackageTemplates] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressPaymentRecord2Items] (
[UniqueId] uniqueidentifier NOT NULL,
[FeeId] uniqueidentifier NULL,
[PaymentRecordId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_ExpressPaymentRecord2Items] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressPaymentRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[ChargeUniqueId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[ExpressId] uniqueidentifier NOT NULL,
[ExpressTempOrderId] bigint NOT NULL,
[ExpressTempOrderTypeId] tinyint NOT NULL,
[ExpressTemplateId] int NOT NULL,
[IsAgent] bit NOT NULL,
[PayById] bigint NULL,
[PayByName] nvarchar(max) NULL,
[PayCustomerId] bigint NOT NULL,
[PayOn] datetime NULL,
[PaymentTypeId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[StatuId] tinyint NOT NULL,
CONSTRAINT [PK_ExpressPaymentRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ExpressPlatforms] (
[ID] tinyint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[PlatformType] int NOT NULL,
[StartWarehouseId] int NULL,
CONSTRAINT [PK_ExpressPlatforms] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceAccountBalanceDetails] (
[ID] tinyint NOT NULL,
[BalanceDate] datetime NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_FinanceAccountBalanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceAccountRelations] (
[ID] tinyint NOT NULL,
[FinanceAccountBankId] uniqueidentifier NOT NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
[IsDefault] bit NOT NULL,
CONSTRAINT [PK_FinanceAccountRelations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceCloseAccounts] (
[ID] tinyint NOT NULL,
[CloseTime] datetime NULL,
[CloseTypeId] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[StatuId] tinyint NOT NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_FinanceCloseAccounts] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceSettlementCenterDetails] (
[ID] uniqueidentifier NOT NULL,
[Credit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Debit] decimal(18,4) NULL,
[FeeItem] tinyint NOT NULL,
[OperationTime] datetime NULL,
[SettlementId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_FinanceSettlementCenterDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FinanceSettlementCenters] (
[ID] uniqueidentifier NOT NULL,
[BusinessId] uniqueidentifier NOT NULL,
[CompanyID] uniqueidentifier NOT NULL,
[CompanyName] nvarchar(max) NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerID] uniqueidentifier NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[OperationTime] datetime NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[StatuID] int NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_FinanceSettlementCenters] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[HSCodeInfos] (
[Id] uniqueidentifier NOT NULL,
[ParentId] uniqueidentifier NOT NULL,
[HSName] nvarchar(max) NULL,
[HSCode] nvarchar(max) NULL,
[IsLeaf] bit NOT NULL,
[IsSupervise] bit NOT NULL,
[DefaultUnit] tinyint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_HSCodeInfos] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[IPPools] (
[ID] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[IP] nvarchar(max) NULL,
[ModifiedOn] datetime NOT NULL,
[Scope] int NOT NULL,
[Status] tinyint NOT NULL,
CONSTRAINT [PK_IPPools] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ImageAnalysisRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[BussinessId] uniqueidentifier NOT NULL,
[IsSystem] bit NOT NULL,
[JsonContext] nvarchar(max) NULL,
[JsonValue] nvarchar(max) NULL,
[OperationByName] nvarchar(max) NULL,
[OperationTime] datetime NULL,
[SourceId] int NULL,
[TypeId] tinyint NOT NULL,
[ValueStr] nvarchar(max) NULL,
CONSTRAINT [PK_ImageAnalysisRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[InsurancePriceRules] (
[ID] tinyint NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[EndAmount] decimal(18,4) NULL,
[FixedPrice] decimal(18,4) NULL,
[FixedRate] decimal(18,4) NULL,
[StartAmount] decimal(18,4) NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_InsurancePriceRules] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[InterceptPackageRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[IsLock] bit NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_InterceptPackageRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Invoices2StockNotices] (
[UniqueId] uniqueidentifier NOT NULL,
[InvoiceId] uniqueidentifier NOT NULL,
[NoticeId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Invoices2StockNotices] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Invoices2Transnationals] (
[UniqueId] uniqueidentifier NOT NULL,
[InvoiceId] uniqueidentifier NOT NULL,
[TransnationalId] bigint NOT NULL,
CONSTRAINT [PK_Invoices2Transnationals] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Item2Replacement] (
[ID] tinyint NOT NULL,
[ItemId] bigint NOT NULL,
[ReplacementUrl] nvarchar(max) NULL,
CONSTRAINT [PK_Item2Replacement] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LogisticsOperationRecords] (
[ID] uniqueidentifier NOT NULL,
[BoxTypeId] tinyint NULL,
[ExecutedOn] datetime NULL,
[IP] nvarchar(max) NULL,
[OperationById] bigint NOT NULL,
[OperationByName] nvarchar(max) NULL,
[OperationOn] datetime NOT NULL,
[OperationTypeId] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[StorageId] bigint NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_LogisticsOperationRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LogisticsRefusedPackages] (
[ID] tinyint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[IsNomal] bit NOT NULL,
CONSTRAINT [PK_LogisticsRefusedPackages] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [trade].[Mails2SyncOrders] (
[ID] uniqueidentifier NOT NULL,
[IsSync] bit NOT NULL,
[LogisticsCompany] nvarchar(max) NULL,
[LogisticsNo] nvarchar(max) NULL,
[MallID] int NOT NULL,
[OutID] nvarchar(max) NULL,
[SendOn] datetime NOT NULL,
CONSTRAINT [PK_Mails2SyncOrders] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MakePayment2Order] (
[ID] uniqueidentifier NOT NULL,
[CreatedByID] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ItemID] bigint NULL,
[LocalDifference] decimal(18,4) NOT NULL,
[MakePaymentStatuId] tinyint NULL,
[MakePaymentTypeId] tinyint NOT NULL,
[NewPrice] decimal(18,4) NULL,
[OldPrice] decimal(18,4) NOT NULL,
[OperationById] bigint NOT NULL,
[OperationByName] nvarchar(max) NULL,
[OperationStatus] tinyint NULL,
[OperationTime] datetime NULL,
[OrderID] bigint NOT NULL,
[ReasonTypeID] tinyint NOT NULL,
[ShopID] bigint NULL,
CONSTRAINT [PK_MakePayment2Order] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MemberDayDiscountRules] (
[ID] tinyint NOT NULL,
[Discount] decimal(18,4) NULL,
[DiscountType] int NOT NULL,
[EndValue] decimal(18,4) NOT NULL,
[RuleType] int NOT NULL,
[StartValue] decimal(18,4) NOT NULL,
CONSTRAINT [PK_MemberDayDiscountRules] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MessagePushTasks] (
[UniqueId] uniqueidentifier NOT NULL,
[BussinessId] uniqueidentifier NULL,
[CnMessage] nvarchar(max) NULL,
[CreateTimestamp] nvarchar(max) NULL,
[CreatedBy] bigint NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[EnMessage] nvarchar(max) NULL,
[IsDesCustomer] bit NOT NULL,
[IsRun] bit NOT NULL,
[Message] nvarchar(max) NULL,
[NoticeTypeId] tinyint NOT NULL,
[PushType] nvarchar(max) NULL,
[TaskFinishOn] datetime NULL,
[TaskTypeId] tinyint NOT NULL,
[Title] nvarchar(max) NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_MessagePushTasks] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [trade].[Order2Discounts] (
[Id] uniqueidentifier NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[DiscountAmount] decimal(18,4) NULL,
[DiscountId] nvarchar(max) NOT NULL,
[DiscountTypeId] int NOT NULL,
[OrderId] bigint NULL,
[Remark] nvarchar(max) NULL,
[IsDeleted] bit NOT NULL DEFAULT 0,
CONSTRAINT [PK_Order2Discounts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[Order2Distincts] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[OrderNo] nvarchar(max) NULL,
CONSTRAINT [PK_Order2Distincts] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Order2IP] (
[ID] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[IP] nvarchar(max) NULL,
[OrderId] uniqueidentifier NOT NULL,
[OrderType] int NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_Order2IP] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [trade].[OrderItem2Discounts] (
[Id] uniqueidentifier NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[DiscountPrice] decimal(18,4) NOT NULL,
[OriginalPrice] decimal(18,4) NOT NULL,
[ParentId] uniqueidentifier NOT NULL,
[ItemId] bigint NULL,
CONSTRAINT [PK_OrderItem2Discounts] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[OrderItemDeclaredInfos] (
[Id] uniqueidentifier NOT NULL,
[HSCode] nvarchar(max) NULL,
[OrderItemId] bigint NOT NULL,
[ProductDescription] nvarchar(max) NULL,
[DeclaredName] nvarchar(max) NULL,
[Unit] tinyint NULL,
[CreatedOn] datetime NULL,
CONSTRAINT [PK_OrderItemDeclaredInfos] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[OrderSyncTraces] (
[ID] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[HtmlResult] nvarchar(max) NULL,
[TradeOutSN] nvarchar(max) NULL,
CONSTRAINT [PK_OrderSyncTraces] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OwnerCustomer2NetworkWarehouse] (
[WarehouseId] int IDENTITY(1,1) NOT NULL,
[OwnerCustomerId] bigint NULL,
[UserId] int NOT NULL,
CONSTRAINT [PK_OwnerCustomer2NetworkWarehouse] PRIMARY KEY ([WarehouseId])
)
GO
CREATE TABLE [dbo].[PSIMessageDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[DateOfManufacture] nvarchar(max) NULL,
[Height] decimal(18,4) NOT NULL,
[Length] decimal(18,4) NOT NULL,
[ProductName] nvarchar(max) NOT NULL,
[ProductSKU] nvarchar(max) NULL,
[ProductUnit] nvarchar(max) NULL,
[Quantity] int NOT NULL,
[RecordUniqueId] uniqueidentifier NOT NULL,
[Weight] decimal(18,4) NULL,
[Width] decimal(18,4) NOT NULL,
CONSTRAINT [PK_PSIMessageDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PSIMessageRecords] (
[ModifiedOn] datetime NULL,
[UnSuccessReason] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ConsumeStatus] int NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[ExpressId] bigint NOT NULL,
[PSICreatedByName] nvarchar(max) NULL,
[StockOutDetailUniqueId] uniqueidentifier NOT NULL,
[TransferNO] nvarchar(max) NULL,
[TransportPackageUniqueId] uniqueidentifier NOT NULL,
[TransportType] tinyint NOT NULL,
CONSTRAINT [PK_PSIMessageRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PackageCombineDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[ExpressOrderId] bigint NOT NULL,
[RecordId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_PackageCombineDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PackageCombineRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[CalculateFreight] datetime NULL,
[CreatedByName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[EndTime] datetime NOT NULL,
[IsEnd] bit NOT NULL,
[Remark] nvarchar(max) NULL,
[StartTime] datetime NOT NULL,
[StockOutOn] datetime NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_PackageCombineRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PackageItem2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[BusinessTypeId] tinyint NOT NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[FeeItem] tinyint NOT NULL,
[FeeRate] int NULL,
[GoodAmount] decimal(18,4) NULL,
[OperationTime] datetime NULL,
[PackageId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_PackageItem2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PackageSignRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[CompanyId] bigint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[IsSync] bit NOT NULL,
[SignInById] bigint NOT NULL,
[SignInByName] nvarchar(max) NULL,
[SignInOn] datetime NOT NULL,
[WarehouseId] int NOT NULL,
[Weight] decimal(18,4) NULL,
CONSTRAINT [PK_PackageSignRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PackageStockInDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[GoodName] nvarchar(max) NULL,
[PackageCount] int NOT NULL,
[PackageHeight] decimal(18,4) NULL,
[PackageId] uniqueidentifier NOT NULL,
[PackageLength] decimal(18,4) NULL,
[PackageWidth] decimal(18,4) NULL,
[Quantity] int NULL,
[Remark] nvarchar(max) NULL,
[TotalVolume] decimal(18,4) NULL,
[TotalWeight] decimal(18,4) NULL,
CONSTRAINT [PK_PackageStockInDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PackageStockInRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxCost] decimal(18,4) NULL,
[BoxTypeId] tinyint NULL,
[CalculateFreightTypeId] int NULL,
[CategoryId] tinyint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[DeliveryTypeId] int NULL,
[EmployeeNo] nvarchar(max) NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[ExpressOrderId] bigint NOT NULL,
[FreightTypeId] tinyint NULL,
[GoodTypeId] int NOT NULL,
[IsAsync] bit NOT NULL,
[IsDisService] bit NOT NULL,
[LocationId] bigint NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PackageTypeId] int NOT NULL,
[StockInById] bigint NOT NULL,
[StockInByName] nvarchar(max) NULL,
[StockInDataId] int NOT NULL,
[StockInOn] datetime NOT NULL,
[StorageInReason] nvarchar(max) NULL,
[TargetWarehouseId] int NOT NULL,
[VipCode] nvarchar(max) NULL,
[VipCustomerId] bigint NOT NULL,
[VipUserId] int NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_PackageStockInRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PackageStockInSerialNos] (
[ID] tinyint NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[PackageDetailId] uniqueidentifier NOT NULL,
[PackageId] uniqueidentifier NOT NULL,
[StockInSerialNo] nvarchar(max) NOT NULL,
[StockOutSerialNo] nvarchar(max) NULL,
CONSTRAINT [PK_PackageStockInSerialNos] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PlatformSignFailedReasons] (
[ID] tinyint NOT NULL,
[PlatformType] int NOT NULL,
[FailedStatus] nvarchar(max) NULL,
[FailedReasons] nvarchar(max) NULL,
[FailedKhReasons] nvarchar(max) NULL,
[FailedEnReasons] nvarchar(max) NULL,
CONSTRAINT [PK_PlatformSignFailedReasons] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PlatformUpdateTagetWarehouses] (
[CreatedByName] nvarchar(max) NULL,
[CreatedById] bigint NULL,
[CreatedOn] datetime NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CityName] nvarchar(max) NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[DetailAddress] nvarchar(max) NULL,
[DistrictName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NULL,
[ModifiedOn] datetime NULL,
[NewWarehouseId] int NOT NULL,
[OldWarehouseId] bigint NOT NULL,
[OrderNo] nvarchar(max) NULL,
[OrderType] int NOT NULL,
[ProcessStatus] tinyint NOT NULL,
[ProvinceName] nvarchar(max) NOT NULL,
[ReceiverName] nvarchar(max) NULL,
[ReceiverPhone] nvarchar(max) NULL,
CONSTRAINT [PK_PlatformUpdateTagetWarehouses] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[ProductClickQuantities] (
[Id] uniqueidentifier NOT NULL,
[CreateById] bigint NOT NULL,
[CreateOn] datetime NULL,
[ProductId] bigint NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_ProductClickQuantities] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[PurchaseOrder2FinanceOperations] (
[ID] uniqueidentifier NOT NULL,
[FinanceAmountId] uniqueidentifier NOT NULL,
[OperationById] bigint NOT NULL,
[OperationByName] nvarchar(max) NULL,
[OperationTime] datetime NULL,
[OperationTypeId] int NOT NULL,
[PurchaseAmount] decimal(18,4) NULL,
[PurchaseOrderId] bigint NOT NULL,
[RecordId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_PurchaseOrder2FinanceOperations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseOrder2OutTrades] (
[UniqueId] uniqueidentifier NOT NULL,
[AmountDetails] nvarchar(max) NULL,
[CurrencyCode] nvarchar(max) NULL,
[MallAgentAccountsId] bigint NOT NULL,
[OutPaySn] nvarchar(max) NULL,
[OutTradeSn] nvarchar(max) NULL,
[PurchaseAmount] decimal(18,4) NULL,
[PurchaseOrderId] bigint NOT NULL,
CONSTRAINT [PK_PurchaseOrder2OutTrades] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PurchaseOrder2Settlements] (
[UniqueId] uniqueidentifier NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[ServiceCharge] decimal(18,4) NULL,
[SettlementId] uniqueidentifier NOT NULL,
[SettlementOn] datetime NULL,
[ShopId] bigint NOT NULL,
[StatuId] tinyint NOT NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_PurchaseOrder2Settlements] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[PurchaseOrderFinanceAmountRecords] (
[RecordId] uniqueidentifier NOT NULL,
[AccountId] uniqueidentifier NOT NULL,
[AccountingTime] datetime NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[Credit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
[FinanceTypeId] int NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PaymentOn] datetime NULL,
[PurchaseAccountId] uniqueidentifier NULL,
[SerialNo] nvarchar(max) NULL,
[TotalAmount] decimal(18,4) NULL,
CONSTRAINT [PK_PurchaseOrderFinanceAmountRecords] PRIMARY KEY ([RecordId])
)
GO
CREATE TABLE [dbo].[RepurchaseOrderItems] (
[ID] uniqueidentifier NOT NULL,
[OldShopId] bigint NULL,
[OrderItemId] bigint NOT NULL,
[RepurchaseId] uniqueidentifier NOT NULL,
[Url] nvarchar(max) NULL,
CONSTRAINT [PK_RepurchaseOrderItems] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RepurchaseOrders] (
[ID] uniqueidentifier NOT NULL,
[InitiatorById] bigint NOT NULL,
[InitiatorByName] nvarchar(max) NULL,
[InitiatorOn] datetime NULL,
[OrderId] bigint NOT NULL,
[ReasonTypeID] tinyint NOT NULL,
[RepurchasedById] bigint NOT NULL,
[RepurchasedName] nvarchar(max) NULL,
[RepurchasedOn] datetime NULL,
CONSTRAINT [PK_RepurchaseOrders] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SerialBasicInfoSettings] (
[UniqueId] uniqueidentifier NOT NULL,
[AuditStatuId] tinyint NOT NULL,
[AuditedById] bigint NULL,
[AuditedByName] nvarchar(max) NULL,
[AuditedOn] datetime NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[Height] decimal(18,4) NULL,
[ImageUrl] nvarchar(max) NULL,
[InterFreightAmount] decimal(18,4) NULL,
[LastHeight] decimal(18,4) NULL,
[LastInterFreightAmount] decimal(18,4) NULL,
[LastLength] decimal(18,4) NULL,
[LastVolume] decimal(18,4) NULL,
[LastWeight] decimal(18,4) NULL,
[LastWidth] decimal(18,4) NULL,
[Length] decimal(18,4) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[TypeId] tinyint NOT NULL,
[Volume] decimal(18,4) NULL,
[WarehouseId] int NOT NULL,
[Weight] decimal(18,4) NULL,
[Width] decimal(18,4) NULL,
CONSTRAINT [PK_SerialBasicInfoSettings] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[SessionConfigs] (
[ID] tinyint NOT NULL,
[ChannelType] nvarchar(max) NULL,
[ExpiredHours] int NOT NULL,
[RefreshExpiredHours] int NULL,
CONSTRAINT [PK_SessionConfigs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Settlement2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[Credit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Debit] decimal(18,4) NULL,
[FeeItem] tinyint NOT NULL,
[OperationOn] datetime NOT NULL,
[PurchaseItemId] bigint NULL,
[SettlementId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Settlement2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockInOrder2DeclareDetails] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeclaredName] nvarchar(max) NULL,
[DetailUniqueId] uniqueidentifier NOT NULL,
[HSCode] nvarchar(max) NULL,
[IsNegative] bit NOT NULL,
[OrderItemId] bigint NOT NULL,
[Price] decimal(18,4) NOT NULL,
[ProductDescription] nvarchar(max) NULL,
[Quantity] int NOT NULL,
[Unit] tinyint NULL,
[UsdPrice] decimal(18,4) NOT NULL,
CONSTRAINT [PK_StockInOrder2DeclareDetails] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[StockInOrderPrintBoxDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[PringBoxNo] nvarchar(max) NULL,
[PrintCollectNo] nvarchar(max) NULL,
[StockInSerialNo] nvarchar(max) NOT NULL,
CONSTRAINT [PK_StockInOrderPrintBoxDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutBox2CollectBoxes] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CollectUniqueId] uniqueidentifier NULL,
CONSTRAINT [PK_StockOutBox2CollectBoxes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutBoxDiscountAmounts] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DiscountAmount] decimal(18,4) NULL,
[OriginalAmount] decimal(18,4) NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_StockOutBoxDiscountAmounts] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutBoxExtends] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[IsSpecBox] bit NOT NULL,
[Remark] nvarchar(max) NULL,
[SpecialPricingTypeId] int NULL,
CONSTRAINT [PK_StockOutBoxExtends] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutBoxes2Settlements] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCost] decimal(18,4) NOT NULL,
[FeeAmount] decimal(18,4) NULL,
[FeeRate] decimal(18,4) NULL,
[ProfitAmount] decimal(18,4) NOT NULL,
[Remark] nvarchar(max) NULL,
[SettlementByName] nvarchar(max) NULL,
[SettlementCost] decimal(18,4) NOT NULL,
[SettlementOn] datetime NULL,
CONSTRAINT [PK_StockOutBoxes2Settlements] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutBoxesOperationRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[OperationType] smallint NOT NULL,
[Remark] nvarchar(max) NULL,
[TargetWarehouseId] bigint NULL,
[WarehouseId] bigint NOT NULL,
CONSTRAINT [PK_StockOutBoxesOperationRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutCarOperationRecords] (
[RecordId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[OperationTypeId] tinyint NOT NULL,
CONSTRAINT [PK_StockOutCarOperationRecords] PRIMARY KEY ([RecordId])
)
GO
CREATE TABLE [dbo].[StockOutCarRecords] (
[RecordId] uniqueidentifier NOT NULL,
[AbroadOrderNo] nvarchar(max) NULL,
[AbroadReceiveById] bigint NULL,
[AbroadReceiveByName] nvarchar(max) NULL,
[AbroadReceiveOn] datetime NULL,
[CreatedOn] datetime NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[OutOperationTime] datetime NOT NULL,
[RecordTypeId] tinyint NULL,
[TargetStorageId] bigint NOT NULL,
[TargetWarehouseId] int NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_StockOutCarRecords] PRIMARY KEY ([RecordId])
)
GO
CREATE TABLE [dbo].[StockOutCarRecords2Lock] (
[ID] tinyint NOT NULL,
[LockStatus] int NOT NULL,
[RecordId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StockOutCarRecords2Lock] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutCarRecordsMapNodes] (
[ID] int IDENTITY(1,1) NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[IsDelete] int NOT NULL,
[NodeEnumValue] int NOT NULL,
[NodeOccurrenceTime] datetime NULL,
[RecordId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueID] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StockOutCarRecordsMapNodes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutCheck2CarRecords] (
[ID] tinyint NOT NULL,
[CardRecordId] uniqueidentifier NOT NULL,
[CheckUniqueId] uniqueidentifier NULL,
CONSTRAINT [PK_StockOutCheck2CarRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutCollect2AbroadCardRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[BusinessNo] nvarchar(max) NULL,
[CollectUniqueId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[DeviceId] nvarchar(max) NULL,
[ImgUrl] nvarchar(max) NULL,
[MergeNO] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ParentId] uniqueidentifier NULL,
[RecordId] uniqueidentifier NOT NULL,
[RemoveReason] nvarchar(max) NULL,
[TransferSignUniqueId] uniqueidentifier NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_StockOutCollect2AbroadCardRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutCollect2ReceiveRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[CTWOrderNo] nvarchar(max) NULL,
[CollectUniqueId] uniqueidentifier NULL,
[PayFreightById] bigint NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[RecordId] uniqueidentifier NULL,
[SettlementCost] decimal(18,4) NULL,
[SettlementVolume] decimal(18,4) NULL,
[SettlementWeight] decimal(18,4) NOT NULL,
[SignByName] nvarchar(max) NULL,
[SignInById] bigint NULL,
[SignInOn] datetime NULL,
[StorageId] bigint NULL,
[TargetWarehouseId] int NULL,
[Voulme] decimal(18,4) NOT NULL,
[Weight] decimal(18,4) NULL,
CONSTRAINT [PK_StockOutCollect2ReceiveRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutNoticeFreightRecords] (
[ID] tinyint NOT NULL,
[CompanyId] tinyint NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CustomerCurrencyCode] nvarchar(max) NULL,
[CustomerFreightAmount] decimal(18,4) NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[FreightAmount] decimal(18,4) NULL,
[NoticeID] uniqueidentifier NOT NULL,
[UniqueID] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StockOutNoticeFreightRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StoragesMapAbilities] (
[ID] tinyint NOT NULL,
[DeletionStateCode] bit NOT NULL,
[StorageAbilityEnumValue] tinyint NOT NULL,
[StorageId] bigint NOT NULL,
CONSTRAINT [PK_StoragesMapAbilities] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SyncAccountLogs] (
[ID] uniqueidentifier NOT NULL,
[LoginIP] nvarchar(max) NULL,
[SyncAccount] nvarchar(max) NULL,
[SyncEndTime] datetime NULL,
[SyncStartTime] datetime NULL,
CONSTRAINT [PK_SyncAccountLogs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SyncAliOrderRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[AlipayNo] nvarchar(max) NULL,
[Amount] decimal(18,4) NOT NULL,
[ExpressCompany] nvarchar(max) NULL,
[ExpressMsg] nvarchar(max) NULL,
[ExpressNo] nvarchar(max) NULL,
[Freight] decimal(18,4) NOT NULL,
[LastSyncOn] datetime NULL,
[OutTradeSN] nvarchar(max) NOT NULL,
[PaymentOn] datetime NULL,
[Status] nvarchar(max) NOT NULL,
CONSTRAINT [PK_SyncAliOrderRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[SyncOrderEmails] (
[ID] tinyint NOT NULL,
[Email] nvarchar(max) NULL,
[IMAPService] nvarchar(max) NULL,
[IsSSL] bit NOT NULL,
[Password] nvarchar(max) NOT NULL,
[Port] int NOT NULL,
CONSTRAINT [PK_SyncOrderEmails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SyncUserConfigs] (
[ID] tinyint NOT NULL,
[FixedMallId] bigint NOT NULL,
[IsAirFirst] bit NOT NULL,
[UserId] int NOT NULL,
[UserName] nvarchar(max) NULL,
CONSTRAINT [PK_SyncUserConfigs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TempStockInOrders] (
[StockInOrderId] bigint IDENTITY(1,1) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[ExpressOrderId] bigint NOT NULL,
[PackageSourceId] tinyint NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[StockInOrderUniqueId] uniqueidentifier NOT NULL,
[StockInSerialNo] nvarchar(max) NOT NULL,
[TargetWarehouseId] int NULL,
[TransnationalFreightTypes] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[VipCode] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_TempStockInOrders] PRIMARY KEY ([StockInOrderId])
)
GO
CREATE TABLE [dbo].[TemplatePushChannels] (
[ID] tinyint NOT NULL,
[PushType] nvarchar(max) NULL,
[TemplateId] bigint NOT NULL,
CONSTRAINT [PK_TemplatePushChannels] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TemuImportRecords] (
[BoxWeight] decimal(18,4) NOT NULL,
[ProductName] nvarchar(200) NULL,
[BoxNum] int NOT NULL,
[CollectionWeight] decimal(18,4) NOT NULL,
[BoxSerialNo] nvarchar(100) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CollectionNo] nvarchar(max) NULL,
[ConsumeStatus] bit NOT NULL,
[UnSuccessReason] nvarchar(max) NULL,
CONSTRAINT [PK_TemuImportRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransferBoxConfirms] (
[UniqueId] uniqueidentifier NOT NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[StatuId] int NOT NULL,
[TargetWarehouseId] int NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_TransferBoxConfirms] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransferBoxDetails] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxId] bigint NOT NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[StockOutOn] datetime NULL,
[TransferId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_TransferBoxDetails] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransferOperationLogs] (
[UniqueId] uniqueidentifier NOT NULL,
[BusinessUniqueId] uniqueidentifier NOT NULL,
[OperationById] bigint NOT NULL,
[OperationByName] nvarchar(max) NULL,
[OperationOn] datetime NOT NULL,
[OperationType] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_TransferOperationLogs] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransferSignRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[BusinessEnumValue] tinyint NOT NULL,
[BusinessOrderNo] nvarchar(max) NULL,
[BusinessUniqueId] uniqueidentifier NOT NULL,
[CarTypeEnumValue] tinyint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] bit NOT NULL,
[IsAloneCreated] bit NOT NULL,
[IsShare] bit NOT NULL,
[LastModifiedById] bigint NOT NULL,
[LastModifiedByName] nvarchar(max) NULL,
[LastModifiedOn] datetime NULL,
[MappingCollectUniqueId] uniqueidentifier NULL,
[MergeParentUniqueId] uniqueidentifier NULL,
[SignStorageId] bigint NOT NULL,
[SignWarehouseId] int NOT NULL,
[StatusEnumValue] tinyint NOT NULL,
[TargetStorageId] bigint NULL,
[TargetWarehouseId] int NULL,
CONSTRAINT [PK_TransferSignRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransnationalExpressSignFaileds] (
[UniqueId] uniqueidentifier NOT NULL,
[CreateOn] datetime NOT NULL,
[CreatedById] int NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[FailedNumber] int NOT NULL,
[FailedOn] datetime NULL,
[FailedReasons] nvarchar(max) NULL,
[FailedStatus] nvarchar(max) NULL,
[IsSend] bit NOT NULL,
[OrderNo] nvarchar(max) NULL,
[TransnationalId] bigint NOT NULL,
CONSTRAINT [PK_TransnationalExpressSignFaileds] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransnationalOrder2Comments] (
[Id] uniqueidentifier NOT NULL,
[CommentId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[TransnationalId] bigint NOT NULL,
CONSTRAINT [PK_TransnationalOrder2Comments] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[TransnationalOrder2PickingHandOvers] (
[UniqueId] uniqueidentifier NOT NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PrintedById] bigint NOT NULL,
[PrintedByName] nvarchar(max) NULL,
[PrintedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[StatuId] tinyint NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_TransnationalOrder2PickingHandOvers] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransnationalOrderApproveResultSnaps] (
[UniqueId] uniqueidentifier NOT NULL,
[OperationById] bigint NOT NULL,
[OperationByName] nvarchar(max) NULL,
[OperationTime] datetime NULL,
[OrdeStatusId] tinyint NOT NULL,
[TransnationalId] bigint NOT NULL,
CONSTRAINT [PK_TransnationalOrderApproveResultSnaps] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [logistics].[TransnationalOrderOperationRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[BusinessId] uniqueidentifier NULL,
[OperationById] bigint NOT NULL,
[OperationByName] nvarchar(max) NULL,
[OperationTime] datetime NOT NULL,
[ReasonId] tinyint NULL,
[Remark] nvarchar(max) NULL,
[TransnationalId] bigint NOT NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_TransnationalOrderOperationRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransportPackage2VVipSubUsers] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NULL,
[DefalutOutDay] int NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[PackageId] uniqueidentifier NOT NULL,
[VVipCustomerId] bigint NOT NULL,
[VVipUserId] int NOT NULL,
CONSTRAINT [PK_TransportPackage2VVipSubUsers] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransportPackageAndWarehouseRelations] (
[ID] tinyint NOT NULL,
[SourceTypeId] tinyint NOT NULL,
[WarehouseId] int NOT NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_TransportPackageAndWarehouseRelations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TransportPackageConfigurations] (
[ID] tinyint NOT NULL,
[SourceTypeId] int NOT NULL,
[WebsiteId] int NOT NULL,
CONSTRAINT [PK_TransportPackageConfigurations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TransportPackageExtends] (
[UniqueId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[LatSize] nvarchar(max) NOT NULL,
[LngSize] nvarchar(max) NOT NULL,
[PackageId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
[StorageInReason] nvarchar(max) NULL,
CONSTRAINT [PK_TransportPackageExtends] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransportPackageItems] (
[UniqueId] uniqueidentifier NOT NULL,
[E3CataCode] nvarchar(max) NULL,
[GoodName] nvarchar(max) NULL,
[PackType] tinyint NOT NULL,
[PackageCount] int NULL,
[PackageHeight] decimal(18,4) NULL,
[PackageId] uniqueidentifier NOT NULL,
[PackageLength] decimal(18,4) NULL,
[PackageWidth] decimal(18,4) NULL,
[ProductImage] nvarchar(max) NULL,
[QcGoodName] nvarchar(max) NULL,
[Quantity] int NULL,
[Remark] nvarchar(max) NULL,
[SignQuantity] int NULL,
[TotalVolume] decimal(18,4) NULL,
[TotalWeight] decimal(18,4) NULL,
CONSTRAINT [PK_TransportPackageItems] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[TransportPackageTraces] (
[ID] uniqueidentifier NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[OperationByName] nvarchar(max) NULL,
[OperationTime] datetime NULL,
[PackageId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[TypeId] tinyint NOT NULL,
CONSTRAINT [PK_TransportPackageTraces] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[UnownedBoxRecords] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
CONSTRAINT [PK_UnownedBoxRecords] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[User2AssignOrders] (
[UniqueId] uniqueidentifier NOT NULL,
[AssignTypeId] int NOT NULL,
[JobStatuId] int NOT NULL,
[OperationByName] nvarchar(max) NULL,
[OperationTime] datetime NULL,
[UserId] int NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_User2AssignOrders] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[UserProfiles] (
[ID] tinyint NOT NULL,
[UserId] bigint NOT NULL,
CONSTRAINT [PK_UserProfiles] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[UtmOrderRelations] (
[Id] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[OrderId] uniqueidentifier NOT NULL,
[UtmId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_UtmOrderRelations] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[UtmTraces] (
[Id] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerId] bigint NOT NULL,
[ExtraProperties] nvarchar(max) NULL,
[Source] tinyint NOT NULL,
CONSTRAINT [PK_UtmTraces] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[VVipUser2Customers] (
[CustomerId] bigint IDENTITY(1,1) NOT NULL,
[IsCombine] bit NOT NULL,
[VVipCode] nvarchar(max) NULL,
CONSTRAINT [PK_VVipUser2Customers] PRIMARY KEY ([CustomerId])
)
GO
CREATE TABLE [dbo].[WeChatConfigurations] (
[ID] tinyint NOT NULL,
[AccessToken] nvarchar(max) NULL,
[WeChatName] nvarchar(max) NULL,
CONSTRAINT [PK_WeChatConfigurations] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[LogisticsCompanyPaymentModes1] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_LogisticsCompanyPaymentModes1] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MakePaymentStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_MakePaymentStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[MemberOrdersStatus] (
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
CONSTRAINT [PK_MemberOrdersStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MenuTypes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_MenuTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[MessageTypes] (
[ID] int IDENTITY(1,1) NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_MessageTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[NativeStockOutModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_NativeStockOutModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OrderCancellationReasons] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_OrderCancellationReasons] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OrderChargeStates] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_OrderChargeStates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OrderItemsAuditTypes] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
CONSTRAINT [PK_OrderItemsAuditTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OrganizationTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_OrganizationTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OriginTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_OriginTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OwnerStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_OwnerStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PackageDeletionReasons] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PackageDeletionReasons] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PackagePaymentStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PackagePaymentStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[PackageReceiveFreightModes] (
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
CONSTRAINT [PK_PackageReceiveFreightModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PackageSources] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_PackageSources] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PackageStatus] (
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
CONSTRAINT [PK_PackageStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PayAccountTypes] (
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
CONSTRAINT [PK_PayAccountTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[PaymentModes] (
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
CONSTRAINT [PK_PaymentModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PaymentResults] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PaymentResults] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PayTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PayTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PenetrationStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PenetrationStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PrintStatus] (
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
CONSTRAINT [PK_PrintStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ProductRecommendMethods] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ProductRecommendMethods] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ProductRecommendStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ProductRecommendStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ProductSaleStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ProductSaleStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseExtraGoodsStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PurchaseExtraGoodsStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseFinancialStatus] (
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
CONSTRAINT [PK_PurchaseFinancialStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseGoodsStatus] (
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
CONSTRAINT [PK_PurchaseGoodsStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseOrderSources] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_PurchaseOrderSources] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[PurchaseOrderTypes] (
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
CONSTRAINT [PK_PurchaseOrderTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[QuestionTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_QuestionTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReceptionStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
CONSTRAINT [PK_ReceptionStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RefundAuditSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_RefundAuditSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[RefundIncomeStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_RefundIncomeStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[RefundPaymentStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_RefundPaymentStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [DIC].[RefundReasons] (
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
CONSTRAINT [PK_RefundReasons] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RegisterCardStates] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RegisterCardStates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[RegularRules] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_RegularRules] PRIMARY KEY ([ID])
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
CREATE TABLE [dbo].[ReplaceProperties] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ReplaceProperties] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReportTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ReportTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnCustomerFinancialStatus] (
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
CONSTRAINT [PK_ReturnCustomerFinancialStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnFinancialStatus] (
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
CONSTRAINT [PK_ReturnFinancialStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnFreightPayModes] (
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
CONSTRAINT [PK_ReturnFreightPayModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnOrderAuditStatus] (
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
CONSTRAINT [PK_ReturnOrderAuditStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnOrderItemStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ReturnOrderItemStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnOrderModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ReturnOrderModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnOrderSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ReturnOrderSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnOrderStatus] (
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
CONSTRAINT [PK_ReturnOrderStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnOrderTypes] (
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
CONSTRAINT [PK_ReturnOrderTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnPackageStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_ReturnPackageStatus] PRIMARY KEY ([ID])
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
CREATE TABLE [dbo].[SalesCommissionStatus] (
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
CONSTRAINT [PK_SalesCommissionStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SellerDealStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_SellerDealStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SellerIncomeTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SellerIncomeTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SellerOrderFinancialStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SellerOrderFinancialStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SellerOrderGoodsStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SellerOrderGoodsStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SellerOrdersStatus] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_SellerOrdersStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SellerPaymentTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_SellerPaymentTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ServiceAttitudes] (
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
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_ServiceAttitudes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ServiceLevelTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ServiceLevelTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ServiceWithholdAuditStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ServiceWithholdAuditStatus] PRIMARY KEY ([ID])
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
CREATE TABLE [dbo].[SexTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SexTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShipAgentPayTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShipAgentPayTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopClasses] (
[ShopClassId] tinyint NOT NULL,
CONSTRAINT [PK_ShopClasses] PRIMARY KEY ([ShopClassId])
)
GO
CREATE TABLE [dbo].[ShopFreightModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopFreightModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopRecommendMethods] (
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
CONSTRAINT [PK_ShopRecommendMethods] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopSalesTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopSalesTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopsAuditStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopsAuditStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopsCooperationModelStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopsCooperationModelStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ShopsTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopsTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SingleModes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SingleModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SortApplyForStockingOrders] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SortApplyForStockingOrders] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SortCustomerOrders] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SortCustomerOrders] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SortPurchaseOrders] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SortPurchaseOrders] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SortSellerOrders] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SortSellerOrders] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[SpecialTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_SpecialTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StartupMethods] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_StartupMethods] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StationStates] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_StationStates] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockInModes] (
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
CONSTRAINT [PK_StockInModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockInOrderSortings] (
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
CONSTRAINT [PK_StockInOrderSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockInOrderStatus] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_StockInOrderStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockInTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_StockInTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutBoxSorting1] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_StockOutBoxSorting1] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutModes] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
CONSTRAINT [PK_StockOutModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutOrderSortings] (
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
CONSTRAINT [PK_StockOutOrderSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutStatus] (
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
CONSTRAINT [PK_StockOutStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StockOutTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_StockOutTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[StorageStatus] (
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
CONSTRAINT [PK_StorageStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TimeOutOrdersCustomerDecisions] (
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
CONSTRAINT [PK_TimeOutOrdersCustomerDecisions] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TimeOutOrdersSellerDecisions] (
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
CONSTRAINT [PK_TimeOutOrdersSellerDecisions] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TopSaledShopsSortings] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_TopSaledShopsSortings] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TransnationalFreightModes] (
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
CONSTRAINT [PK_TransnationalFreightModes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dic].[TransnationalFreightTypes] (
[ID] tinyint NOT NULL,
[Code] nvarchar(max) NULL,
[EnName] nvarchar(max) NULL,
[CnName] nvarchar(max) NOT NULL,
[DataIndex] int NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateBy] int NOT NULL,
[CreateOn] datetime NOT NULL,
[ModifiedBy] int NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ThName] nvarchar(max) NULL,
[IdName] nvarchar(max) NULL,
[KHName] nvarchar(max) NULL,
[VNName] nvarchar(max) NULL,
CONSTRAINT [PK_TransnationalFreightTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TransportPackageStatus] (
[ID] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
[DataIndex] int NULL,
[DeletionStateCode] tinyint NULL,
CONSTRAINT [PK_TransportPackageStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TransTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_TransTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TruckAttributes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_TruckAttributes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TruckStyles] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_TruckStyles] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TruckTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_TruckTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Units] (
[ID] tinyint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CnName] nvarchar(max) NULL,
CONSTRAINT [PK_Units] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[UnShippedReasons] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_UnShippedReasons] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[UrgencyLevels] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_UrgencyLevels] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[UserStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_UserStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WarehouseTypes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_WarehouseTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WeightUnits] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_WeightUnits] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WithdrawCashChanneStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_WithdrawCashChanneStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WithdrawCashStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_WithdrawCashStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WithholdReasons] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_WithholdReasons] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[WorkingStatus] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_WorkingStatus] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ExternalPackageDelegates] (
[DelegateId] bigint IDENTITY(1,1) NOT NULL,
[WarehouseId] int NOT NULL,
[PackageId] bigint NOT NULL,
[CompanyeId] bigint NOT NULL,
[OutId] nvarchar(max) NOT NULL,
[DistrictId] bigint NOT NULL,
[Address] nvarchar(max) NOT NULL,
[ReceiverName] nvarchar(max) NOT NULL,
[Tel] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[Postalcode] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[Company_CompanyId] bigint NULL,
CONSTRAINT [PK_ExternalPackageDelegates] PRIMARY KEY ([DelegateId])
)
GO
CREATE TABLE [dbo].[ExternalPackageTraces] (
[TraceId] bigint IDENTITY(1,1) NOT NULL,
[PackageId] bigint NOT NULL,
[MessageFormatId] bigint NOT NULL,
[OperatorId] int NOT NULL,
[OperatorName] nvarchar(max) NOT NULL,
[Param1] nvarchar(max) NULL,
[Param2] nvarchar(max) NULL,
[Param3] nvarchar(max) NULL,
[Param4] nvarchar(max) NULL,
[Param5] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreateOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_ExternalPackageTraces] PRIMARY KEY ([TraceId])
)
GO
CREATE TABLE [dbo].[BalanceItem2FinanceDetails] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_BalanceItem2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[BoxFreightItem2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NULL,
[Credit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Debit] decimal(18,4) NULL,
[FeeItem] tinyint NOT NULL,
[OperationTime] datetime NULL,
[OrderNo] nvarchar(max) NULL,
CONSTRAINT [PK_BoxFreightItem2FinanceDetails] PRIMARY KEY ([ID])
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
CREATE TABLE [finance].[FinanceAccounts] (
[FinanceAccountId] uniqueidentifier NOT NULL,
[BankId] uniqueidentifier NOT NULL,
[IsActive] bit NOT NULL,
[AccountNo] nvarchar(max) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[GroupId] uniqueidentifier NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[IsDisplay] bit NOT NULL,
[BankCardTypeId] tinyint NULL,
[AccountName] nvarchar(max) NULL,
[CostItemId] uniqueidentifier NULL,
[IsTest] bit NOT NULL,
[SignCode] nvarchar(max) NULL,
[FinanceGroup_ID] tinyint NULL,
CONSTRAINT [PK_FinanceAccounts] PRIMARY KEY ([FinanceAccountId])
)
GO
CREATE TABLE [dbo].[FinanceAmountDetails] (
[DetailId] uniqueidentifier NOT NULL,
[AmountId] uniqueidentifier NOT NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[FeeId] uniqueidentifier NULL,
[FeeItem] tinyint NOT NULL,
[FeeTypeId] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[OutId] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceAmountDetails] PRIMARY KEY ([DetailId])
)
GO
CREATE TABLE [Finance].[FinanceAmounts] (
[AmountId] uniqueidentifier NOT NULL,
[FinanceAccountId] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NULL,
[Rate] decimal(18,4) NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[OutId] nvarchar(max) NULL,
[IncomeOn] datetime NULL,
[PaymentOn] datetime NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[AccountingTime] datetime NULL,
[StatusId] tinyint NOT NULL,
[WebsiteId] int NULL,
[TypeId] tinyint NULL,
CONSTRAINT [PK_FinanceAmounts] PRIMARY KEY ([AmountId])
)
GO
CREATE TABLE [dbo].[FinanceBanks] (
[BankId] uniqueidentifier NOT NULL,
[BankCnName] nvarchar(max) NULL,
[BankName] nvarchar(max) NULL,
CONSTRAINT [PK_FinanceBanks] PRIMARY KEY ([BankId])
)
GO
CREATE TABLE [dbo].[FinanceGroups] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_FinanceGroups] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FreightItem2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[ExpressNo] nvarchar(max) NULL,
[ExpressCompanyName] nvarchar(max) NULL,
[FeeItem] tinyint NOT NULL,
[FreightTypeId] tinyint NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[OperationTime] datetime NULL,
[DetailId] uniqueidentifier NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
CONSTRAINT [PK_FreightItem2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OrderDetail2Refund] (
[ID] uniqueidentifier NOT NULL,
[CustomerOrderItemId] bigint NULL,
[DetailId] uniqueidentifier NULL,
[RefundSerialNo] nvarchar(max) NOT NULL,
CONSTRAINT [PK_OrderDetail2Refund] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [finance].[OrderItem2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[CnPrice] decimal(18,4) NULL,
[Credit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[Debit] decimal(18,4) NULL,
[FeeItem] tinyint NULL,
[ItemId] bigint NULL,
[NoteId] uniqueidentifier NULL,
[OperationTime] datetime NULL,
[OrderId] bigint NOT NULL,
[Price] decimal(18,4) NULL,
[Quantity] int NULL,
[ShopId] bigint NULL,
CONSTRAINT [PK_OrderItem2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [Finance].[PurchaseDetail2Refund] (
[ID] uniqueidentifier NOT NULL,
[DetailId] uniqueidentifier NOT NULL,
[PurchaseItemId] bigint NULL,
[RefundSerialNo] nvarchar(max) NOT NULL,
CONSTRAINT [PK_PurchaseDetail2Refund] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [Finance].[PurchaseItem2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[PurchaseOrderId] bigint NULL,
[PurchaseItemId] bigint NULL,
[Quantity] int NULL,
[Price] decimal(18,4) NULL,
[FeeItem] tinyint NOT NULL,
[Debit] decimal(18,4) NULL,
[Credit] decimal(18,4) NULL,
[ActualAmount] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[OperationTime] datetime NULL,
CONSTRAINT [PK_PurchaseItem2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TransnationFreightItem2FinanceDetails] (
[ID] uniqueidentifier NOT NULL,
[CheckSerialNo] nvarchar(max) NOT NULL,
[CollectUniqueId] uniqueidentifier NULL,
[FeeItem] tinyint NOT NULL,
[Credit] decimal(18,4) NULL,
[Debit] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[OperationTime] datetime NULL,
CONSTRAINT [PK_TransnationFreightItem2FinanceDetails] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CN2CNShopFreights] (
[ID] tinyint NOT NULL,
[CN2CNFreightTypes_ID] tinyint NULL,
[Shop_ShopId] bigint NULL,
[FreightTypeId] int NOT NULL,
[ParameterValue1] nvarchar(max) NULL,
[ParameterValue2] nvarchar(max) NULL,
[ParameterValue3] nvarchar(max) NULL,
[ParameterValue4] nvarchar(max) NULL,
[ParameterValue5] nvarchar(max) NULL,
[ParameterValue6] nvarchar(max) NULL,
[ParameterValue7] nvarchar(max) NULL,
[ParameterValue8] nvarchar(max) NULL,
[ParameterValue9] nvarchar(max) NULL,
[ParameterValue10] nvarchar(max) NULL,
CONSTRAINT [PK_CN2CNShopFreights] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[Brands] (
[BrandId] bigint IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_Brands] PRIMARY KEY ([BrandId])
)
GO
CREATE TABLE [dbo].[Categories] (
[CategoryId] bigint IDENTITY(1,1) NOT NULL,
[CategoryName] nvarchar(max) NOT NULL,
[CategoryThName] nvarchar(max) NULL,
[ThTranslatedOn] datetime NULL,
[CategoryEnName] nvarchar(max) NULL,
[EnTranslatedOn] datetime NULL,
[ParentId] bigint NOT NULL,
[SortOrder] bigint NOT NULL,
[Code] nvarchar(max) NOT NULL,
[IsVisible] bit NOT NULL,
[FreightCalculateModeId] tinyint NOT NULL,
[WeightCategoryId] tinyint NULL,
[VolumeCategoryId] tinyint NULL,
[TaobaoUrl] nvarchar(max) NULL,
[Keywords] nvarchar(max) NULL,
[Description] nvarchar(max) NULL,
[Summary] nvarchar(max) NULL,
[Introduce] nvarchar(max) NULL,
[StandardWeight] decimal(18,4) NOT NULL,
[StandardVolume] decimal(18,4) NOT NULL,
[Remark] nvarchar(max) NULL,
[CreateOn] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[IsBrandItem] bit NULL,
[ItemFreightTypeId] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[E3CataCode] nvarchar(max) NULL,
CONSTRAINT [PK_Categories] PRIMARY KEY ([CategoryId])
)
GO
CREATE TABLE [dbo].[DescModuleInfos] (
[DescModuleInfoId] uniqueidentifier NOT NULL,
[AnchorModuleIds] nvarchar(max) NULL,
[Type] bigint NULL,
CONSTRAINT [PK_DescModuleInfos] PRIMARY KEY ([DescModuleInfoId])
)
GO
CREATE TABLE [dbo].[E3Categories] (
[ID] tinyint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[E3CataCnName] nvarchar(max) NULL,
[E3CataCode] nvarchar(max) NULL,
[E3CataEnName] nvarchar(max) NULL,
[E3CataThName] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL DEFAULT (NEWID()),
CONSTRAINT [PK_E3Categories] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[E3SubCategories] (
[ID] tinyint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[E3CataCode] nvarchar(max) NULL,
[E3SubCataCnName] nvarchar(max) NULL,
[E3SubCataCode] nvarchar(max) NULL,
[E3SubCataEnName] nvarchar(max) NULL,
[E3SubCataThName] nvarchar(max) NULL,
[IsUsual] bit NULL,
CONSTRAINT [PK_E3SubCategories] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FoodSecuritys] (
[FoodSecurityId] uniqueidentifier NOT NULL,
[Contact] nvarchar(max) NULL,
[DesignCode] nvarchar(max) NULL,
[Factory] nvarchar(max) NULL,
[FactorySite] nvarchar(max) NULL,
[FoodAdditive] nvarchar(max) NULL,
[Mix] nvarchar(max) NULL,
[Period] nvarchar(max) NULL,
[PlanStorage] nvarchar(max) NULL,
[PrdLicenseNo] nvarchar(max) NULL,
[ProductDateEnd] nvarchar(max) NULL,
[ProductDateStart] nvarchar(max) NULL,
[StockDateEnd] nvarchar(max) NULL,
[StockDateStart] nvarchar(max) NULL,
[Supplier] nvarchar(max) NULL,
CONSTRAINT [PK_FoodSecuritys] PRIMARY KEY ([FoodSecurityId])
)
GO
CREATE TABLE [dbo].[GoodProperties] (
[GoodPropertiyId] int IDENTITY(1,1) NOT NULL,
[PropertiyName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[CreateOn] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_GoodProperties] PRIMARY KEY ([GoodPropertiyId])
)
GO
CREATE TABLE [dbo].[Goods] (
[GoodsId] bigint IDENTITY(1,1) NOT NULL,
[GoodsName] nvarchar(max) NULL,
[Keywords] nvarchar(max) NULL,
[Description] nvarchar(max) NULL,
[CategoryId] bigint NOT NULL,
[CategoryName] nvarchar(max) NULL,
[BrandId] bigint NULL,
[BrandName] nvarchar(max) NULL,
[IsRecommended] bit NOT NULL,
[CategoryId1] bigint NULL,
[CategoryId2] bigint NULL,
[CategoryId3] bigint NULL,
[CategoryId4] bigint NULL,
[Price] decimal(18,4) NOT NULL,
[Tag] nvarchar(max) NULL,
[DefaultImageUrl] nvarchar(max) NOT NULL,
[CreateOn] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[GoodURL] nvarchar(max) NULL,
[OutId] nvarchar(max) NULL,
[ShopId] bigint NULL,
[MallId] int NULL,
[IsBrandItem] bit NULL,
[ItemFreightTypeId] tinyint NULL,
[StandardWeight] decimal(18,4) NULL,
[StandardVolume] decimal(18,4) NULL,
[NeedQuantity] int NULL,
[NeedPrice] decimal(18,4) NULL,
[FreightCalculateModeId] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Capacity] int NOT NULL,
[LastSoldOn] datetime NOT NULL,
[TotalSoldTimes] bigint NOT NULL,
[TotalSoldQuantity] bigint NOT NULL,
CONSTRAINT [PK_Goods] PRIMARY KEY ([GoodsId])
)
GO
CREATE TABLE [dbo].[Goods2Properties] (
[Id] int IDENTITY(1,1) NOT NULL,
[GoodsId] bigint NOT NULL,
[GoodPropertiyId] int NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Goods2Properties] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[ItemImgs] (
[ID] tinyint NOT NULL,
[TaobaoItem_ItemId] uniqueidentifier NULL,
CONSTRAINT [PK_ItemImgs] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ItemSkus] (
[ItemSkuId] uniqueidentifier NOT NULL,
[ItemId] uniqueidentifier NOT NULL,
[Created] datetime NULL,
[Iid] nvarchar(max) NULL,
[Modified] datetime NULL,
[NumIid] bigint NULL,
[OuterId] nvarchar(max) NULL,
[Price] decimal(18,4) NULL,
[Properties] nvarchar(max) NULL,
[PropertiesName] nvarchar(max) NULL,
[Quantity] bigint NULL,
[SkuId] bigint NULL,
[SkuSpecId] bigint NULL,
[Status] nvarchar(max) NULL,
CONSTRAINT [PK_ItemSkus] PRIMARY KEY ([ItemSkuId])
)
GO
CREATE TABLE [dbo].[ItemsToSyncs] (
[AutoId] bigint IDENTITY(1,1) NOT NULL,
[MallId] int NOT NULL,
[OutId] nvarchar(max) NOT NULL,
[SynchronizedOn] datetime NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
CONSTRAINT [PK_ItemsToSyncs] PRIMARY KEY ([AutoId])
)
GO
CREATE TABLE [dbo].[ItemVideos] (
[ItemVideoId] uniqueidentifier NOT NULL,
[ItemId] uniqueidentifier NOT NULL,
[Created] datetime NULL,
[Id] bigint NULL,
[Iid] nvarchar(max) NULL,
[Modified] datetime NULL,
[NumIid] bigint NULL,
[Url] nvarchar(max) NULL,
[VideoId] bigint NULL,
CONSTRAINT [PK_ItemVideos] PRIMARY KEY ([ItemVideoId])
)
GO
CREATE TABLE [dbo].[LocalityLifes] (
[LocalityLifeId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_LocalityLifes] PRIMARY KEY ([LocalityLifeId])
)
GO
CREATE TABLE [dbo].[Locations] (
[LocationId] bigint IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_Locations] PRIMARY KEY ([LocationId])
)
GO
CREATE TABLE [goods].[Malls] (
[MallId] int IDENTITY(1,1) NOT NULL,
[MallName] nvarchar(max) NOT NULL,
[MallURL] nvarchar(max) NULL,
[SortOrder] int NOT NULL,
[Country] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[ModifiedById] bigint NULL,
[ModifiedByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[IsBelongToAliGroup] bit NULL,
[DomainsNames] nvarchar(max) NULL,
[AgentAccountsAttachedToMallId] int NULL,
[PayAccountsAttachedToMallId] int NULL,
CONSTRAINT [PK_Malls] PRIMARY KEY ([MallId])
)
GO
CREATE TABLE [dbo].[PropImgs] (
[PropImgId] uniqueidentifier NOT NULL,
[ItemId] uniqueidentifier NOT NULL,
[Created] datetime NULL,
[Id] bigint NULL,
[Position] bigint NULL,
[Properties] nvarchar(max) NULL,
[Url] nvarchar(max) NULL,
CONSTRAINT [PK_PropImgs] PRIMARY KEY ([PropImgId])
)
GO
CREATE TABLE [dbo].[Sellers] (
[SellerId] uniqueidentifier NOT NULL,
[Nick] nvarchar(max) NULL,
[Sex] nvarchar(max) NULL,
[SellerCredit] bigint NULL,
[Type] nvarchar(max) NULL,
[Avatar] nvarchar(max) NULL,
[HasShop] bit NULL,
[IsLightningConsignment] bit NULL,
[IsGoldenSeller] bit NULL,
[VipInfo] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedOn] datetime NULL,
CONSTRAINT [PK_Sellers] PRIMARY KEY ([SellerId])
)
GO
CREATE TABLE [dbo].[Shop_Promotions] (
[AutoId] bigint IDENTITY(1,1) NOT NULL,
[Desc] nvarchar(max) NULL,
[StartTime] datetime NULL,
[EndTime] datetime NULL,
[Name] nvarchar(max) NULL,
[OtherNeed] nvarchar(max) NULL,
[OtherSend] nvarchar(max) NULL,
[Price] decimal(18,4) NOT NULL,
[OutPromotionId] nvarchar(max) NULL,
[ShopId] bigint NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
CONSTRAINT [PK_Shop_Promotions] PRIMARY KEY ([AutoId])
)
GO
CREATE TABLE [dbo].[Shop2RecommendMethods] (
[AutoId] bigint IDENTITY(1,1) NOT NULL,
[ShopRecommendMethodId] tinyint NOT NULL,
[ShopId] bigint NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[Shop_ShopId] bigint NOT NULL,
CONSTRAINT [PK_Shop2RecommendMethods] PRIMARY KEY ([AutoId])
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
CREATE TABLE [dbo].[ShopsAdmins] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ShopsAdmins] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[TaobaoItems] (
[ItemId] uniqueidentifier NOT NULL,
[AfterSaleId] bigint NULL,
[ApproveStatus] nvarchar(max) NULL,
[AuctionPoint] bigint NULL,
[AutoFill] nvarchar(max) NULL,
[Cid] bigint NULL,
[CodPostageId] bigint NULL,
[Created] datetime NULL,
[DelistTime] datetime NULL,
[Desc] nvarchar(max) NULL,
[DetailUrl] nvarchar(max) NULL,
[EmsFee] decimal(18,4) NULL,
[ExpressFee] decimal(18,4) NULL,
[Features] nvarchar(max) NULL,
[FreightPayer] nvarchar(max) NULL,
[GlobalStockType] nvarchar(max) NULL,
[HasDiscount] bit NULL,
[HasInvoice] bit NULL,
[HasShowcase] bit NULL,
[HasWarranty] bit NULL,
[Increment] nvarchar(max) NULL,
[InnerShopAuctionTemplateId] bigint NULL,
[InputPids] nvarchar(max) NULL,
[InputStr] nvarchar(max) NULL,
[Is3D] bit NULL,
[IsEx] bit NULL,
[IsFenxiao] bigint NULL,
[IsLightningConsignment] bit NULL,
[IsPrepay] bit NULL,
[IsTaobao] bit NULL,
[IsTiming] bit NULL,
[IsVirtual] bit NULL,
[IsXinpin] bit NULL,
[ListTime] datetime NULL,
[Modified] datetime NULL,
[Nick] nvarchar(max) NULL,
[Num] bigint NULL,
[NumIid] bigint NULL,
[OneStation] bit NULL,
[OuterId] nvarchar(max) NULL,
[OuterShopAuctionTemplateId] bigint NULL,
[PicUrl] nvarchar(max) NULL,
[PostFee] decimal(18,4) NULL,
[PostageId] bigint NULL,
[Price] decimal(18,4) NULL,
[ProductId] bigint NULL,
[PromotedService] nvarchar(max) NULL,
[PropertyAlias] nvarchar(max) NULL,
[Props] nvarchar(max) NULL,
[PropsName] nvarchar(max) NULL,
[Score] bigint NULL,
[SecondKill] nvarchar(max) NULL,
[SellPromise] bit NULL,
[SellerCids] nvarchar(max) NULL,
[StuffStatus] nvarchar(max) NULL,
[SubStock] bigint NULL,
[TemplateId] nvarchar(max) NULL,
[Title] nvarchar(max) NULL,
[Type] nvarchar(max) NULL,
[ValidThru] bigint NULL,
[Violation] bit NULL,
[Volume] bit NULL,
[WapDesc] nvarchar(max) NULL,
[WapDetailUrl] nvarchar(max) NULL,
[WwStatus] bit NULL,
[DescModuleInfoId] uniqueidentifier NULL,
[FoodSecurityId] uniqueidentifier NULL,
[LocalityLifeId] uniqueidentifier NULL,
[LocationId] uniqueidentifier NULL,
[Location_LocationId] bigint NULL,
CONSTRAINT [PK_TaobaoItems] PRIMARY KEY ([ItemId])
)
GO
CREATE TABLE [dbo].[ToBeSynchedProducts] (
[AutoId] bigint IDENTITY(1,1) NOT NULL,
[OutId] nvarchar(max) NOT NULL,
[MallId] int NOT NULL,
[SynchedOn] datetime NULL,
[OutUrl] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_ToBeSynchedProducts] PRIMARY KEY ([AutoId])
)
GO
CREATE TABLE [dbo].[AbroadOutBoxes] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxSerialNo] nvarchar(max) NOT NULL,
[WarehouseId] int NOT NULL,
[InStockStatusId] tinyint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[BoxWeight] decimal(18,4) NULL,
[BoxVolume] decimal(18,4) NULL,
[BoxLength] decimal(18,4) NULL,
[BoxWidth] decimal(18,4) NULL,
[BoxHeight] decimal(18,4) NULL,
[ShouldIncomeCN2THFreightAmount] decimal(18,4) NULL,
[ShouldIncomeTH2THFreightAmount] decimal(18,4) NULL,
[FreightTypeId] tinyint NULL,
[CN2THAuditById] bigint NULL,
[CN2THAuditByName] nvarchar(max) NULL,
[CN2THAuditOn] datetime NULL,
[TH2THAuditById] bigint NULL,
[TH2THAuditByName] nvarchar(max) NULL,
[TH2THAuditOn] datetime NULL,
[CouponAmount] decimal(18,4) NULL,
[CouponNo] nvarchar(max) NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[TH2THFreightAmount] decimal(18,4) NULL,
[FreightCurrencyCode] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightById] bigint NULL,
[StockOutOn] datetime NULL,
[StockOutByName] nvarchar(max) NULL,
[StockOutById] bigint NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[SendEmailOn] datetime NULL,
[SendEmailByName] nvarchar(max) NULL,
[SendEmailById] bigint NULL,
CONSTRAINT [PK_AbroadOutBoxes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[AbroadOutOrders] (
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_AbroadOutOrders] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Category2FreightPrices] (
[ItemId] int IDENTITY(1,1) NOT NULL,
[CategoryId] bigint NOT NULL,
[FreightPriceId] int NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Category2FreightPrices] PRIMARY KEY ([ItemId])
)
GO
CREATE TABLE [dbo].[CheckInfos] (
[UniqueId] uniqueidentifier NOT NULL,
[WarehouseId] int NOT NULL,
[FreightTypeId] tinyint NULL,
[LocationPosition] nvarchar(max) NULL,
[LocationBlock] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[OrderNo] nvarchar(max) NULL,
[TotalPcs] int NULL,
[TotalQuantity] int NULL,
[TotalWeight] decimal(18,4) NULL,
[TotalVolume] decimal(18,4) NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CTWShouldFreightAmount] decimal(18,4) NULL,
[CTWActualFreightAmount] decimal(18,4) NULL,
[CTWActualStockOutOn] datetime NULL,
[CTWActualSignInOn] datetime NULL,
CONSTRAINT [PK_CheckInfos] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CollectBoxes] (
[UniqueId] uniqueidentifier NOT NULL,
[AbroadSignInById] bigint NULL,
[AbroadSignInByName] nvarchar(max) NULL,
[AbroadSignInOn] datetime NULL,
[BoxCost] decimal(18,4) NULL,
[CTWOrderNo] nvarchar(max) NULL,
[CollectSerialNo] nvarchar(max) NULL,
[CreatedOn] datetime NULL,
[CurrencyCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NULL,
[StockOutOn] datetime NULL,
[TargetWarehouseId] int NULL,
[TotalVolume] decimal(18,4) NULL,
[TotalWeight] decimal(18,4) NULL,
[AbroadSignWeight] decimal(18,4) NULL,
[AbroadSignVolume] decimal(18,4) NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_CollectBoxes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[DelegateExpressOrders] (
[ID] tinyint NOT NULL,
[StockOutBox_BoxId] bigint NULL,
CONSTRAINT [PK_DelegateExpressOrders] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[FreightPrices] (
[FreightPriceId] int IDENTITY(1,1) NOT NULL,
CONSTRAINT [PK_FreightPrices] PRIMARY KEY ([FreightPriceId])
)
GO
CREATE TABLE [dbo].[GarbageDataRecords] (
[RecordId] bigint IDENTITY(1,1) NOT NULL,
[Key1] nvarchar(max) NULL,
[Key2] nvarchar(max) NULL,
[Key3] nvarchar(max) NULL,
[Key4] nvarchar(max) NULL,
[Key5] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
[DataRecordTypeId] tinyint NOT NULL,
[DataReasonId] tinyint NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[DataXml] nvarchar(max) NOT NULL,
CONSTRAINT [PK_GarbageDataRecords] PRIMARY KEY ([RecordId])
)
GO
CREATE TABLE [dbo].[Invoices] (
[InvoiceId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[InvoiceNo] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PrintedById] bigint NOT NULL,
[PrintedByName] nvarchar(max) NULL,
[PrintedOn] datetime NULL,
[Remark] nvarchar(max) NULL,
[TotalFreightAmount] decimal(18,4) NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_Invoices] PRIMARY KEY ([InvoiceId])
)
GO
CREATE TABLE [dbo].[Invoices2Boxes] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxId] bigint NOT NULL,
[InvoiceId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Invoices2Boxes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[Logistics2Region] (
[LogisRegionId] int IDENTITY(1,1) NOT NULL,
[CompanyId] bigint NOT NULL,
[CountryId] bigint NULL,
[RegionId] bigint NULL,
[ProvinceId] bigint NULL,
[CityId] bigint NULL,
[DistrictId] bigint NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Logistics2Region] PRIMARY KEY ([LogisRegionId])
)
GO
CREATE TABLE [dbo].[Logistics2RegionPrice] (
[LogisPriceId] int IDENTITY(1,1) NOT NULL,
[LogisRegionId] int NOT NULL,
[WeightStart] int NULL,
[WeightEnd] int NULL,
[StartingPrice] decimal(18,4) NOT NULL,
[Cost] decimal(18,4) NOT NULL,
[CustomerPrice] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Logistics2RegionPrice] PRIMARY KEY ([LogisPriceId])
)
GO
CREATE TABLE [dbo].[LogisticsTraces] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_LogisticsTraces] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[OutOfStorageRecords] (
[ID] uniqueidentifier NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[FreightCost] decimal(18,4) NULL,
[IsNormal] bit NOT NULL,
[LocationId] bigint NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[NoticeID] uniqueidentifier NOT NULL,
[Price] decimal(18,4) NULL,
[ProductUniqueId] uniqueidentifier NOT NULL,
[Quantity] int NOT NULL,
[SellingCurrencyCode] nvarchar(max) NULL,
[SellingPrice] decimal(18,4) NOT NULL,
[SkuID] uniqueidentifier NULL,
[StockStatusID] int NOT NULL,
[StockTypeID] int NOT NULL,
[StockingOrderItemId] uniqueidentifier NULL,
CONSTRAINT [PK_OutOfStorageRecords] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [logistics].[ProductStocks] (
[ID] uniqueidentifier NOT NULL,
[WarehouseId] int NOT NULL,
[ProductUniqueId] uniqueidentifier NOT NULL,
[SkuID] uniqueidentifier NULL,
[StockQuantity] int NOT NULL,
[StorageId] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[FreightCost] decimal(18,4) NULL,
[IsLock] bit NOT NULL,
[LocationId] bigint NULL,
[Price] decimal(18,4) NULL,
CONSTRAINT [PK_ProductStocks] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[ReturnPackages] (
[ReturnPackageId] bigint IDENTITY(1,1) NOT NULL,
[ExpressOrderId] bigint NOT NULL,
[CompanyId] bigint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[RegionId] bigint NOT NULL,
[ProvinceId] bigint NOT NULL,
[CityId] bigint NULL,
[DistrictId] bigint NULL,
[ReceiverName] nvarchar(max) NOT NULL,
[Address] nvarchar(max) NULL,
[PackagePaymentStatuId] tinyint NOT NULL,
[Amount] decimal(18,4) NULL,
[Tel] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[PostalCode] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_ReturnPackages] PRIMARY KEY ([ReturnPackageId])
)
GO
CREATE TABLE [dbo].[StockInOrderDetails] (
[OrderDetailsId] bigint IDENTITY(1,1) NOT NULL,
[StockInOrderId] bigint NOT NULL,
[GoodName] nvarchar(max) NOT NULL,
[GoodId] bigint NOT NULL,
[PurchaseItemId] bigint NOT NULL,
[Quantity] int NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StockInOrderDetails] PRIMARY KEY ([OrderDetailsId])
)
GO
CREATE TABLE [logistics].[StockInOrders] (
[StockInOrderId] bigint IDENTITY(1,1) NOT NULL,
[StockInSerialNo] nvarchar(max) NOT NULL,
[WarehouseId] int NOT NULL,
[LocationId] bigint NOT NULL,
[ExpressOrderId] bigint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[ShopName] nvarchar(max) NULL,
[SalesId] int NULL,
[SalesName] nvarchar(max) NULL,
[CommissionPercent] int NULL,
[TotalCapacity] int NULL,
[StockOutStatuId] tinyint NOT NULL,
[PrintStatusId] tinyint NOT NULL,
[CustomerOrderCreatedOn] datetime NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[PurchaseOrderCreatedOn] datetime NULL,
[PurchaseOrderNo] nvarchar(max) NULL,
[PurchaseCsName] nvarchar(max) NULL,
[TotalQuantity] int NULL,
[Weight] decimal(18,4) NULL,
[Volume] decimal(18,4) NULL,
[StockOutOrderId] bigint NULL,
[BoxId] bigint NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[StockOutOn] datetime NULL,
[StockOutById] bigint NULL,
[StockOutByName] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CheckedOn] datetime NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[E3CataCode] nvarchar(max) NULL,
[TransnationalFreightTypes] nvarchar(max) NULL,
[OldBoxId] bigint NULL,
[IsNormalOrder] bit NOT NULL,
[IsNormalStockOut] bit NOT NULL,
[StockInTypeId] tinyint NULL,
[CollectId] uniqueidentifier NULL,
[TargetWarehouseId] int NULL,
[AbroadSignInOn] datetime NULL,
[AbroadSignInById] bigint NULL,
[AbroadSignInByName] nvarchar(max) NULL,
[AbroadLocationId] bigint NULL,
[AbroadStockInOn] datetime NULL,
[AbroadStockInById] bigint NULL,
[AbroadStockInByName] nvarchar(max) NULL,
[AbroadStockOutOrderId] uniqueidentifier NULL,
[AbroadBoxId] uniqueidentifier NULL,
[StockInStatuId] tinyint NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[TH2THFreightAmount] decimal(18,4) NULL,
[FreightCurrencyCode] nvarchar(max) NULL,
[NewLocationId] bigint NULL,
[CarRecordId] bigint NOT NULL,
[EmployeeNo] nvarchar(max) NULL,
[PackageHeight] decimal(18,4) NOT NULL,
[PackageLength] decimal(18,4) NOT NULL,
[PackageWidth] decimal(18,4) NOT NULL,
[VipCode] nvarchar(max) NULL,
[StorageNewLocation_LocationId] bigint NULL,
CONSTRAINT [PK_StockInOrders] PRIMARY KEY ([StockInOrderId])
)
GO
CREATE TABLE [logistics].[StockOutBoxes] (
[BoxId] bigint IDENTITY(1,1) NOT NULL,
[BoxSerialNo] nvarchar(max) NOT NULL,
[WarehouseId] int NOT NULL,
[TargetWarehouseId] int NULL,
[InStockStatusId] tinyint NOT NULL,
[CTWOrderNo] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[BoxWeight] decimal(18,4) NULL,
[AbroadBoxWeight] decimal(18,4) NULL,
[BoxVolume] decimal(18,4) NULL,
[AbroadBoxVolume] decimal(18,4) NULL,
[BoxCost] decimal(18,4) NULL,
[BoxCostCurrencyCode] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[ReceivedOn] datetime NULL,
[ReceivedById] bigint NULL,
[ReceivedByName] nvarchar(max) NULL,
[StockOutOn] datetime NULL,
[StockOutById] bigint NULL,
[StockOutByName] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[SendEmailOn] datetime NULL,
[SendEmailByName] nvarchar(max) NULL,
[SendEmailById] bigint NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[TH2THFreightAmount] decimal(18,4) NULL,
[FreightCurrencyCode] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightById] bigint NULL,
[CollectUniqueId] uniqueidentifier NULL,
[TransationalActualFreightAmount] decimal(18,4) NULL,
[E3SubCataCode] nvarchar(max) NULL,
[IsBrand] bit NULL,
[BoxTypeId] tinyint NULL,
[CommonModeId] tinyint NULL,
[AuditedById] bigint NULL,
[AuditedByName] nvarchar(max) NULL,
[AuditedOn] datetime NULL,
[ShouldIncomeCN2THFreightAmount] decimal(18,4) NULL,
[ShouldIncomeTH2THFreightAmount] decimal(18,4) NULL,
[CabinetNo] nvarchar(max) NULL,
[th2thAuditedById] bigint NULL,
[th2thAuditedByName] nvarchar(max) NULL,
[th2thAudietdOn] datetime NULL,
[IsNormalBox] bit NOT NULL,
[BoxLength] decimal(18,4) NULL,
[BoxWidth] decimal(18,4) NULL,
[BoxHeight] decimal(18,4) NULL,
[SynCabinetNoDate] datetime NULL,
[E3SubCataName] nvarchar(max) NULL,
[CouponAmount] decimal(18,4) NULL,
[CouponNo] nvarchar(max) NULL,
[SynSpitFreightDate] datetime NULL,
[VerificationCode] nvarchar(max) NULL,
[VerificationOn] datetime NULL,
[VerificationById] bigint NULL,
[VerificationByName] nvarchar(max) NULL,
[SynNotifiedOn] datetime NULL,
[InsuranceAmount] decimal(18,4) NULL,
[BoxCategoryId] tinyint NULL,
[BoxFreight] decimal(18,4) NULL,
[BoxGoodPayment] decimal(18,4) NULL,
[BoxGoodTypeId] int NOT NULL,
[CNForkliftFee] decimal(18,4) NULL,
[CabinetUniqueId] uniqueidentifier NULL,
[CalculateFreightTypeId] int NOT NULL,
[IsNeedPayFreight] bit NOT NULL,
[IsSync] bit NOT NULL,
[KHForkliftFee] decimal(18,4) NULL,
[OrderNo] nvarchar(max) NULL,
[QuoteTypeId] tinyint NOT NULL,
[StorageId] bigint NULL,
[TranationalFreightTypeId] tinyint NULL,
[TransferWarehouseId] int NULL,
[VipCode] nvarchar(max) NULL,
[Warehouse_WarehouseId] int NULL,
CONSTRAINT [PK_StockOutBoxes] PRIMARY KEY ([BoxId])
)
GO
CREATE TABLE [dbo].[StockOutCheckInfoes] (
[UniqueId] uniqueidentifier NOT NULL,
[FreightTypeId] tinyint NULL,
[LocationPosition] nvarchar(max) NULL,
[LocationBlock] nvarchar(max) NULL,
[CustomerCode] nvarchar(max) NULL,
[OrderNo] nvarchar(max) NULL,
[TotalPcs] int NULL,
[TotalQuantity] int NULL,
[TotalWeight] decimal(18,4) NULL,
[TotalVolume] decimal(18,4) NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[CheckedOn] datetime NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[CTWShouldFreightAmount] decimal(18,4) NULL,
[CTWActualFreightAmount] decimal(18,4) NULL,
[CTWActualStockOutOn] datetime NULL,
[CTWActualSignInOn] datetime NULL,
[ExpressCompany] nvarchar(max) NULL,
[ExpressNo] nvarchar(max) NULL,
[FreightAmount] decimal(18,4) NULL,
[WarehouseId] int NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[ActualFreightById] bigint NULL,
[ActualFreightByName] nvarchar(max) NULL,
[ActualFreightOn] datetime NULL,
[TargetWarehouseId] int NULL,
CONSTRAINT [PK_StockOutCheckInfoes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutCollectBoxes] (
[UniqueId] uniqueidentifier NOT NULL,
[BoxHeight] decimal(18,4) NULL,
[BoxLength] decimal(18,4) NULL,
[BoxWidth] decimal(18,4) NULL,
[CBM] decimal(18,4) NULL,
[CTWFreightAmount] decimal(18,4) NOT NULL,
[CTWOrderNo] nvarchar(max) NULL,
[CabinetNo] nvarchar(max) NULL,
[CategoryId] tinyint NULL,
[CheckUniqueId] uniqueidentifier NULL,
[CollectBoxTypeId] tinyint NOT NULL,
[CollectGoodTypeId] tinyint NOT NULL,
[CollectSerialNo] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NULL,
[CustomerCode] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[FreightTypeId] tinyint NULL,
[InStockStatusId] tinyint NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[PackingBoxType] int NOT NULL,
[ParentId] uniqueidentifier NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[ShippingMark] nvarchar(max) NULL,
[TargetWarehouseId] int NULL,
[TotalQuantity] int NULL,
[TotalVolume] decimal(18,4) NULL,
[TotalWeight] decimal(18,4) NULL,
[TranationalFreightTypeId] tinyint NOT NULL,
[TypeId] tinyint NOT NULL,
[VipCode] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
[E3SubName] nvarchar(max) NULL,
[BoxCost] decimal(18,4) NULL,
[CurrencyCode] nvarchar(max) NULL,
[CollectBoxStatuId] tinyint NULL,
[AbroadSignWeight] decimal(18,4) NULL,
[AbroadSignVolume] decimal(18,4) NULL,
[StockOutOn] datetime NULL,
[AbroadSignInOn] datetime NULL,
[AbroadSignInByName] nvarchar(max) NULL,
CONSTRAINT [PK_StockOutCollectBoxes] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[StockOutNotices] (
[NoticeID] uniqueidentifier NOT NULL,
[BoxId] bigint NULL,
[CN2THFreightAmount] decimal(18,4) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyCode] nvarchar(max) NULL,
[CustomerName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[Height] decimal(18,4) NULL,
[Length] decimal(18,4) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NULL,
[NoticeTypeId] tinyint NULL,
[OrderNo] nvarchar(max) NULL,
[PayFreightById] bigint NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[PrintStatusId] tinyint NOT NULL,
[Rate] decimal(18,4) NULL,
[Remark] nvarchar(max) NULL,
[SerialNo] nvarchar(max) NULL,
[ShouldCN2THFreightAmount] decimal(18,4) NULL,
[ShouldTH2THFreightAmount] decimal(18,4) NULL,
[StatuId] tinyint NULL,
[StockOutById] bigint NULL,
[StockOutByName] nvarchar(max) NULL,
[StockOutOn] datetime NULL,
[TH2THFreightAmount] decimal(18,4) NULL,
[TargetWarehouseId] int NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Volume] decimal(18,4) NULL,
[WarehouseId] int NULL,
[Weight] decimal(18,4) NULL,
[Width] decimal(18,4) NULL,
CONSTRAINT [PK_StockOutNotices] PRIMARY KEY ([NoticeID])
)
GO
CREATE TABLE [dbo].[StockOutOrders] (
[StockOutOrderId] bigint IDENTITY(1,1) NOT NULL,
[StockOutSerialNo] nvarchar(max) NOT NULL,
[BoxUpStatuId] tinyint NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[PrintStatusId] tinyint NOT NULL,
[WarehouseId] int NOT NULL,
[TargetWarehouseId] int NULL,
[StockOutModeId] tinyint NOT NULL,
[StockOutTypeId] tinyint NULL,
[InStockStatusId] tinyint NOT NULL,
[DistrictId] bigint NOT NULL,
[Address] nvarchar(max) NOT NULL,
[Postalcode] nvarchar(max) NULL,
[ReceiverName] nvarchar(max) NOT NULL,
[Mobile] nvarchar(max) NULL,
[Phone] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[CheckedOn] datetime NULL,
[CheckedById] bigint NULL,
[CheckedByName] nvarchar(max) NULL,
[IsAssign] bit NOT NULL,
[VipCode] nvarchar(max) NULL,
[Warehouse_WarehouseId] int NULL,
CONSTRAINT [PK_StockOutOrders] PRIMARY KEY ([StockOutOrderId])
)
GO
CREATE TABLE [logistics].[StorageAisles] (
[AisleId] bigint IDENTITY(1,1) NOT NULL,
[ZoneId] bigint NOT NULL,
[AisleName] nvarchar(max) NOT NULL,
[AisleCode] nvarchar(max) NOT NULL,
[SortOrder] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StorageAisles] PRIMARY KEY ([AisleId])
)
GO
CREATE TABLE [logistics].[StorageFloors] (
[FloorId] bigint IDENTITY(1,1) NOT NULL,
[AisleId] bigint NOT NULL,
[FloorName] nvarchar(max) NOT NULL,
[FloorCode] nvarchar(max) NOT NULL,
[SortOrder] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StorageFloors] PRIMARY KEY ([FloorId])
)
GO
CREATE TABLE [logistics].[StorageLocations] (
[LocationId] bigint IDENTITY(1,1) NOT NULL,
[LocationName] nvarchar(max) NOT NULL,
[LocationCode] nvarchar(max) NOT NULL,
[LocationTypeId] tinyint NOT NULL,
[Capacity] int NOT NULL,
[SortOrder] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[FloorId] bigint NULL,
CONSTRAINT [PK_StorageLocations] PRIMARY KEY ([LocationId])
)
GO
CREATE TABLE [dbo].[StorageNewLocations] (
[LocationId] bigint IDENTITY(1,1) NOT NULL,
[StorageId] bigint NOT NULL,
[LocationName] nvarchar(max) NOT NULL,
[LocationCode] nvarchar(max) NULL,
[TypeId] tinyint NULL,
[WeekCode] int NOT NULL,
[WeekName] nvarchar(max) NOT NULL,
[SortOrder] int NULL,
[Remark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StorageNewLocations] PRIMARY KEY ([LocationId])
)
GO
CREATE TABLE [logistics].[Storages] (
[StorageId] bigint IDENTITY(1,1) NOT NULL,
[WarehouseId] int NOT NULL,
[DefaultWebsiteId] int NULL,
[StorageName] nvarchar(max) NOT NULL,
[StorageCode] nvarchar(max) NOT NULL,
[SortOrder] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_Storages] PRIMARY KEY ([StorageId])
)
GO
CREATE TABLE [logistics].[StorageZones] (
[ZoneId] bigint IDENTITY(1,1) NOT NULL,
[StorageId] bigint NOT NULL,
[ZoneName] nvarchar(max) NOT NULL,
[ZoneCode] nvarchar(max) NOT NULL,
[SortOrder] bigint NOT NULL,
[Remark] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_StorageZones] PRIMARY KEY ([ZoneId])
)
GO
CREATE TABLE [logistics].[TransnationalExpressOrderItems] (
[ItemId] bigint IDENTITY(1,1) NOT NULL,
[TransnationalId] bigint NOT NULL,
[BoxId] bigint NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[NoticeId] bigint NOT NULL,
[PickById] bigint NOT NULL,
[PickByName] nvarchar(max) NULL,
[PickOn] datetime NULL,
[TransferId] uniqueidentifier NULL,
CONSTRAINT [PK_TransnationalExpressOrderItems] PRIMARY KEY ([ItemId])
)
GO
CREATE TABLE [dbo].[TransnationalOrder2BoxFreights] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[BoxSerialNo] nvarchar(max) NOT NULL,
[Amount] decimal(18,4) NOT NULL,
[PayFreightOn] datetime NULL,
CONSTRAINT [PK_TransnationalOrder2BoxFreights] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [logistics].[TransnationalExpressOrders] (
[TransnationalId] bigint IDENTITY(1,1) NOT NULL,
[OrderNo] nvarchar(max) NOT NULL,
[WarehouseId] int NOT NULL,
[CustomerCode] nvarchar(max) NOT NULL,
[CompanyId] bigint NOT NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[DistrictId] bigint NOT NULL,
[Address] nvarchar(max) NOT NULL,
[ReceiverName] nvarchar(max) NOT NULL,
[Tel] nvarchar(max) NULL,
[Mobile] nvarchar(max) NULL,
[Postalcode] nvarchar(max) NULL,
[Remark] nvarchar(max) NULL,
[DelegateFreightAmount] decimal(18,4) NULL,
[DeleagteFreightCurrencyCode] nvarchar(max) NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ActualCustomerAbroadFreight] decimal(18,4) NULL,
[AddressUniqueId] uniqueidentifier NULL,
[AssignedPickUpId] bigint NOT NULL,
[AssignedPickUpName] nvarchar(max) NULL,
[AssignedPickUpOn] datetime NULL,
[CityName] nvarchar(max) NULL,
[DistrictName] nvarchar(max) NULL,
[ExpectPickUpEndTime] datetime NULL,
[ExpectPickUpTime] datetime NULL,
[IsAdvance] bit NOT NULL,
[IsQuavaTor] bit NOT NULL,
[LatSize] nvarchar(max) NULL,
[LngSize] nvarchar(max) NULL,
[PackageTypeId] tinyint NOT NULL,
[PayFreightById] bigint NULL,
[PayFreightByName] nvarchar(max) NULL,
[PayFreightOn] datetime NULL,
[PickUpTypeId] int NOT NULL,
[PrintedById] bigint NOT NULL,
[PrintedByName] nvarchar(max) NULL,
[PrintedOn] datetime NULL,
[QcAddress] nvarchar(max) NULL,
[RandomCode] nvarchar(max) NULL,
[RecordId] uniqueidentifier NULL,
[SelfPickNumber] int NULL,
[SelfPickNumberTime] datetime NULL,
[ServiceTypeId] int NULL,
[ShouldCustomerAbroadFreight] decimal(18,4) NULL,
[StatuId] tinyint NOT NULL,
[StockOutById] bigint NULL,
[StockOutByName] nvarchar(max) NULL,
[StockOutOn] datetime NULL,
[StorageId] bigint NULL,
[TargetWarehouseId] int NULL,
CONSTRAINT [PK_TransnationalExpressOrders] PRIMARY KEY ([TransnationalId])
)
GO
CREATE TABLE [dbo].[TransportPackages] (
[UniqueId] uniqueidentifier NOT NULL,
[AbroadSignInById] bigint NULL,
[AbroadSignInByName] nvarchar(max) NULL,
[AbroadSignInOn] datetime NULL,
[AbroadStockOutOn] datetime NULL,
[Address] nvarchar(max) NOT NULL,
[AddressId] bigint NULL,
[BoxId] bigint NULL,
[BoxSerialNo] nvarchar(max) NULL,
[ChinaSendAbroad] datetime NULL,
[ChinaSignInOn] datetime NULL,
[ChinaStockInOn] datetime NULL,
[ChinaStockOutOn] datetime NULL,
[CityId] bigint NOT NULL,
[CityName] nvarchar(max) NOT NULL,
[CombinedShippingIdentifier] uniqueidentifier NULL,
[CreatedAt] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CustomerCode] nvarchar(max) NULL,
[CustomerId] bigint NOT NULL,
[CustomerName] nvarchar(max) NOT NULL,
[CustomerRemark] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL,
[DeliveryTypeId] tinyint NOT NULL,
[DistrictId] bigint NOT NULL,
[DistrictName] nvarchar(max) NOT NULL,
[E3CataCode] nvarchar(max) NULL,
[ExpressCompanyId] bigint NULL,
[ExpressNo] nvarchar(max) NOT NULL,
[IsCreateBySelf] bit NOT NULL,
[IsNeedBox] bit NOT NULL,
[IsNeedQC] bit NOT NULL,
[Mobile] nvarchar(max) NULL,
[ModifiedAt] nvarchar(max) NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[NativeLogisticsCompanyId] bigint NOT NULL,
[PackageCategoryId] tinyint NULL,
[Phone] nvarchar(max) NULL,
[PostalCode] nvarchar(max) NULL,
[ProductDetailUrl] nvarchar(max) NULL,
[ProvinceId] bigint NOT NULL,
[ProvinceName] nvarchar(max) NOT NULL,
[Quantity] int NULL,
[ReceiverName] nvarchar(max) NULL,
[RegionId] bigint NOT NULL,
[RegionName] nvarchar(max) NOT NULL,
[SourceTypeId] tinyint NOT NULL,
[SynCustomerOn] datetime NULL,
[TargetWarehouseId] int NOT NULL,
[TransnationalFreightTypeId] tinyint NULL,
[TransnationalFreightTypes] nvarchar(max) NULL,
[TransportPackageStatuId] tinyint NOT NULL,
[TransportPackageTypeId] tinyint NOT NULL,
[WarehouseId] int NOT NULL,
CONSTRAINT [PK_TransportPackages] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[WarehouseReceiveInfoes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_WarehouseReceiveInfoes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [logistics].[Warehouses] (
[WarehouseId] int IDENTITY(1,1) NOT NULL,
[WareHouseName] nvarchar(max) NOT NULL,
[WareHouseCode] nvarchar(max) NOT NULL,
[SortOrder] bigint NOT NULL,
[Address] nvarchar(max) NOT NULL,
[Postalcode] nvarchar(max) NULL,
[CountryName] nvarchar(max) NOT NULL,
[RegionName] nvarchar(max) NOT NULL,
[ProvinceName] nvarchar(max) NOT NULL,
[CityName] nvarchar(max) NOT NULL,
[DistrictName] nvarchar(max) NOT NULL,
[DistrictId] bigint NOT NULL,
[Tel] nvarchar(max) NOT NULL,
[Mobile] nvarchar(max) NOT NULL,
[Remark] nvarchar(max) NULL,
[IsForTest] bit NOT NULL,
[IsNative] bit NOT NULL,
[IsAbroad] bit NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Consignee] nvarchar(max) NULL,
CONSTRAINT [PK_Warehouses] PRIMARY KEY ([WarehouseId])
)
GO
CREATE TABLE [dbo].[SellerFinanceJournals] (
[UniqueId] uniqueidentifier NOT NULL,
[SellerFinaceSerialNo] nvarchar(max) NOT NULL,
[WebsiteId] int NOT NULL,
[SellerOrderId] uniqueidentifier NOT NULL,
[ShopId] bigint NOT NULL,
[SellerIncomeTypeId] tinyint NULL,
[Income] decimal(18,4) NOT NULL,
[SellerPaymentTpyeId] tinyint NULL,
[Pay] decimal(18,4) NOT NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[Balance] decimal(18,4) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[SellerPaymentType_ID] tinyint NULL,
CONSTRAINT [PK_SellerFinanceJournals] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [seller].[SellerOrderItems] (
[UniqueId] uniqueidentifier NOT NULL,
[SellerOrderId] uniqueidentifier NOT NULL,
[ProductId] uniqueidentifier NOT NULL,
[SkuId] uniqueidentifier NULL,
[NeedQuantity] int NOT NULL,
[NeedPrice] decimal(18,4) NOT NULL,
[SellerOrderGoodsStatusId] tinyint NOT NULL,
[Quantity] int NOT NULL,
[Price] decimal(18,4) NOT NULL,
[Remark] nvarchar(max) NULL,
[CustomerOrderItemId] uniqueidentifier NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[SellerOrderFinancialStatuId] tinyint NOT NULL,
[IsQCRequired] bit NOT NULL,
[DiscountInfo] nvarchar(max) NULL,
[GoodId] bigint NULL,
[GoodName] nvarchar(max) NULL,
[GoodImgUrl] nvarchar(max) NULL,
[GoodUrl] nvarchar(max) NULL,
[CustomerSkuTitle] nvarchar(max) NULL,
[PurchaseSkuTitle] nvarchar(max) NULL,
[StatusId] tinyint NOT NULL,
CONSTRAINT [PK_SellerOrderItems] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [seller].[SellerOrders] (
[UniqueId] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NOT NULL,
[FrontWebsiteId] int NOT NULL,
[TargetWarehouseId] int NOT NULL,
[SellerOrderGoodsStatusId] tinyint NOT NULL,
[SellerOrderRemark] nvarchar(max) NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[SellerOrderFinancialStatuId] tinyint NOT NULL,
[CustomerOrderNo] nvarchar(max) NULL,
[Address] nvarchar(max) NULL,
[DiscountTypesId] tinyint NULL,
[DiscountTypeAmount] decimal(18,4) NULL,
[Discount] decimal(18,4) NULL,
[DiscountAmount] decimal(18,4) NULL,
[ShopUniqueId] uniqueidentifier NOT NULL,
[CustomerOrderUniqueId] uniqueidentifier NOT NULL,
[ReceiverName] nvarchar(max) NULL,
[Postalcode] nvarchar(max) NULL,
[Tel] nvarchar(max) NULL,
[Cn2CnFreightAmount] decimal(18,4) NOT NULL,
[testid] datetime NULL,
[StatusId] tinyint NOT NULL,
[IsSettlement] bit NULL,
[SellerOrdersStatu_ID] tinyint NULL,
CONSTRAINT [PK_SellerOrders] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[SellerReturnOrderItems] (
[UniqueId] uniqueidentifier NOT NULL,
[SellerReturnOrderId] uniqueidentifier NOT NULL,
[SellerOrderItemId] uniqueidentifier NOT NULL,
[Quantity] int NOT NULL,
[Price] nvarchar(max) NOT NULL,
CONSTRAINT [PK_SellerReturnOrderItems] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[SellerReturnOrders] (
[UniqueId] uniqueidentifier NOT NULL,
[SerialNo] nvarchar(max) NOT NULL,
[SellerOrderId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_SellerReturnOrders] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[SellerStockOutOrderItems] (
[ItemId] bigint IDENTITY(1,1) NOT NULL,
[SellerStockOutOrderId] bigint NOT NULL,
[SellerOrderItemId] bigint NOT NULL,
[ProductId] uniqueidentifier NOT NULL,
[Quantity] int NOT NULL,
[Remark] nvarchar(max) NULL,
[UniqueId] uniqueidentifier NOT NULL,
CONSTRAINT [PK_SellerStockOutOrderItems] PRIMARY KEY ([ItemId])
)
GO
CREATE TABLE [dbo].[SellerStockOutOrders] (
[SellerStockOuOrdertId] bigint IDENTITY(1,1) NOT NULL,
[SellerStockOutOrderNo] nvarchar(max) NOT NULL,
[SellerOrderId] bigint NOT NULL,
[SellerOrderNo] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Remark] nvarchar(max) NULL,
CONSTRAINT [PK_SellerStockOutOrders] PRIMARY KEY ([SellerStockOuOrdertId])
)
GO
CREATE TABLE [dbo].[ApplicationsPublishes] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_ApplicationsPublishes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[AppPublishRemarks] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_AppPublishRemarks] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [SSO].[FrontWebsites] (
[WebsiteId] int IDENTITY(1,1) NOT NULL,
[WebsiteName] nvarchar(max) NOT NULL,
[HomePage] nvarchar(max) NOT NULL,
[AppKey] nvarchar(max) NULL,
[AppSecret] nvarchar(max) NULL,
[CountryCode] nvarchar(max) NOT NULL,
[DefaultCurrencyCode] nvarchar(max) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[NativeWarehouseId] int NOT NULL,
CONSTRAINT [PK_FrontWebsites] PRIMARY KEY ([WebsiteId])
)
GO
CREATE TABLE [trade].[ApplyForStockingOrderItems] (
[ItemID] uniqueidentifier NOT NULL,
[OrderID] uniqueidentifier NOT NULL,
[ProductID] bigint NOT NULL,
[ProductUniqueId] uniqueidentifier NOT NULL,
[ProductName] nvarchar(max) NOT NULL,
[SkuID] uniqueidentifier NULL,
[SkuTitle] nvarchar(max) NULL,
[ProductUrl] nvarchar(max) NOT NULL,
[Quantity] int NOT NULL,
[Price] decimal(18,4) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[OrderStatusID] tinyint NOT NULL,
[Remark] nvarchar(max) NULL,
[RejectionReason] nvarchar(max) NULL,
CONSTRAINT [PK_ApplyForStockingOrderItems] PRIMARY KEY ([ItemID])
)
GO
CREATE TABLE [trade].[ApplyForStockingOrders] (
[OrderID] uniqueidentifier NOT NULL,
[OrderNo] nvarchar(max) NOT NULL,
[WebSiteID] int NOT NULL,
[WebSiteName] nvarchar(max) NULL,
[WarehouseId] int NOT NULL,
[Warehouse] nvarchar(max) NULL,
[CurrencyCode] nvarchar(max) NOT NULL,
[TransnationalFreightTypeId] tinyint NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreateById] bigint NOT NULL,
[CreateByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[OrderStatusID] tinyint NOT NULL,
[ExpectedStockOutDate] datetime NULL,
[Remark] nvarchar(max) NULL,
[AuditById] bigint NULL,
[AuditByName] nvarchar(max) NULL,
[AuditOn] datetime NULL,
[AssignedPurchasingId] bigint NULL,
[AssignedPurchasingName] nvarchar(max) NULL,
CONSTRAINT [PK_ApplyForStockingOrders] PRIMARY KEY ([OrderID])
)
GO
CREATE TABLE [dbo].[CancelPayment2OrderItem] (
[ID] tinyint NOT NULL,
CONSTRAINT [PK_CancelPayment2OrderItem] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [trade].[CustomerOrder2Shops] (
[UniqueId] uniqueidentifier NOT NULL,
[Cn2CnActualFreight] decimal(18,4) NOT NULL,
[Cn2CnFreight] decimal(18,4) NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CurrencyId] int NOT NULL,
[IsFreeShipping] bit NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[OrderId] bigint NOT NULL,
[ShopId] bigint NULL,
CONSTRAINT [PK_CustomerOrder2Shops] PRIMARY KEY ([UniqueId])
)
GO
CREATE TABLE [dbo].[CustomerOrderItem2AccessorialService] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[AccessorialServiceId] int NOT NULL,
[OrderId] bigint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[Quantity] int NOT NULL,
CONSTRAINT [PK_CustomerOrderItem2AccessorialService] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [dbo].[CustomerOrderItem2OrderItemsAuditTypes] (
[ID] uniqueidentifier NOT NULL,
[OrderGoodId] bigint NOT NULL,
[OrderItemsAuditTypeId] tinyint NOT NULL,
[CustomerOrderItem_ItemId] bigint NULL,
CONSTRAINT [PK_CustomerOrderItem2OrderItemsAuditTypes] PRIMARY KEY ([ID])
)
GO
CREATE TABLE [dbo].[CustomerOrderItem2ProductRecommend] (
[Id] bigint IDENTITY(1,1) NOT NULL,
[SameProductURL] nvarchar(max) NULL,
[SimilarProductURL] nvarchar(max) NULL,
[RecommendProductURL] nvarchar(max) NULL,
[AlibabaProductURL] nvarchar(max) NULL,
[IsEmail] bit NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[ModifiedOn] datetime NOT NULL,
[DeletionStateCode] tinyint NOT NULL,
[UniqueId] uniqueidentifier NOT NULL,
[ProductRecommendStatus] tinyint NULL,
[OrderId] bigint NULL,
[GoodsId] bigint NULL,
[SendEmailByName] nvarchar(max) NULL,
[SendEmailOn] datetime NULL,
CONSTRAINT [PK_CustomerOrderItem2ProductRecommend] PRIMARY KEY ([Id])
)
GO
CREATE TABLE [trade].[CustomerOrderItems] (
[ItemId] bigint IDENTITY(1,1) NOT NULL,
[OrderId] bigint NOT NULL,
[GoodsId] bigint NULL,
[GoodsURL] nvarchar(max) NULL,
[GoodsImgURL] nvarchar(max) NOT NULL,
[GoodsName] nvarchar(max) NULL,
[Quantity] int NOT NULL,
[Price] decimal(18,4) NOT NULL,
[OutId] nvarchar(max) NULL,
[OutSkuId] nvarchar(max) NULL,
[OutSkuTitle] nvarchar(max) NULL,
[TaobaoCategoryId] bigint NOT NULL,
[ProductUniqueId] uniqueidentifier NULL,
[ProductSkuUniqueId] uniqueidentifier NULL,
[ProductSkuTitle] nvarchar(max) NULL,
[SkuCnTitle] nvarchar(max) NULL,
[Currency] nvarchar(max) NOT NULL,
[ShopName] nvarchar(max) NOT NULL,
[ShopId] bigint NULL,
[IsCombinePurchase] bit NOT NULL,
[MallId] int NULL,
[CustomerMemo] nvarchar(max) NULL,
[ServiceMemo] nvarchar(max) NULL,
[Status] tinyint NOT NULL,
[ExtraGoodsStatuId] tinyint NULL,
[CN2THFreight] decimal(18,4) NOT NULL,
[CN2THFreightCurrency] nvarchar(max) NULL,
[DeletionStateCode] tinyint NOT NULL DEFAULT 0,
[ChargedWeight] decimal(18,4) NULL,
[ChargedVolume] decimal(18,4) NULL,
[WeightUnit] int NULL,
[VolumeUnit] int NULL,
[ModifiedOn] datetime NOT NULL,
[ModifiedById] bigint NOT NULL,
[ModifiedByName] nvarchar(max) NOT NULL,
[CreatedOn] datetime NOT NULL,
[CreatedById] bigint NOT NULL,
[CreatedByName] nvarchar(max) NOT NULL,
[IsBrand] bit NULL,
[BrandName] nvarchar(max) NULL,
[UnitWeight] decimal(18,4) NULL,
[UnitVolume] decimal(18,4) NULL,
[NeedQuantity] int NOT NULL,
[NeedReturnQuantity] int NULL,
[NeedReturnMemo] nvarchar(max) NULL,
[NeedPrice] decimal(18,4) NOT NULL,
[ItemFreightTypeId] tinyint NULL,
[FreightCalculateModeId] tinyint NULL,
[OrderItemsAuditTypeId] tinyint NULL,
[UniqueId] uniqueidentifier NOT NULL,
[SystemAuditOn] datetime NULL,
[CN2CNFreight] decimal(18,4) NULL,
[PackageReceiveFreightModeId] tinyint NULL,
[ProductId] bigint NULL,
[GoodsTypeId] tinyint NULL,
[SellerDealStatuId] tinyint NULL,
[GoodsXmlPromotions] nvarchar(max) NULL,
[NeedAutoPurchase] bit NULL,
[SoldCountAddedUpOn] datetime NULL,
[IsFreeShipping] bit NOT NULL,
[IsNeedBox] bit NOT NULL,
[RowVersion] rowversion NOT NULL,
[PurchaseServiceFees] decimal(18,4) NULL,
[CnPrice] decimal(18,4) NULL,
[FailureReasonTypeID] tinyint NULL,
[ActualAmount] decimal(18,4) NULL,
[MakePaymentStatuId] tinyint NULL,
[MakeupPaymentOn] datetime NULL,
[IsSnyc] bit NOT NULL,
[IsNeedRepurchase] bit NOT NULL DEFAULT 0,
[LocalActualAmount] decimal(18,4) NULL,
[HaveEvaluation] bit NULL,
[RemarkImg] nvarchar(max) NULL,
[FreightType] tinyint NULL,
[Remark] nvarchar(max) NULL,
[WaitingOperatingTime] datetime NULL,
[WaitingType] tinyint NULL,
[GoodType_ID] tinyint NULL,
[PurchaseExtraGoodsStatu_ID] tinyint NULL,
[Category_CategoryId] bigint NULL,
[MemberOrdersStatu_ID] tinyint NULL,
[CanceledReasonId] int NULL,
[CanceledReasonField] nvarchar(max) NULL,
[CanceledOn] datetime NULL,
[CanceledById] bigint NULL,
[CanceledByName] nvarchar(max) NULL,
[WaitingApplicationTime] datetime NULL,
[EncryptionOutID] nvarchar(max) NULL,
CONSTRAINT [PK_CustomerOrderItems] PRIMARY KEY ([ItemId])
)
GO
