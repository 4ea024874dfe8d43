/*
 * Declares ErpEntities, a partial Entity Framework ObjectContext whose state is a long series of
 * private ObjectSet<T> fields, one for each entity type, plus a partial hook method,
 * OnContextCreated. Every set taken from an ObjectContext is bound to that context, so all the
 * sets share its connection, its object state manager and its SaveChanges call. Work therefore
 * follows one path: build a query on a set, enumerate it to load tracked objects, change, add or
 * delete objects through their sets, then call SaveChanges once to write every pending change. The
 * fields are private, so only code inside ErpEntities can reach them directly.
 */
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Contexts
    
    public partial class ErpEntities : ObjectContext
    {
        #region Partial Methods
    
        /// <summary>
        /// A partial void method with no body is an optional hook. If no declaration supplies a
        /// body, the language removes the method and every call to it, so calling it costs nothing.
        /// It must return void and cannot take out parameters, so it can only signal a point in the
        /// code; it cannot hand data back to its caller.
        /// </summary>
        partial void OnContextCreated();

        #endregion
        /// <summary>
        /// Each field is typed to exactly one entity class. A query on it yields only that class,
        /// and AddObject accepts only that class, so passing an object of the wrong type fails to
        /// compile rather than failing at run time. A reference-type field holds null until
        /// something assigns it, so code in this class must assign a field before it uses it.
        /// </summary>
        private ObjectSet<BalanceAduit> _BalanceAduits;
        private ObjectSet<BalanceDetail> _BalanceDetails;
        private ObjectSet<BalanceItemDetail> _BalanceItemDetails;
        private ObjectSet<CommissionRecord> _CommissionRecords;
        private ObjectSet<CouponPointsConfig> _CouponPointsConfigs;
        private ObjectSet<Coupon> _Coupons;
        private ObjectSet<ExpressFreightRecord> _ExpressFreightRecords;
        /// <summary>
        /// Queries on a set are deferred. Building _Journals.Where(...) sends nothing to the
        /// database. Each ToList or foreach over the query runs the store query again, so
        /// enumerating the same query twice makes two round trips. The two runs can return
        /// different rows if the table changed in between.
        /// </summary>
        private ObjectSet<Journal> _Journals;
        private ObjectSet<PurchaseCsCommsissionRecord> _PurchaseCsCommsissionRecords;
        private ObjectSet<RefundAduit> _RefundAduits;
        private ObjectSet<RefundPayOutBill> _RefundPayOutBills;
        private ObjectSet<WithdrawCashAudit> _WithdrawCashAudits;
        private ObjectSet<WithholdApply> _WithholdApplies;
        private ObjectSet<WithholdDetail> _WithholdDetails;
        /// <summary>
        /// Within one context, each key resolves to one object. Loading the same AccessorialService
        /// row twice through _AccessorialServices returns the same instance both times. Under the
        /// default AppendOnly merge option, the second load does not overwrite that instance's
        /// property values. In-memory edits therefore survive a re-query, and changes made in the
        /// database since the first load stay invisible until Refresh with RefreshMode.StoreWins or
        /// a new context.
        /// </summary>
        private ObjectSet<AccessorialService> _AccessorialServices;
        private ObjectSet<BaseRate> _BaseRates;
        private ObjectSet<BoxCostConfigure> _BoxCostConfigures;
        private ObjectSet<City> _Cities;
        private ObjectSet<Company> _Companies;
        private ObjectSet<Company2CompanyTypes> _Company2CompanyTypes;
        private ObjectSet<CompanyAccount> _CompanyAccounts;
        private ObjectSet<CompanyAlia> _CompanyAlias;
        private ObjectSet<Country> _Countries;
        private ObjectSet<CTWCalculationTransnationFreight> _CTWCalculationTransnationFreights;
        private ObjectSet<Currency> _Currencies;
        private ObjectSet<CustomerRank2TransationalFreightPrices> _CustomerRank2TransationalFreightPrices;
        /// <summary>
        /// AddObject on a set only marks the object as Added in the shared state manager; no insert
        /// happens until SaveChanges. If the key is store-generated, the tracked object's key is
        /// filled in only after SaveChanges succeeds. Code that reads the key before saving sees
        /// whatever value it held before, such as 0 for a freshly constructed int key.
        /// </summary>
        private ObjectSet<DataSource> _DataSources;
        private ObjectSet<District> _Districts;
        private ObjectSet<ExchangeRateDetail> _ExchangeRateDetails;
        private ObjectSet<ExchangeRateMaster> _ExchangeRateMasters;
        private ObjectSet<FreightLadderPriceClass> _FreightLadderPriceClasses;
        private ObjectSet<FreightLadderPriceDetail> _FreightLadderPriceDetails;
        private ObjectSet<LogisticsCompany2AreaPrices> _LogisticsCompany2AreaPrices;
        private ObjectSet<LogisticsCompanyLadderPriceClass> _LogisticsCompanyLadderPriceClasses;
        private ObjectSet<LogisticsCompanyLadderPriceDetail> _LogisticsCompanyLadderPriceDetails;
        private ObjectSet<ProductLadderPriceDetail> _ProductLadderPriceDetails;
        private ObjectSet<Province> _Provinces;
        private ObjectSet<Region> _Regions;
        private ObjectSet<T_Base_SEODataInfos> _T_Base_SEODataInfos;
        private ObjectSet<TransnationalFreightLadderPriceDetail> _TransnationalFreightLadderPriceDetails;
        private ObjectSet<TransnationalFreightPriceClass> _TransnationalFreightPriceClasses;
        private ObjectSet<TransnationalFreightScheme> _TransnationalFreightSchemes;
        private ObjectSet<TransnationalFreightSpecPriceDetail> _TransnationalFreightSpecPriceDetails;
        /// <summary>
        /// SaveChanges writes the pending changes from every set in one transaction. For example,
        /// add two ShoppingCart objects through _ShoppingCarts and delete one Question through
        /// _Questions: one SaveChanges issues two inserts and one delete. If the delete fails, the
        /// inserts are rolled back as well. All three objects keep their Added or Deleted state, so
        /// a later SaveChanges tries them again.
        /// </summary>
        private ObjectSet<ShoppingCart> _ShoppingCarts;
        private ObjectSet<QuestionCategory> _QuestionCategories;
        private ObjectSet<QuestionReply> _QuestionReplys;
        private ObjectSet<Question> _Questions;
        /// <summary>
        /// Attaching an object whose key this context already tracks throws
        /// InvalidOperationException, even when both objects hold identical values. To take new
        /// values for a tracked object, detach the tracked one first, or copy the new values onto
        /// it with ApplyCurrentValues on its set.
        /// </summary>
        private ObjectSet<CustomerAccount> _CustomerAccounts;
        private ObjectSet<CustomerCertification> _CustomerCertifications;
        private ObjectSet<CustomerContact> _CustomerContacts;
        private ObjectSet<CustomerLog> _CustomerLogs;
        private ObjectSet<CustomerMessagePushLog> _CustomerMessagePushLogs;
        private ObjectSet<CustomerNotification> _CustomerNotifications;
        private ObjectSet<CustomerRank> _CustomerRanks;
        private ObjectSet<CustomerReceiveAddress> _CustomerReceiveAddresses;
        private ObjectSet<CustomerRemark> _CustomerRemarks;
        private ObjectSet<Customer> _Customers;
        private ObjectSet<JointLogin> _JointLogins;
        private ObjectSet<MobileVerificationCodeRecord> _MobileVerificationCodeRecords;
        private ObjectSet<UserIcon> _UserIcons;
        /// <summary>
        /// DeleteObject only marks a tracked object as Deleted. Calling it on an object this
        /// context does not track throws InvalidOperationException, so an object loaded by another
        /// context must be attached first. A Deleted object stays in the state manager until
        /// SaveChanges succeeds.
        /// </summary>
        private ObjectSet<Activity> _Activities;
        private ObjectSet<Banner> _Banners;
        private ObjectSet<CategoryFront2Backgrounds> _CategoryFront2Backgrounds;
        private ObjectSet<CategoryProperty> _CategoryProperties;
        private ObjectSet<CategoryPropertyValue> _CategoryPropertyValues;
        private ObjectSet<ChinaOutBoundTracing> _ChinaOutBoundTracings;
        private ObjectSet<CMS_Article2Catalogues> _CMS_Article2Catalogues;
        private ObjectSet<CMS_Articles> _CMS_Articles;
        private ObjectSet<CMS_Attachments> _CMS_Attachments;
        private ObjectSet<CMS_Catalogues> _CMS_Catalogues;
        private ObjectSet<CMS_Chapters> _CMS_Chapters;
        private ObjectSet<CMS_Pictures> _CMS_Pictures;
        private ObjectSet<Complaint> _Complaints;
        private ObjectSet<ComplanintsDetail> _ComplanintsDetails;
        private ObjectSet<ConfigurationSetting> _ConfigurationSettings;
        private ObjectSet<CustomerOrderFeesForReporting> _CustomerOrderFeesForReportings;
        private ObjectSet<Dept> _Depts;
        private ObjectSet<EmailAccount> _EmailAccounts;
        private ObjectSet<EmailAttachment> _EmailAttachments;
        private ObjectSet<EmailQueue> _EmailQueues;
        private ObjectSet<EmailTemplateDetail> _EmailTemplateDetails;
        private ObjectSet<EmailTemplate> _EmailTemplates;
        /// <summary>
        /// An update or delete sent by SaveChanges that affects zero rows raises
        /// OptimisticConcurrencyException. For example, an ExternalPackage is loaded here and
        /// edited, and other work deletes its row before this context saves. The whole transaction
        /// then rolls back, so the pending changes in every other set are not written either.
        /// </summary>
        private ObjectSet<ExternalPackage> _ExternalPackages;
        private ObjectSet<Feature> _Features;
        private ObjectSet<Hishop_Categories> _Hishop_Categories;
        private ObjectSet<Hishop_Logs> _Hishop_Logs;
        private ObjectSet<Hishop_ProductTypes> _Hishop_ProductTypes;
        private ObjectSet<LodaTongUserInfo> _LodaTongUserInfoes;
        private ObjectSet<LogisticsCompanyPaymentMode> _LogisticsCompanyPaymentModes;
        private ObjectSet<MailList> _MailLists;
        private ObjectSet<MailListSubscriber> _MailListSubscribers;
        private ObjectSet<Message> _Messages;
        /// <summary>
        /// A set's element type is fixed by its type argument, not by the field's name.
        /// _MSpeer_conflictdetectionconfigrequest yields MSpeer_conflictdetectionconfigrequest
        /// objects and nothing else. Sets whose names share a prefix have no link through that
        /// prefix.
        /// </summary>
        private ObjectSet<MSpeer_conflictdetectionconfigrequest> _MSpeer_conflictdetectionconfigrequest;
        private ObjectSet<MSpeer_lsns> _MSpeer_lsns;
        private ObjectSet<Notice> _Notices;
        private ObjectSet<PackageSendFreightMode> _PackageSendFreightModes;
        private ObjectSet<ProductIssuePattern> _ProductIssuePatterns;
        private ObjectSet<PurchaseCs2MallAgentAccounts> _PurchaseCs2MallAgentAccounts;
        private ObjectSet<PurchaseItemImage> _PurchaseItemImages;
        private ObjectSet<ReturnOrderCustomerItem> _ReturnOrderCustomerItems;
        private ObjectSet<SellerAgreementStatu> _SellerAgreementStatus;
        private ObjectSet<SendEmailRecord> _SendEmailRecords;
        /// <summary>
        /// LogisticsCompanyPaymentModes1 is an entity type separate from
        /// LogisticsCompanyPaymentMode above, and each has its own set. An object of one type
        /// cannot be added to the other's set, and objects loaded through one set are never
        /// returned by the other. Code that must cover both types has to query both sets.
        /// </summary>
        private ObjectSet<LogisticsCompanyPaymentModes1> _LogisticsCompanyPaymentModes1;
        private ObjectSet<MakePaymentStatu> _MakePaymentStatus;
        private ObjectSet<MemberOrdersStatu> _MemberOrdersStatus;
        private ObjectSet<MenuType> _MenuTypes;
        private ObjectSet<MessageType> _MessageTypes;
        private ObjectSet<NativeStockOutMode> _NativeStockOutModes;
        private ObjectSet<OrderCancellationReason> _OrderCancellationReasons;
        private ObjectSet<OrderChargeState> _OrderChargeStates;
        private ObjectSet<OrderItemsAuditType> _OrderItemsAuditTypes;
        private ObjectSet<OrganizationType> _OrganizationTypes;
        private ObjectSet<OriginType> _OriginTypes;
        private ObjectSet<OwnerStatu> _OwnerStatus;
        private ObjectSet<PackageDeletionReason> _PackageDeletionReasons;
        private ObjectSet<PackagePaymentStatu> _PackagePaymentStatus;
        private ObjectSet<PackageReceiveFreightMode> _PackageReceiveFreightModes;
        private ObjectSet<PackageSource> _PackageSources;
        private ObjectSet<PackageStatu> _PackageStatus;
        private ObjectSet<PayAccountType> _PayAccountTypes;
        private ObjectSet<PaymentMode> _PaymentModes;
        private ObjectSet<PaymentResult> _PaymentResults;
        private ObjectSet<PayType> _PayTypes;
        private ObjectSet<PenetrationStatu> _PenetrationStatus;
        private ObjectSet<PrintStatu> _PrintStatus;
        private ObjectSet<ProductRecommendMethod> _ProductRecommendMethods;
        private ObjectSet<ProductRecommendStatu> _ProductRecommendStatus;
        private ObjectSet<ProductSaleStatu> _ProductSaleStatus;
        private ObjectSet<PurchaseExtraGoodsStatu> _PurchaseExtraGoodsStatus;
        private ObjectSet<PurchaseFinancialStatu> _PurchaseFinancialStatus;
        private ObjectSet<PurchaseGoodsStatu> _PurchaseGoodsStatus;
        private ObjectSet<PurchaseOrderSource> _PurchaseOrderSources;
        /// <summary>
        /// An ObjectContext is not thread-safe, and all these sets share its single state manager.
        /// Running queries or changes on two sets from two threads at once is not supported, so one
        /// ErpEntities instance should be used by one thread at a time.
        /// </summary>
        private ObjectSet<PurchaseOrderType> _PurchaseOrderTypes;
        private ObjectSet<QuestionType> _QuestionTypes;
        private ObjectSet<ReceptionStatu> _ReceptionStatus;
        private ObjectSet<RefundAuditSorting> _RefundAuditSortings;
        private ObjectSet<RefundIncomeStatu> _RefundIncomeStatus;
        private ObjectSet<RefundPaymentStatu> _RefundPaymentStatus;
        private ObjectSet<RefundReason> _RefundReasons;
        private ObjectSet<RegisterCardState> _RegisterCardStates;
        private ObjectSet<RegularRule> _RegularRules;
        private ObjectSet<RemittancesStatu> _RemittancesStatus;
        private ObjectSet<ReplaceProperty> _ReplaceProperties;
        private ObjectSet<ReportType> _ReportTypes;
        private ObjectSet<ReturnCustomerFinancialStatu> _ReturnCustomerFinancialStatus;
        private ObjectSet<ReturnFinancialStatu> _ReturnFinancialStatus;
        private ObjectSet<ReturnFreightPayMode> _ReturnFreightPayModes;
        private ObjectSet<ReturnOrderAuditStatu> _ReturnOrderAuditStatus;
        private ObjectSet<ReturnOrderItemStatu> _ReturnOrderItemStatus;
        private ObjectSet<ReturnOrderMode> _ReturnOrderModes;
        private ObjectSet<ReturnOrderSorting> _ReturnOrderSortings;
        private ObjectSet<ReturnOrderStatu> _ReturnOrderStatus;
        private ObjectSet<ReturnOrderType> _ReturnOrderTypes;
        private ObjectSet<ReturnPackageStatu> _ReturnPackageStatus;
        private ObjectSet<RMBStockStatu> _RMBStockStatus;
        private ObjectSet<RunningWaterStatu> _RunningWaterStatus;
        private ObjectSet<SalesCommissionStatu> _SalesCommissionStatus;
        private ObjectSet<SellerDealStatu> _SellerDealStatus;
        private ObjectSet<SellerIncomeType> _SellerIncomeTypes;
        private ObjectSet<SellerOrderFinancialStatu> _SellerOrderFinancialStatus;
        private ObjectSet<SellerOrderGoodsStatu> _SellerOrderGoodsStatus;
        private ObjectSet<SellerOrdersStatu> _SellerOrdersStatus;
        private ObjectSet<SellerPaymentType> _SellerPaymentTypes;
        private ObjectSet<ServiceAttitude> _ServiceAttitudes;
        private ObjectSet<ServiceLevelType> _ServiceLevelTypes;
        private ObjectSet<ServiceWithholdAuditStatu> _ServiceWithholdAuditStatus;
        private ObjectSet<SettlementMasterStatu> _SettlementMasterStatus;
        private ObjectSet<SexType> _SexTypes;
        private ObjectSet<ShipAgentPayType> _ShipAgentPayTypes;
        private ObjectSet<ShopClass> _ShopClasses;
        private ObjectSet<ShopFreightMode> _ShopFreightModes;
        private ObjectSet<ShopRecommendMethod> _ShopRecommendMethods;
        private ObjectSet<ShopSalesType> _ShopSalesTypes;
        private ObjectSet<ShopsAuditStatu> _ShopsAuditStatus;
        private ObjectSet<ShopsCooperationModelStatu> _ShopsCooperationModelStatus;
        private ObjectSet<ShopSorting> _ShopSortings;
        private ObjectSet<ShopStatu> _ShopStatus;
        private ObjectSet<ShopsType> _ShopsTypes;
        private ObjectSet<SingleMode> _SingleModes;
        private ObjectSet<SortApplyForStockingOrder> _SortApplyForStockingOrders;
        private ObjectSet<SortCustomerOrder> _SortCustomerOrders;
        private ObjectSet<SortPurchaseOrder> _SortPurchaseOrders;
        /// <summary>
        /// Tracked objects stay in memory for the context's lifetime, and each object loaded
        /// through any set adds an entry to the state manager. Loading 10,000 rows across several
        /// sets keeps all 10,000 objects, and their original values, until the context is disposed
        /// or the objects are detached. Setting MergeOption.NoTracking on a set avoids this for
        /// read-only work, but objects loaded that way cannot be saved unless they are attached.
        /// </summary>
        private ObjectSet<SortSellerOrder> _SortSellerOrders;
        private ObjectSet<SpecialType> _SpecialTypes;
        private ObjectSet<StartupMethod> _StartupMethods;
        private ObjectSet<StationState> _StationStates;
        private ObjectSet<StockInMode> _StockInModes;
        private ObjectSet<StockInOrderSorting> _StockInOrderSortings;
        private ObjectSet<StockInOrderStatu> _StockInOrderStatus;
        private ObjectSet<StockInType> _StockInTypes;
        private ObjectSet<StockOutBoxSorting1> _StockOutBoxSorting1;
        private ObjectSet<StockOutMode> _StockOutModes;
        private ObjectSet<StockOutOrderSorting> _StockOutOrderSortings;
        private ObjectSet<StockOutStatu> _StockOutStatus;
        private ObjectSet<StockOutType> _StockOutTypes;
        private ObjectSet<StorageStatu> _StorageStatus;
        private ObjectSet<TimeOutOrdersCustomerDecision> _TimeOutOrdersCustomerDecisions;
        private ObjectSet<TimeOutOrdersSellerDecision> _TimeOutOrdersSellerDecisions;
        private ObjectSet<TopSaledShopsSorting> _TopSaledShopsSortings;
        private ObjectSet<TransnationalFreightMode> _TransnationalFreightModes;
        private ObjectSet<TransnationalFreightType> _TransnationalFreightTypes;
        private ObjectSet<TransportPackageStatu> _TransportPackageStatus;
        private ObjectSet<TransType> _TransTypes;
        private ObjectSet<TruckAttribute> _TruckAttributes;
        private ObjectSet<TruckStyle> _TruckStyles;
        private ObjectSet<TruckType> _TruckTypes;
        private ObjectSet<Unit> _Units;
        private ObjectSet<UnShippedReason> _UnShippedReasons;
        private ObjectSet<UrgencyLevel> _UrgencyLevels;
        private ObjectSet<UserStatu> _UserStatus;
        private ObjectSet<WarehouseType> _WarehouseTypes;
        private ObjectSet<WeightUnit> _WeightUnits;
        private ObjectSet<WithdrawCashChanneStatu> _WithdrawCashChanneStatus;
        private ObjectSet<WithdrawCashStatu> _WithdrawCashStatus;
        private ObjectSet<WithholdReason> _WithholdReasons;
        private ObjectSet<WorkingStatu> _WorkingStatus;
        private ObjectSet<ExternalPackageDelegate> _ExternalPackageDelegates;
        private ObjectSet<ExternalPackageTrace> _ExternalPackageTraces;
        /// <summary>
        /// Navigation properties are fixed up inside the context when the model relates two entity
        /// types. Loading a parent, and then its children through their own set, connects them in
        /// memory without an Include, because both end up in the same state manager.
        /// </summary>
        private ObjectSet<BalanceItem2FinanceDetails> _BalanceItem2FinanceDetails;
        private ObjectSet<BoxFreightItem2FinanceDetails> _BoxFreightItem2FinanceDetails;
        private ObjectSet<FeeItem> _FeeItems;
        private ObjectSet<FinanceAccount> _FinanceAccounts;
        private ObjectSet<FinanceAmountDetail> _FinanceAmountDetails;
        private ObjectSet<FinanceAmount> _FinanceAmounts;
        private ObjectSet<FinanceBank> _FinanceBanks;
        private ObjectSet<FinanceGroup> _FinanceGroups;
        private ObjectSet<FreightItem2FinanceDetails> _FreightItem2FinanceDetails;
        private ObjectSet<OrderDetail2Refund> _OrderDetail2Refund;
        private ObjectSet<OrderItem2FinanceDetails> _OrderItem2FinanceDetails;
        private ObjectSet<PurchaseDetail2Refund> _PurchaseDetail2Refund;
        private ObjectSet<PurchaseItem2FinanceDetails> _PurchaseItem2FinanceDetails;
        private ObjectSet<TransnationFreightItem2FinanceDetails> _TransnationFreightItem2FinanceDetails;
        private ObjectSet<CN2CNShopFreights> _CN2CNShopFreights;
        private ObjectSet<Brand> _Brands;
        private ObjectSet<Category> _Categories;
        private ObjectSet<DescModuleInfo> _DescModuleInfos;
        private ObjectSet<E3Categories> _E3Categories;
        private ObjectSet<E3SubCategories> _E3SubCategories;
        private ObjectSet<FoodSecurity> _FoodSecuritys;
        private ObjectSet<GoodProperty> _GoodProperties;
        private ObjectSet<Good> _Goods;
        private ObjectSet<Goods2Properties> _Goods2Properties;
        private ObjectSet<ItemImg> _ItemImgs;
        private ObjectSet<ItemSku> _ItemSkus;
        private ObjectSet<ItemsToSync> _ItemsToSyncs;
        private ObjectSet<ItemVideo> _ItemVideos;
        private ObjectSet<LocalityLife> _LocalityLifes;
        private ObjectSet<Location> _Locations;
        private ObjectSet<Mall> _Malls;
        private ObjectSet<PropImg> _PropImgs;
        private ObjectSet<Seller> _Sellers;
        private ObjectSet<Shop_Promotions> _Shop_Promotions;
        private ObjectSet<Shop2RecommendMethods> _Shop2RecommendMethods;
        private ObjectSet<Shop> _Shops;
        private ObjectSet<ShopsAdmin> _ShopsAdmins;
        private ObjectSet<TaobaoItem> _TaobaoItems;
        private ObjectSet<ToBeSynchedProduct> _ToBeSynchedProducts;
        /// <summary>
        /// Detach stops tracking only the object passed to it. Edits made to that object afterwards
        /// are not saved. Related objects stay attached, so detaching a parent that was loaded with
        /// its children leaves the children tracked.
        /// </summary>
        private ObjectSet<AbroadOutBox> _AbroadOutBoxes;
        private ObjectSet<AbroadOutOrder> _AbroadOutOrders;
        private ObjectSet<Category2FreightPrices> _Category2FreightPrices;
        private ObjectSet<CheckInfo> _CheckInfos;
        private ObjectSet<CollectBox> _CollectBoxes;
        private ObjectSet<DelegateExpressOrder> _DelegateExpressOrders;
        private ObjectSet<FreightPrice> _FreightPrices;
        private ObjectSet<GarbageDataRecord> _GarbageDataRecords;
        private ObjectSet<Invoice> _Invoices;
        private ObjectSet<Invoices2Boxes> _Invoices2Boxes;
        private ObjectSet<Logistics2Region> _Logistics2Region;
        private ObjectSet<Logistics2RegionPrice> _Logistics2RegionPrice;
        private ObjectSet<LogisticsTrace> _LogisticsTraces;
        private ObjectSet<OutOfStorageRecord> _OutOfStorageRecords;
        private ObjectSet<ProductStock> _ProductStocks;
        private ObjectSet<ReturnPackage> _ReturnPackages;
        private ObjectSet<StockInOrderDetail> _StockInOrderDetails;
        private ObjectSet<StockInOrder> _StockInOrders;
        private ObjectSet<StockOutBox> _StockOutBoxes;
        private ObjectSet<StockOutCheckInfo> _StockOutCheckInfoes;
        private ObjectSet<StockOutCollectBox> _StockOutCollectBoxes;
        private ObjectSet<StockOutNotice> _StockOutNotices;
        private ObjectSet<StockOutOrder> _StockOutOrders;
        private ObjectSet<StorageAisle> _StorageAisles;
        private ObjectSet<StorageFloor> _StorageFloors;
        private ObjectSet<StorageLocation> _StorageLocations;
        private ObjectSet<StorageNewLocation> _StorageNewLocations;
        private ObjectSet<Storage> _Storages;
        private ObjectSet<StorageZone> _StorageZones;
        private ObjectSet<TransnationalExpressOrderItem> _TransnationalExpressOrderItems;
        private ObjectSet<TransnationalExpressOrder> _TransnationalExpressOrders;
        private ObjectSet<TransportPackage> _TransportPackages;
        private ObjectSet<WarehouseReceiveInfo> _WarehouseReceiveInfoes;
        private ObjectSet<Warehouse> _Warehouses;
        /// <summary>
        /// Disposing the context closes any connection it opened itself and ends tracking for every
        /// set. Objects already loaded stay in memory as ordinary objects, but no later SaveChanges
        /// writes their changes.
        /// </summary>
        private ObjectSet<SellerFinanceJournal> _SellerFinanceJournals;
        private ObjectSet<SellerOrderItem> _SellerOrderItems;
        private ObjectSet<SellerOrder> _SellerOrders;
        private ObjectSet<SellerReturnOrderItem> _SellerReturnOrderItems;
        private ObjectSet<SellerReturnOrder> _SellerReturnOrders;
        private ObjectSet<SellerStockOutOrderItem> _SellerStockOutOrderItems;
        private ObjectSet<SellerStockOutOrder> _SellerStockOutOrders;
        private ObjectSet<ApplicationsPublish> _ApplicationsPublishes;
        private ObjectSet<AppPublishRemark> _AppPublishRemarks;
        private ObjectSet<FrontWebsite> _FrontWebsites;
        private ObjectSet<ApplyForStockingOrderItem> _ApplyForStockingOrderItems;
        private ObjectSet<ApplyForStockingOrder> _ApplyForStockingOrders;
        private ObjectSet<CancelPayment2OrderItem> _CancelPayment2OrderItem;
        private ObjectSet<CustomerOrder2Shops> _CustomerOrder2Shops;
        private ObjectSet<CustomerOrderItem2AccessorialService> _CustomerOrderItem2AccessorialService;
        private ObjectSet<CustomerOrderItem2OrderItemsAuditTypes> _CustomerOrderItem2OrderItemsAuditTypes;
        private ObjectSet<CustomerOrderItem2ProductRecommend> _CustomerOrderItem2ProductRecommend;
        /// <summary>
        /// Include on a set query, such as Include with a navigation property path, loads the
        /// related objects in the same store query. The path is a string, so a misspelt path is not
        /// caught at compile time; it throws when the query runs.
        /// </summary>
        private ObjectSet<CustomerOrderItem> _CustomerOrderItems;
        private ObjectSet<CustomerOrder> _CustomerOrders;
        private ObjectSet<CustomerOrderTrace> _CustomerOrderTraces;
        private ObjectSet<ExpressOrder2Catas> _ExpressOrder2Catas;
        private ObjectSet<ExpressOrder> _ExpressOrders;
        private ObjectSet<ExpressOrders2PurchaseItems> _ExpressOrders2PurchaseItems;
        private ObjectSet<MallAgentAccount> _MallAgentAccounts;
        private ObjectSet<MallPayAccount2Warehouses> _MallPayAccount2Warehouses;
        private ObjectSet<MallPayAccountAssociate> _MallPayAccountAssociates;
        private ObjectSet<MallPayAccountJournal> _MallPayAccountJournals;
        private ObjectSet<MallPayAccount> _MallPayAccounts;
        private ObjectSet<MessageFormat> _MessageFormats;
        private ObjectSet<PurchaseContract> _PurchaseContracts;
        private ObjectSet<PurchaseItem> _PurchaseItems;
        private ObjectSet<PurchaseOrderPackage> _PurchaseOrderPackages;
        private ObjectSet<PurchaseOrder> _PurchaseOrders;
        private ObjectSet<PurchaseOrderTrace> _PurchaseOrderTraces;
        private ObjectSet<ReturnOrderItem> _ReturnOrderItems;
        private ObjectSet<ReturnOrder> _ReturnOrders;
        private ObjectSet<SignExpressItem> _SignExpressItems;
        private ObjectSet<StockingOrderTrace> _StockingOrderTraces;
        private ObjectSet<TaobaoOrderTrace> _TaobaoOrderTraces;
        private ObjectSet<TimeOutPurchaseOrdersTracking> _TimeOutPurchaseOrdersTrackings;
        /// <summary>
        /// Refresh with RefreshMode.ClientWins keeps an object's local edits but resets its
        /// original values to the current store values. The next SaveChanges then writes the local
        /// edits over the store row, which lets a save that failed with a concurrency exception be
        /// retried deliberately.
        /// </summary>
        private ObjectSet<CustomerCredit> _CustomerCredits;
        private ObjectSet<MemberLoginAccount> _MemberLoginAccounts;
        private ObjectSet<Answer> _Answers;
        private ObjectSet<CustomerAnswer> _CustomerAnswers;
        private ObjectSet<CustomerTextAnswer> _CustomerTextAnswers;
        private ObjectSet<Questionnaire> _Questionnaires;
        private ObjectSet<QuestionnairesTitle> _QuestionnairesTitles;
        /// <summary>
        /// ExecuteStoreCommand and ExecuteStoreQuery on the context bypass these sets. Rows changed
        /// that way are not reflected in objects already tracked through any set until those
        /// objects are refreshed, and a later SaveChanges can overwrite such changes with stale
        /// tracked values.
        /// </summary>
        private ObjectSet<conflict_balance_WithholdApply> _conflict_balance_WithholdApply;
        private ObjectSet<conflict_balance_WithholdDetails> _conflict_balance_WithholdDetails;
        private ObjectSet<conflict_basic_BoxCostConfigures> _conflict_basic_BoxCostConfigures;
        private ObjectSet<conflict_basic_CompanyAccounts> _conflict_basic_CompanyAccounts;
        private ObjectSet<conflict_dbo_Suppliers2CustomerOrderLog> _conflict_dbo_Suppliers2CustomerOrderLog;
        private ObjectSet<conflict_DIC_ArrearsStatus> _conflict_DIC_ArrearsStatus;
        private ObjectSet<conflict_DIC_CollectBoxStatus> _conflict_DIC_CollectBoxStatus;
        private ObjectSet<conflict_DIC_FinanceWithholdAuditStatus> _conflict_DIC_FinanceWithholdAuditStatus;
        private ObjectSet<conflict_DIC_ProductRecommendStatus> _conflict_DIC_ProductRecommendStatus;
        private ObjectSet<conflict_DIC_SellerOrdersStatus> _conflict_DIC_SellerOrdersStatus;
        private ObjectSet<conflict_DIC_ServiceLevelType> _conflict_DIC_ServiceLevelType;
        private ObjectSet<conflict_DIC_ServiceWithholdAuditStatus> _conflict_DIC_ServiceWithholdAuditStatus;
        private ObjectSet<conflict_DIC_ShopsType> _conflict_DIC_ShopsType;
        private ObjectSet<conflict_DIC_StockInOrderStatus> _conflict_DIC_StockInOrderStatus;
        private ObjectSet<conflict_DIC_StockInTypes> _conflict_DIC_StockInTypes;
        private ObjectSet<conflict_DIC_WithholdReason> _conflict_DIC_WithholdReason;
        private ObjectSet<conflict_logistics_AbroadOutBoxes> _conflict_logistics_AbroadOutBoxes;
        private ObjectSet<conflict_logistics_AbroadOutOrders> _conflict_logistics_AbroadOutOrders;
        private ObjectSet<conflict_logistics_CheckInfos> _conflict_logistics_CheckInfos;
        private ObjectSet<conflict_logistics_CollectBoxes> _conflict_logistics_CollectBoxes;
        private ObjectSet<conflict_trade_CustomerOrderItem2ProductRecommend> _conflict_trade_CustomerOrderItem2ProductRecommend;
        private ObjectSet<MSpeer_conflictdetectionconfigresponse> _MSpeer_conflictdetectionconfigresponse;
        private ObjectSet<MSpeer_originatorid_history> _MSpeer_originatorid_history;
        private ObjectSet<MSpeer_request> _MSpeer_request;
        private ObjectSet<MSpeer_response> _MSpeer_response;
        private ObjectSet<MSpeer_topologyrequest> _MSpeer_topologyrequest;
        private ObjectSet<MSpeer_topologyresponse> _MSpeer_topologyresponse;
        private ObjectSet<MSpub_identity_range> _MSpub_identity_range;
        /// <summary>
        /// A set query that matches no rows returns an empty sequence, not null. First on it throws
        /// InvalidOperationException, while FirstOrDefault returns null, so the choice between them
        /// decides how a missing row shows up to the caller.
        /// </summary>
        private ObjectSet<sysarticlecolumn> _sysarticlecolumns;
        private ObjectSet<sysarticle> _sysarticles;
        private ObjectSet<sysarticleupdate> _sysarticleupdates;
        private ObjectSet<sysmergeschemachange_d102> _sysmergeschemachange_d102;
        private ObjectSet<syspublication> _syspublications;
        private ObjectSet<sysschemaarticle> _sysschemaarticles;
        private ObjectSet<syssubscription> _syssubscriptions;
        private ObjectSet<systranschema> _systranschemas;
        /// <summary>
        /// Aggregates follow store rules on empty input. Sum over a non-nullable decimal column
        /// with no matching rows comes back as SQL NULL, which throws InvalidOperationException
        /// when it is read into a decimal. Casting the summed value to decimal? returns null
        /// instead, and the caller can then treat null as 0.
        /// </summary>
        private ObjectSet<Taobao_DistroProducts> _Taobao_DistroProducts;
        private ObjectSet<Taobao_Products> _Taobao_Products;
        private ObjectSet<tmp_coup> _tmp_coup;
        private ObjectSet<tmp_guid> _tmp_guid;
        private ObjectSet<tmp_orderdetail> _tmp_orderdetail;
        private ObjectSet<tmp_purchaseOrdersInfo> _tmp_purchaseOrdersInfo;
        private ObjectSet<tmp_sysmergeschemachange> _tmp_sysmergeschemachange;
        private ObjectSet<tmpCUSTOMERORDER> _tmpCUSTOMERORDERS;
        /// <summary>
        /// Field declaration order has no effect on the mapping or on the order in which
        /// SaveChanges writes rows. The framework orders inserts, updates and deletes by the
        /// model's relationships, so a dependent row is written after the principal it references,
        /// even if the dependent's set is declared first.
        /// </summary>
        private ObjectSet<PurchaseOrderFee> _PurchaseOrderFees;
    }

    #endregion

}
