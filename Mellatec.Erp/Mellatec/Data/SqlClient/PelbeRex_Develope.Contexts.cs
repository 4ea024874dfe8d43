/*
 * Gives the ERP data model an Entity Framework ObjectContext. Three constructors open it on the
 * container PelbeRex_DevelopeEntities, from a configuration key, a finished connection string or
 * an existing EntityConnection, and each one switches lazy loading on. The ObjectSet properties
 * then hand out one query and change-tracking entry point per entity set, built on first read by
 * CreateObjectSet with the model's set name and kept for the life of the instance. Callers query,
 * add, attach or delete through these sets and persist with the inherited SaveChanges. All sets of
 * one instance share its connection, its state manager and its lifetime, so related data must be
 * read before the context is disposed.
 */
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;
using Mellatec.Data.SqlClient;

namespace Mellatec.Data.SqlClient
{
    public partial class ErpEntities : ObjectContext
    {
        #region 构造函数

        /// <summary>
        /// Opens the context from the connection string that DB.GetConnectionString returns for the
        /// key "PelbeRex_DevelopeEntities". The second base argument is the default container name, so
        /// it must match the entity container declared in the model metadata.
        /// </summary>
        public ErpEntities()
            : base(DB.GetConnectionString("PelbeRex_DevelopeEntities"), "PelbeRex_DevelopeEntities")
        {
            // Lazy loading is turned on in every constructor, so reading an unloaded navigation
            // property sends a query on this context. That only works while the context is open.
            // Once it is disposed, entities read from it can no longer load their related data on
            // demand.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Takes a ready-made entity connection string instead of looking one up by key. The
        /// container name stays the same as in the default constructor, so the string has to point
        /// at metadata that declares that container.
        /// </summary>
        public ErpEntities(string connectionString)
            : base(connectionString, "PelbeRex_DevelopeEntities")
        {
            // Kept the same as in the other constructors, so every instance behaves alike no
            // matter how it was opened.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Builds the context on an existing EntityConnection. The caller chooses the connection
        /// and its metadata. The container name must still be found in that metadata.
        /// </summary>
        public ErpEntities(EntityConnection connection)
            : base(connection, "PelbeRex_DevelopeEntities")
        {
            // This is the same switch as in the other constructors. Here the caller's
            // EntityConnection, not the configuration key, decides which store and metadata the
            // sets below use, while the container name passed to the base stays fixed.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        /// <summary>
        /// Each set property follows the same pattern. The ObjectSet is created on first access and
        /// cached in a backing field, so later reads on this instance return the same object. A
        /// second context instance gets its own sets. The string passed to CreateObjectSet is the
        /// entity set name in the container, not the type name. If it is not declared there, or
        /// maps to a different entity type, Entity Framework throws at first access rather than at
        /// compile time.
        /// </summary>
        public ObjectSet<BalanceAduit> BalanceAduits
        {
            // The property has only a getter, so callers can use the cached set but cannot replace
            // it. The only way to get a different BalanceAduits set is a new ErpEntities instance.
            get
            {
                // The null check is the only guard. After the first assignment the field is never
                // reset for the life of the context.
                if ((_BalanceAduits == null))
                {
                    // The set name is spelled exactly as the model declares it, including
                    // "Aduits". Changing it here without changing the model breaks this property.
                    _BalanceAduits = base.CreateObjectSet<BalanceAduit>("BalanceAduits");
                }
                // LINQ operators applied to the returned set, such as Where or OrderBy, build new
                // query objects and leave this cached set as it was, so the next reader again
                // starts from the whole entity set. No SQL runs until a query is enumerated.
                return _BalanceAduits;
            }
        }
        /// <summary>
        /// Worked example of the cache: reading BalanceDetails three times on one context runs
        /// CreateObjectSet once and returns the same object all three times. A second ErpEntities
        /// instance makes its own call on its first read.
        /// </summary>
        public ObjectSet<BalanceDetail> BalanceDetails
        {
            get
            {
                if ((_BalanceDetails == null))
                {
                    // The set name is given without a container prefix, so Entity Framework looks
                    // it up in the default container that the constructors name. The container
                    // name there and this string must therefore agree with the same model.
                    _BalanceDetails = base.CreateObjectSet<BalanceDetail>("BalanceDetails");
                }
                return _BalanceDetails;
            }
        }
        /// <summary>
        /// Entities read through this set are tracked by this instance's state manager. Edits made
        /// to them are written by this instance's SaveChanges and by no other context.
        /// </summary>
        public ObjectSet<BalanceItemDetail> BalanceItemDetails
        {
            get
            {
                if ((_BalanceItemDetails == null))
                {
                    _BalanceItemDetails = base.CreateObjectSet<BalanceItemDetail>("BalanceItemDetails");
                }
                // With the default AppendOnly merge option, querying this set again hands back the
                // BalanceItemDetail objects already tracked, with their in-memory values. Database
                // changes made since the first read do not overwrite them.
                return _BalanceItemDetails;
            }
        }
        /// <summary>
        /// AddObject on this set puts a new CommissionRecord into the Added state. No row is
        /// inserted until SaveChanges runs on this same instance, and disposing the context first
        /// drops the pending insert.
        /// </summary>
        public ObjectSet<CommissionRecord> CommissionRecords
        {
            get
            {
                if ((_CommissionRecords == null))
                {
                    _CommissionRecords = base.CreateObjectSet<CommissionRecord>("CommissionRecords");
                }
                // A MergeOption set on the returned object stays set, because every later read
                // returns this same cached set. Changing it for one query therefore changes it for
                // all later queries through CommissionRecords on this instance.
                return _CommissionRecords;
            }
        }
        public ObjectSet<CouponPointsConfig> CouponPointsConfigs
        {
            // DeleteObject through this set only marks an entity Deleted, and the row is removed
            // at SaveChanges. An entity that this context is not tracking cannot be deleted that
            // way and makes the call throw.
            get
            {
                if ((_CouponPointsConfigs == null))
                {
                    _CouponPointsConfigs = base.CreateObjectSet<CouponPointsConfig>("CouponPointsConfigs");
                }
                return _CouponPointsConfigs;
            }
        }
        public ObjectSet<Coupon> Coupons
        {
            // After the first read, the getter costs one null comparison and one field read. Even
            // the first read only builds the set object and sends no query to the database.
            get
            {
                if ((_Coupons == null))
                {
                    _Coupons = base.CreateObjectSet<Coupon>("Coupons");
                }
                return _Coupons;
            }
        }
        public ObjectSet<ExpressFreightRecord> ExpressFreightRecords
        {
            get
            {
                if ((_ExpressFreightRecords == null))
                {
                    // Attach through this set adds an existing ExpressFreightRecord in the
                    // Unchanged state. No update is written for it unless its properties change
                    // after attaching.
                    _ExpressFreightRecords = base.CreateObjectSet<ExpressFreightRecord>("ExpressFreightRecords");
                }
                return _ExpressFreightRecords;
            }
        }
        /// <summary>
        /// Each enumeration of a query over Journals sends a new command to the database. To reuse
        /// the same rows, materialize them once, for example with ToList, and work with that list.
        /// </summary>
        public ObjectSet<Journal> Journals
        {
            get
            {
                if ((_Journals == null))
                {
                    _Journals = base.CreateObjectSet<Journal>("Journals");
                }
                return _Journals;
            }
        }
        /// <summary>
        /// The set name "PurchaseCsCommsissionRecords" must stay spelled as it is, because it has
        /// to match the model's set name character for character.
        /// </summary>
        public ObjectSet<PurchaseCsCommsissionRecord> PurchaseCsCommsissionRecords
        {
            get
            {
                if ((_PurchaseCsCommsissionRecords == null))
                {
                    _PurchaseCsCommsissionRecords = base.CreateObjectSet<PurchaseCsCommsissionRecord>("PurchaseCsCommsissionRecords");
                }
                // With lazy loading on, reading a navigation property on each record from this set
                // can send one more query per record. Calling Include with a path on the set loads
                // that related data in the first query instead.
                return _PurchaseCsCommsissionRecords;
            }
        }
        public ObjectSet<RefundAduit> RefundAduits
        {
            get
            {
                if ((_RefundAduits == null))
                {
                    _RefundAduits = base.CreateObjectSet<RefundAduit>("RefundAduits");
                }
                return _RefundAduits;
            }
        }
        public ObjectSet<RefundPayOutBill> RefundPayOutBills
        {
            get
            {
                if ((_RefundPayOutBills == null))
                {
                    _RefundPayOutBills = base.CreateObjectSet<RefundPayOutBill>("RefundPayOutBills");
                }
                // The returned set belongs to this context for its whole life. After the context
                // is disposed, enumerating a query built from this set fails.
                return _RefundPayOutBills;
            }
        }
        /// <summary>
        /// Unlike the Aduit sets above, this type and set use the spelling Audit. Each string
        /// follows its own model entry, so a name cannot be copied from a neighbouring property.
        /// </summary>
        public ObjectSet<WithdrawCashAudit> WithdrawCashAudits
        {
            get
            {
                if ((_WithdrawCashAudits == null))
                {
                    _WithdrawCashAudits = base.CreateObjectSet<WithdrawCashAudit>("WithdrawCashAudits");
                }
                return _WithdrawCashAudits;
            }
        }
        /// <summary>
        /// Set and type differ here: the set is WithholdApplies and the type is WithholdApply.
        /// CreateObjectSet takes the plural set name as its string and the singular type as its
        /// generic argument.
        /// </summary>
        public ObjectSet<WithholdApply> WithholdApplies
        {
            get
            {
                if ((_WithholdApplies == null))
                {
                    _WithholdApplies = base.CreateObjectSet<WithholdApply>("WithholdApplies");
                }
                return _WithholdApplies;
            }
        }
        public ObjectSet<WithholdDetail> WithholdDetails
        {
            get
            {
                if ((_WithholdDetails == null))
                {
                    // Rows added to WithholdDetails and WithholdApplies on the same instance are
                    // written by one SaveChanges call. By default that call runs its commands in a
                    // single transaction, so either all of them are saved or none are.
                    _WithholdDetails = base.CreateObjectSet<WithholdDetail>("WithholdDetails");
                }
                return _WithholdDetails;
            }
        }

        /// <summary>
        /// From here on, each set repeats the same lazy pattern. A set renamed in the model needs
        /// its backing field, its property and its set string changed together.
        /// </summary>
        public ObjectSet<AccessorialService> AccessorialServices
        {
            get
            {
                if ((_AccessorialServices == null))
                {
                    _AccessorialServices = base.CreateObjectSet<AccessorialService>("AccessorialServices");
                }
                return _AccessorialServices;
            }
        }
        public ObjectSet<BaseRate> BaseRates
        {
            get
            {
                if ((_BaseRates == null))
                {
                    // Example: a context that never reads BaseRates never calls CreateObjectSet
                    // for it, and the backing field stays null until the context is discarded.
                    _BaseRates = base.CreateObjectSet<BaseRate>("BaseRates");
                }
                return _BaseRates;
            }
        }
        /// <summary>
        /// The type is BoxCostConfigure and the set is BoxCostConfigures. Here the set string is
        /// the type name plus s, which does not hold for every set in this class, for example
        /// Cities or Currencies.
        /// </summary>
        public ObjectSet<BoxCostConfigure> BoxCostConfigures
        {
            get
            {
                if ((_BoxCostConfigures == null))
                {
                    _BoxCostConfigures = base.CreateObjectSet<BoxCostConfigure>("BoxCostConfigures");
                }
                return _BoxCostConfigures;
            }
        }
        public ObjectSet<City> Cities
        {
            get
            {
                if ((_Cities == null))
                {
                    // The set is Cities for the type City. A plural formed by adding s to the type
                    // name would name a set that the container does not declare.
                    _Cities = base.CreateObjectSet<City>("Cities");
                }
                return _Cities;
            }
        }
        public ObjectSet<Company> Companies
        {
            get
            {
                if ((_Companies == null))
                {
                    // Queries on Companies and on another set such as CompanyAccounts can be
                    // combined in one LINQ expression only while both sets come from this same
                    // context instance. Mixing sets from two contexts in one query makes it fail.
                    _Companies = base.CreateObjectSet<Company>("Companies");
                }
                return _Companies;
            }
        }
        /// <summary>
        /// The property, the backing field, the entity type and the set name all share the name
        /// Company2CompanyTypes. Renaming one of them does not rename the others.
        /// </summary>
        public ObjectSet<Company2CompanyTypes> Company2CompanyTypes
        {
            get
            {
                if ((_Company2CompanyTypes == null))
                {
                    _Company2CompanyTypes = base.CreateObjectSet<Company2CompanyTypes>("Company2CompanyTypes");
                }
                return _Company2CompanyTypes;
            }
        }
        public ObjectSet<CompanyAccount> CompanyAccounts
        {
            get
            {
                if ((_CompanyAccounts == null))
                {
                    _CompanyAccounts = base.CreateObjectSet<CompanyAccount>("CompanyAccounts");
                }
                return _CompanyAccounts;
            }
        }
        /// <summary>
        /// The entity type is CompanyAlia while the set is "CompanyAlias". The set name is the one
        /// the model declares, so it must not be changed to match the type.
        /// </summary>
        public ObjectSet<CompanyAlia> CompanyAlias
        {
            get
            {
                if ((_CompanyAlias == null))
                {
                    _CompanyAlias = base.CreateObjectSet<CompanyAlia>("CompanyAlias");
                }
                // Readers of CompanyAlias receive CompanyAlia entities. Code that looks up the set
                // by name instead of through this property must use the plural string from the
                // model.
                return _CompanyAlias;
            }
        }
        public ObjectSet<Country> Countries
        {
            get
            {
                if ((_Countries == null))
                {
                    // Countries, Provinces, Cities, Districts and Regions are separate sets with
                    // separate backing fields. Any link between their entities comes from the
                    // model's navigation properties, which lazy loading fills on demand.
                    _Countries = base.CreateObjectSet<Country>("Countries");
                }
                return _Countries;
            }
        }
        public ObjectSet<CTWCalculationTransnationFreight> CTWCalculationTransnationFreights
        {
            get
            {
                if ((_CTWCalculationTransnationFreights == null))
                {
                    _CTWCalculationTransnationFreights = base.CreateObjectSet<CTWCalculationTransnationFreight>("CTWCalculationTransnationFreights");
                }
                return _CTWCalculationTransnationFreights;
            }
        }
        public ObjectSet<Currency> Currencies
        {
            get
            {
                // The set string ends in ies for the type Currency, another case where the set
                // name is not the type name plus s.
                if ((_Currencies == null))
                {
                    _Currencies = base.CreateObjectSet<Currency>("Currencies");
                }
                return _Currencies;
            }
        }
        /// <summary>
        /// The type name and the set name are both CustomerRank2TransationalFreightPrices, spelling
        /// included. The string must keep that exact spelling.
        /// </summary>
        public ObjectSet<CustomerRank2TransationalFreightPrices> CustomerRank2TransationalFreightPrices
        {
            get
            {
                if ((_CustomerRank2TransationalFreightPrices == null))
                {
                    _CustomerRank2TransationalFreightPrices = base.CreateObjectSet<CustomerRank2TransationalFreightPrices>("CustomerRank2TransationalFreightPrices");
                }
                return _CustomerRank2TransationalFreightPrices;
            }
        }
        public ObjectSet<DataSource> DataSources
        {
            get
            {
                if ((_DataSources == null))
                {
                    // The first read of DataSources on an instance creates and stores the set.
                    // Every later read on the same instance skips this line.
                    _DataSources = base.CreateObjectSet<DataSource>("DataSources");
                }
                return _DataSources;
            }
        }
        public ObjectSet<District> Districts
        {
            get
            {
                if ((_Districts == null))
                {
                    _Districts = base.CreateObjectSet<District>("Districts");
                }
                return _Districts;
            }
        }
        public ObjectSet<ExchangeRateDetail> ExchangeRateDetails
        {
            get
            {
                if ((_ExchangeRateDetails == null))
                {
                    _ExchangeRateDetails = base.CreateObjectSet<ExchangeRateDetail>("ExchangeRateDetails");
                }
                return _ExchangeRateDetails;
            }
        }
        /// <summary>
        /// Two contexts reading ExchangeRateMasters each hold their own object for a row. A change
        /// saved through one context is not seen by an entity already tracked in the other until
        /// that entity is refreshed or read in a new context.
        /// </summary>
        public ObjectSet<ExchangeRateMaster> ExchangeRateMasters
        {
            get
            {
                if ((_ExchangeRateMasters == null))
                {
                    _ExchangeRateMasters = base.CreateObjectSet<ExchangeRateMaster>("ExchangeRateMasters");
                }
                return _ExchangeRateMasters;
            }
        }
        public ObjectSet<FreightLadderPriceClass> FreightLadderPriceClasses
        {
            get
            {
                if ((_FreightLadderPriceClasses == null))
                {
                    // FreightLadderPriceClasses, LogisticsCompanyLadderPriceClasses and
                    // TransnationalFreightPriceClasses each form the plural of Class with es. The
                    // strings keep that form as the model declares it.
                    _FreightLadderPriceClasses = base.CreateObjectSet<FreightLadderPriceClass>("FreightLadderPriceClasses");
                }
                return _FreightLadderPriceClasses;
            }
        }
        public ObjectSet<FreightLadderPriceDetail> FreightLadderPriceDetails
        {
            get
            {
                if ((_FreightLadderPriceDetails == null))
                {
                    _FreightLadderPriceDetails = base.CreateObjectSet<FreightLadderPriceDetail>("FreightLadderPriceDetails");
                }
                return _FreightLadderPriceDetails;
            }
        }
        public ObjectSet<LogisticsCompany2AreaPrices> LogisticsCompany2AreaPrices
        {
            get
            {
                if ((_LogisticsCompany2AreaPrices == null))
                {
                    _LogisticsCompany2AreaPrices = base.CreateObjectSet<LogisticsCompany2AreaPrices>("LogisticsCompany2AreaPrices");
                }
                // The property, the backing field, the type and the set all share the name
                // LogisticsCompany2AreaPrices. A rename in the model has to be carried into each
                // of these places.
                return _LogisticsCompany2AreaPrices;
            }
        }
        public ObjectSet<LogisticsCompanyLadderPriceClass> LogisticsCompanyLadderPriceClasses
        {
            get
            {
                if ((_LogisticsCompanyLadderPriceClasses == null))
                {
                    _LogisticsCompanyLadderPriceClasses = base.CreateObjectSet<LogisticsCompanyLadderPriceClass>("LogisticsCompanyLadderPriceClasses");
                }
                return _LogisticsCompanyLadderPriceClasses;
            }
        }
        public ObjectSet<LogisticsCompanyLadderPriceDetail> LogisticsCompanyLadderPriceDetails
        {
            get
            {
                // Reading LogisticsCompanyLadderPriceDetails builds only this set. The
                // LogisticsCompanyLadderPriceClasses set above stays uncreated until it is read
                // itself.
                if ((_LogisticsCompanyLadderPriceDetails == null))
                {
                    _LogisticsCompanyLadderPriceDetails = base.CreateObjectSet<LogisticsCompanyLadderPriceDetail>("LogisticsCompanyLadderPriceDetails");
                }
                return _LogisticsCompanyLadderPriceDetails;
            }
        }
        public ObjectSet<ProductLadderPriceDetail> ProductLadderPriceDetails
        {
            get
            {
                if ((_ProductLadderPriceDetails == null))
                {
                    _ProductLadderPriceDetails = base.CreateObjectSet<ProductLadderPriceDetail>("ProductLadderPriceDetails");
                }
                return _ProductLadderPriceDetails;
            }
        }
        public ObjectSet<Province> Provinces
        {
            get
            {
                if ((_Provinces == null))
                {
                    _Provinces = base.CreateObjectSet<Province>("Provinces");
                }
                return _Provinces;
            }
        }
        public ObjectSet<Region> Regions
        {
            get
            {
                if ((_Regions == null))
                {
                    // The string, not the type argument, selects the entity set, so this call
                    // binds the set named Regions in the default container to the element type
                    // Region.
                    _Regions = base.CreateObjectSet<Region>("Regions");
                }
                return _Regions;
            }
        }

        /// <summary>
        /// The name keeps its table-style prefix and underscores. The set string must equal the
        /// model's set name exactly.
        /// </summary>
        public ObjectSet<T_Base_SEODataInfos> T_Base_SEODataInfos
        {
            get
            {
                if ((_T_Base_SEODataInfos == null))
                {
                    _T_Base_SEODataInfos = base.CreateObjectSet<T_Base_SEODataInfos>("T_Base_SEODataInfos");
                }
                return _T_Base_SEODataInfos;
            }
        }

        public ObjectSet<TransnationalFreightLadderPriceDetail> TransnationalFreightLadderPriceDetails
        {
            get
            {
                if ((_TransnationalFreightLadderPriceDetails == null))
                {
                    _TransnationalFreightLadderPriceDetails = base.CreateObjectSet<TransnationalFreightLadderPriceDetail>("TransnationalFreightLadderPriceDetails");
                }
                return _TransnationalFreightLadderPriceDetails;
            }
        }
        public ObjectSet<TransnationalFreightPriceClass> TransnationalFreightPriceClasses
        {
            get
            {
                if ((_TransnationalFreightPriceClasses == null))
                {
                    _TransnationalFreightPriceClasses = base.CreateObjectSet<TransnationalFreightPriceClass>("TransnationalFreightPriceClasses");
                }
                return _TransnationalFreightPriceClasses;
            }
        }
        public ObjectSet<TransnationalFreightScheme> TransnationalFreightSchemes
        {
            get
            {
                if ((_TransnationalFreightSchemes == null))
                {
                    _TransnationalFreightSchemes = base.CreateObjectSet<TransnationalFreightScheme>("TransnationalFreightSchemes");
                }
                // Within one context, a row with a given key is materialized once. Reading the
                // same TransnationalFreightScheme again through any query returns the same object
                // instance.
                return _TransnationalFreightSchemes;
            }
        }
        public ObjectSet<TransnationalFreightSpecPriceDetail> TransnationalFreightSpecPriceDetails
        {
            get
            {
                if ((_TransnationalFreightSpecPriceDetails == null))
                {
                    _TransnationalFreightSpecPriceDetails = base.CreateObjectSet<TransnationalFreightSpecPriceDetail>("TransnationalFreightSpecPriceDetails");
                }
                return _TransnationalFreightSpecPriceDetails;
            }
        }
        public ObjectSet<ShoppingCart> ShoppingCarts
        {
            get
            {
                if ((_ShoppingCarts == null))
                {
                    _ShoppingCarts = base.CreateObjectSet<ShoppingCart>("ShoppingCarts");
                }
                return _ShoppingCarts;
            }
        }
        public ObjectSet<QuestionCategory> QuestionCategories
        {
            get
            {
                if ((_QuestionCategories == null))
                {
                    _QuestionCategories = base.CreateObjectSet<QuestionCategory>("QuestionCategories");
                }
                return _QuestionCategories;
            }
        }
        /// <summary>
        /// The set is declared as "QuestionReplys". A grammatically regular plural would not
        /// resolve against the model.
        /// </summary>
        public ObjectSet<QuestionReply> QuestionReplys
        {
            get
            {
                // Example: adding two Question entities and one QuestionReply on this instance and
                // then calling SaveChanges once inserts all three rows in that single call.
                if ((_QuestionReplys == null))
                {
                    _QuestionReplys = base.CreateObjectSet<QuestionReply>("QuestionReplys");
                }
                return _QuestionReplys;
            }
        }
        public ObjectSet<Question> Questions
        {
            get
            {
                if ((_Questions == null))
                {
                    // A local variable used in a Where over Questions is read when the query runs,
                    // not when it is written. If the variable changes from 5 to 7 before
                    // enumeration, the SQL uses 7.
                    _Questions = base.CreateObjectSet<Question>("Questions");
                }
                return _Questions;
            }
        }
        public ObjectSet<CustomerAccount> CustomerAccounts
        {
            get
            {
                if ((_CustomerAccounts == null))
                {
                    _CustomerAccounts = base.CreateObjectSet<CustomerAccount>("CustomerAccounts");
                }
                return _CustomerAccounts;
            }
        }
        public ObjectSet<CustomerCertification> CustomerCertifications
        {
            get
            {
                if ((_CustomerCertifications == null))
                {
                    _CustomerCertifications = base.CreateObjectSet<CustomerCertification>("CustomerCertifications");
                }
                return _CustomerCertifications;
            }
        }
        public ObjectSet<CustomerContact> CustomerContacts
        {
            get
            {
                if ((_CustomerContacts == null))
                {
                    _CustomerContacts = base.CreateObjectSet<CustomerContact>("CustomerContacts");
                }
                return _CustomerContacts;
            }
        }
        public ObjectSet<CustomerLog> CustomerLogs
        {
            get
            {
                if ((_CustomerLogs == null))
                {
                    // Rows read through log sets such as CustomerLogs stay tracked until the
                    // context is disposed. A long-lived context that reads many of them keeps them
                    // all in memory.
                    _CustomerLogs = base.CreateObjectSet<CustomerLog>("CustomerLogs");
                }
                return _CustomerLogs;
            }
        }
        public ObjectSet<CustomerMessagePushLog> CustomerMessagePushLogs
        {
            get
            {
                if ((_CustomerMessagePushLogs == null))
                {
                    _CustomerMessagePushLogs = base.CreateObjectSet<CustomerMessagePushLog>("CustomerMessagePushLogs");
                }
                return _CustomerMessagePushLogs;
            }
        }
        public ObjectSet<CustomerNotification> CustomerNotifications
        {
            get
            {
                if ((_CustomerNotifications == null))
                {
                    _CustomerNotifications = base.CreateObjectSet<CustomerNotification>("CustomerNotifications");
                }
                return _CustomerNotifications;
            }
        }
        public ObjectSet<CustomerRank> CustomerRanks
        {
            get
            {
                if ((_CustomerRanks == null))
                {
                    _CustomerRanks = base.CreateObjectSet<CustomerRank>("CustomerRanks");
                }
                return _CustomerRanks;
            }
        }
        public ObjectSet<CustomerReceiveAddress> CustomerReceiveAddresses
        {
            get
            {
                if ((_CustomerReceiveAddresses == null))
                {
                    _CustomerReceiveAddresses = base.CreateObjectSet<CustomerReceiveAddress>("CustomerReceiveAddresses");
                }
                return _CustomerReceiveAddresses;
            }
        }
        public ObjectSet<CustomerRemark> CustomerRemarks
        {
            get
            {
                if ((_CustomerRemarks == null))
                {
                    _CustomerRemarks = base.CreateObjectSet<CustomerRemark>("CustomerRemarks");
                }
                return _CustomerRemarks;
            }
        }
        public ObjectSet<Customer> Customers
        {
            get
            {
                if ((_Customers == null))
                {
                    // ApplyCurrentValues on this set copies the scalar values of a detached
                    // Customer onto the tracked Customer with the same key, which must already be
                    // in this context. The properties whose values differ are marked Modified.
                    _Customers = base.CreateObjectSet<Customer>("Customers");
                }
                return _Customers;
            }
        }
        public ObjectSet<JointLogin> JointLogins
        {
            get
            {
                if ((_JointLogins == null))
                {
                    _JointLogins = base.CreateObjectSet<JointLogin>("JointLogins");
                }
                return _JointLogins;
            }
        }
        public ObjectSet<MobileVerificationCodeRecord> MobileVerificationCodeRecords
        {
            get
            {
                if ((_MobileVerificationCodeRecords == null))
                {
                    // Queries through this set use the context's connection. Entity Framework
                    // opens it for each command and closes it again, unless the caller has opened
                    // it explicitly.
                    _MobileVerificationCodeRecords = base.CreateObjectSet<MobileVerificationCodeRecord>("MobileVerificationCodeRecords");
                }
                return _MobileVerificationCodeRecords;
            }
        }
        public ObjectSet<UserIcon> UserIcons
        {
            get
            {
                if ((_UserIcons == null))
                {
                    _UserIcons = base.CreateObjectSet<UserIcon>("UserIcons");
                }
                return _UserIcons;
            }
        }
        public ObjectSet<Activity> Activities
        {
            get
            {
                if ((_Activities == null))
                {
                    _Activities = base.CreateObjectSet<Activity>("Activities");
                }
                return _Activities;
            }
        }
        public ObjectSet<Banner> Banners
        {
            get
            {
                if ((_Banners == null))
                {
                    _Banners = base.CreateObjectSet<Banner>("Banners");
                }
                return _Banners;
            }
        }
        public ObjectSet<CategoryFront2Backgrounds> CategoryFront2Backgrounds
        {
            get
            {
                if ((_CategoryFront2Backgrounds == null))
                {
                    // The string is passed even though type and set share one name. The overload
                    // without a name has to find the set from the type alone and fails if the
                    // container holds no set or more than one set for that type.
                    _CategoryFront2Backgrounds = base.CreateObjectSet<CategoryFront2Backgrounds>("CategoryFront2Backgrounds");
                }
                return _CategoryFront2Backgrounds;
            }
        }
        public ObjectSet<CategoryProperty> CategoryProperties
        {
            get
            {
                if ((_CategoryProperties == null))
                {
                    _CategoryProperties = base.CreateObjectSet<CategoryProperty>("CategoryProperties");
                }
                return _CategoryProperties;
            }
        }
        public ObjectSet<CategoryPropertyValue> CategoryPropertyValues
        {
            get
            {
                if ((_CategoryPropertyValues == null))
                {
                    _CategoryPropertyValues = base.CreateObjectSet<CategoryPropertyValue>("CategoryPropertyValues");
                }
                return _CategoryPropertyValues;
            }
        }
        public ObjectSet<ChinaOutBoundTracing> ChinaOutBoundTracings
        {
            get
            {
                if ((_ChinaOutBoundTracings == null))
                {
                    _ChinaOutBoundTracings = base.CreateObjectSet<ChinaOutBoundTracing>("ChinaOutBoundTracings");
                }
                return _ChinaOutBoundTracings;
            }
        }
        /// <summary>
        /// For the CMS_ sets, the property name, the type name and the set name are the same
        /// string. Each of these properties therefore hides the type of the same name inside this
        /// class, so refer to the type with its namespace where that is ambiguous.
        /// </summary>
        public ObjectSet<CMS_Article2Catalogues> CMS_Article2Catalogues
        {
            get
            {
                if ((_CMS_Article2Catalogues == null))
                {
                    _CMS_Article2Catalogues = base.CreateObjectSet<CMS_Article2Catalogues>("CMS_Article2Catalogues");
                }
                return _CMS_Article2Catalogues;
            }
        }
        public ObjectSet<CMS_Articles> CMS_Articles
        {
            get
            {
                if ((_CMS_Articles == null))
                {
                    _CMS_Articles = base.CreateObjectSet<CMS_Articles>("CMS_Articles");
                }
                return _CMS_Articles;
            }
        }
        public ObjectSet<CMS_Attachments> CMS_Attachments
        {
            get
            {
                if ((_CMS_Attachments == null))
                {
                    _CMS_Attachments = base.CreateObjectSet<CMS_Attachments>("CMS_Attachments");
                }
                return _CMS_Attachments;
            }
        }
        public ObjectSet<CMS_Catalogues> CMS_Catalogues
        {
            get
            {
                if ((_CMS_Catalogues == null))
                {
                    _CMS_Catalogues = base.CreateObjectSet<CMS_Catalogues>("CMS_Catalogues");
                }
                return _CMS_Catalogues;
            }
        }
        public ObjectSet<CMS_Chapters> CMS_Chapters
        {
            get
            {
                if ((_CMS_Chapters == null))
                {
                    // Each CMS_ set is created on its own, so reading CMS_Chapters does not build
                    // CMS_Articles or any other set.
                    _CMS_Chapters = base.CreateObjectSet<CMS_Chapters>("CMS_Chapters");
                }
                return _CMS_Chapters;
            }
        }
        public ObjectSet<CMS_Pictures> CMS_Pictures
        {
            get
            {
                if ((_CMS_Pictures == null))
                {
                    _CMS_Pictures = base.CreateObjectSet<CMS_Pictures>("CMS_Pictures");
                }
                return _CMS_Pictures;
            }
        }
        public ObjectSet<Complaint> Complaints
        {
            get
            {
                if ((_Complaints == null))
                {
                    _Complaints = base.CreateObjectSet<Complaint>("Complaints");
                }
                return _Complaints;
            }
        }
        /// <summary>
        /// The set name "ComplanintsDetails" must stay spelled as it is, because it has to match
        /// the model.
        /// </summary>
        public ObjectSet<ComplanintsDetail> ComplanintsDetails
        {
            get
            {
                if ((_ComplanintsDetails == null))
                {
                    _ComplanintsDetails = base.CreateObjectSet<ComplanintsDetail>("ComplanintsDetails");
                }
                return _ComplanintsDetails;
            }
        }
        public ObjectSet<ConfigurationSetting> ConfigurationSettings
        {
            get
            {
                if ((_ConfigurationSettings == null))
                {
                    // To see a setting changed in the database after its first read here, call
                    // Refresh with RefreshMode.StoreWins on the tracked entity, or read it in a
                    // new context.
                    _ConfigurationSettings = base.CreateObjectSet<ConfigurationSetting>("ConfigurationSettings");
                }
                return _ConfigurationSettings;
            }
        }
        public ObjectSet<CustomerOrderFeesForReporting> CustomerOrderFeesForReportings
        {
            get
            {
                if ((_CustomerOrderFeesForReportings == null))
                {
                    // Rows read only for reporting can be kept out of the state manager by running
                    // the query with NoTracking. Doing that on a query built from this set leaves
                    // the cached set's own merge option unchanged.
                    _CustomerOrderFeesForReportings = base.CreateObjectSet<CustomerOrderFeesForReporting>("CustomerOrderFeesForReportings");
                }
                return _CustomerOrderFeesForReportings;
            }
        }
        public ObjectSet<Dept> Depts
        {
            get
            {
                if ((_Depts == null))
                {
                    _Depts = base.CreateObjectSet<Dept>("Depts");
                }
                return _Depts;
            }
        }
        public ObjectSet<EmailAccount> EmailAccounts
        {
            get
            {
                if ((_EmailAccounts == null))
                {
                    _EmailAccounts = base.CreateObjectSet<EmailAccount>("EmailAccounts");
                }
                return _EmailAccounts;
            }
        }
        public ObjectSet<EmailAttachment> EmailAttachments
        {
            get
            {
                if ((_EmailAttachments == null))
                {
                    _EmailAttachments = base.CreateObjectSet<EmailAttachment>("EmailAttachments");
                }
                return _EmailAttachments;
            }
        }
        public ObjectSet<EmailQueue> EmailQueues
        {
            get
            {
                if ((_EmailQueues == null))
                {
                    // Entities added to EmailQueues, EmailAttachments and the other email sets on
                    // one instance are inserted by the same SaveChanges call. The order of the
                    // inserts follows the model's relationships, not the order of the AddObject
                    // calls.
                    _EmailQueues = base.CreateObjectSet<EmailQueue>("EmailQueues");
                }
                return _EmailQueues;
            }
        }
        public ObjectSet<EmailTemplateDetail> EmailTemplateDetails
        {
            get
            {
                if ((_EmailTemplateDetails == null))
                {
                    _EmailTemplateDetails = base.CreateObjectSet<EmailTemplateDetail>("EmailTemplateDetails");
                }
                return _EmailTemplateDetails;
            }
        }
        public ObjectSet<EmailTemplate> EmailTemplates
        {
            get
            {
                if ((_EmailTemplates == null))
                {
                    _EmailTemplates = base.CreateObjectSet<EmailTemplate>("EmailTemplates");
                }
                return _EmailTemplates;
            }
        }
        public ObjectSet<ExternalPackage> ExternalPackages
        {
            get
            {
                if ((_ExternalPackages == null))
                {
                    _ExternalPackages = base.CreateObjectSet<ExternalPackage>("ExternalPackages");
                }
                return _ExternalPackages;
            }
        }
        public ObjectSet<Feature> Features
        {
            get
            {
                if ((_Features == null))
                {
                    _Features = base.CreateObjectSet<Feature>("Features");
                }
                return _Features;
            }
        }
        /// <summary>
        /// The Hishop_ sets use the same name for the property, the type and the set. As with the
        /// CMS_ sets, the property hides the type name inside this class.
        /// </summary>
        public ObjectSet<Hishop_Categories> Hishop_Categories
        {
            get
            {
                if ((_Hishop_Categories == null))
                {
                    _Hishop_Categories = base.CreateObjectSet<Hishop_Categories>("Hishop_Categories");
                }
                return _Hishop_Categories;
            }
        }
        public ObjectSet<Hishop_Logs> Hishop_Logs
        {
            get
            {
                if ((_Hishop_Logs == null))
                {
                    _Hishop_Logs = base.CreateObjectSet<Hishop_Logs>("Hishop_Logs");
                }
                return _Hishop_Logs;
            }
        }
        public ObjectSet<Hishop_ProductTypes> Hishop_ProductTypes
        {
            get
            {
                if ((_Hishop_ProductTypes == null))
                {
                    _Hishop_ProductTypes = base.CreateObjectSet<Hishop_ProductTypes>("Hishop_ProductTypes");
                }
                return _Hishop_ProductTypes;
            }
        }
        /// <summary>
        /// The set is declared as "LodaTongUserInfoes", with the "-oes" plural. That exact string
        /// is required for the model to resolve it.
        /// </summary>
        public ObjectSet<LodaTongUserInfo> LodaTongUserInfoes
        {
            get
            {
                if ((_LodaTongUserInfoes == null))
                {
                    _LodaTongUserInfoes = base.CreateObjectSet<LodaTongUserInfo>("LodaTongUserInfoes");
                }
                return _LodaTongUserInfoes;
            }
        }
        public ObjectSet<LogisticsCompanyPaymentMode> LogisticsCompanyPaymentModes
        {
            get
            {
                if ((_LogisticsCompanyPaymentModes == null))
                {
                    _LogisticsCompanyPaymentModes = base.CreateObjectSet<LogisticsCompanyPaymentMode>("LogisticsCompanyPaymentModes");
                }
                return _LogisticsCompanyPaymentModes;
            }
        }
        /// <summary>
        /// Whether deleting a MailList also removes other rows is decided by the model and the
        /// database, not by this getter. The getter only supplies the set through which
        /// DeleteObject is called.
        /// </summary>
        public ObjectSet<MailList> MailLists
        {
            get
            {
                if ((_MailLists == null))
                {
                    _MailLists = base.CreateObjectSet<MailList>("MailLists");
                }
                return _MailLists;
            }
        }
        public ObjectSet<MailListSubscriber> MailListSubscribers
        {
            get
            {
                if ((_MailListSubscribers == null))
                {
                    _MailListSubscribers = base.CreateObjectSet<MailListSubscriber>("MailListSubscribers");
                }
                return _MailListSubscribers;
            }
        }
        public ObjectSet<Message> Messages
        {
            get
            {
                if ((_Messages == null))
                {
                    // A LINQ query over Messages is translated to SQL as a whole. A method the
                    // provider cannot translate, used inside a Where on this set, fails when the
                    // query runs rather than when it is written.
                    _Messages = base.CreateObjectSet<Message>("Messages");
                }
                return _Messages;
            }
        }

        /// <summary>
        /// The property and its set share the exact name MSpeer_conflictdetectionconfigrequest,
        /// with no plural form. The string must match the model's set name as written.
        /// </summary>
        public ObjectSet<MSpeer_conflictdetectionconfigrequest> MSpeer_conflictdetectionconfigrequest
        {
            get
            {
                if ((_MSpeer_conflictdetectionconfigrequest == null))
                {
                    _MSpeer_conflictdetectionconfigrequest = base.CreateObjectSet<MSpeer_conflictdetectionconfigrequest>("MSpeer_conflictdetectionconfigrequest");
                }
                return _MSpeer_conflictdetectionconfigrequest;
            }
        }
        /// <summary>
        /// The property, the type and the set all share the name MSpeer_lsns, so this string must
        /// match the model exactly.
        /// </summary>
        public ObjectSet<MSpeer_lsns> MSpeer_lsns
        {
            get
            {
                if ((_MSpeer_lsns == null))
                {
                    _MSpeer_lsns = base.CreateObjectSet<MSpeer_lsns>("MSpeer_lsns");
                }
                return _MSpeer_lsns;
            }
        }
        public ObjectSet<Notice> Notices
        {
            get
            {
                if ((_Notices == null))
                {
                    // A Notice added through this set and then queried before SaveChanges is not
                    // returned, because LINQ queries read the store. Until it is saved, it can
                    // only be reached through the state manager.
                    _Notices = base.CreateObjectSet<Notice>("Notices");
                }
                return _Notices;
            }
        }
        public ObjectSet<PackageSendFreightMode> PackageSendFreightModes
        {
            get
            {
                if ((_PackageSendFreightModes == null))
                {
                    _PackageSendFreightModes = base.CreateObjectSet<PackageSendFreightMode>("PackageSendFreightModes");
                }
                return _PackageSendFreightModes;
            }
        }
        public ObjectSet<ProductIssuePattern> ProductIssuePatterns
        {
            get
            {
                if ((_ProductIssuePatterns == null))
                {
                    _ProductIssuePatterns = base.CreateObjectSet<ProductIssuePattern>("ProductIssuePatterns");
                }
                return _ProductIssuePatterns;
            }
        }
        /// <summary>
        /// The property, the type and the set all share the name PurchaseCs2MallAgentAccounts, and
        /// the set string must match the model.
        /// </summary>
        public ObjectSet<PurchaseCs2MallAgentAccounts> PurchaseCs2MallAgentAccounts
        {
            get
            {
                if ((_PurchaseCs2MallAgentAccounts == null))
                {
                    _PurchaseCs2MallAgentAccounts = base.CreateObjectSet<PurchaseCs2MallAgentAccounts>("PurchaseCs2MallAgentAccounts");
                }
                return _PurchaseCs2MallAgentAccounts;
            }
        }
        /// <summary>
        /// On a context built with the EntityConnection constructor, PurchaseItemImages reads from
        /// that connection's database. The same property can therefore reach different stores
        /// depending on how the instance was opened.
        /// </summary>
        public ObjectSet<PurchaseItemImage> PurchaseItemImages
        {
            get
            {
                if ((_PurchaseItemImages == null))
                {
                    _PurchaseItemImages = base.CreateObjectSet<PurchaseItemImage>("PurchaseItemImages");
                }
                return _PurchaseItemImages;
            }
        }
        public ObjectSet<ReturnOrderCustomerItem> ReturnOrderCustomerItems
        {
            get
            {
                if ((_ReturnOrderCustomerItems == null))
                {
                    _ReturnOrderCustomerItems = base.CreateObjectSet<ReturnOrderCustomerItem>("ReturnOrderCustomerItems");
                }
                return _ReturnOrderCustomerItems;
            }
        }
        /// <summary>
        /// The entity type is SellerAgreementStatu while the set is "SellerAgreementStatus". The
        /// set name comes from the model, not from the type.
        /// </summary>
        public ObjectSet<SellerAgreementStatu> SellerAgreementStatus
        {
            get
            {
                if ((_SellerAgreementStatus == null))
                {
                    _SellerAgreementStatus = base.CreateObjectSet<SellerAgreementStatu>("SellerAgreementStatus");
                }
                return _SellerAgreementStatus;
            }
        }
        /// <summary>
        /// This last set follows the same pattern as all the others. Adding another set means a new
        /// backing field, a getter like this one, and a set string that the model's container
        /// declares under that exact name.
        /// </summary>
        public ObjectSet<SendEmailRecord> SendEmailRecords
        {
            get
            {
                if ((_SendEmailRecords == null))
                {
                    _SendEmailRecords = base.CreateObjectSet<SendEmailRecord>("SendEmailRecords");
                }
                return _SendEmailRecords;
            }
        }
    }
}
