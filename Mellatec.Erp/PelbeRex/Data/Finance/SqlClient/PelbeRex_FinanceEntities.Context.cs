/*
 * Provides the finance data layer with one Entity Framework ObjectContext for querying, adding and
 * saving entities and for running stored-procedure function imports. A caller builds the context
 * from one of three connection sources. It then reads an entity set property to start a query, or
 * calls an AddTo method to stage a new entity, and finally calls SaveChanges and disposes the
 * context. Each set property creates its ObjectSet on first read and caches it in a private field.
 * The sets and the AddTo methods use the same entity set names, so both feed this context's single
 * change tracker. The function wrappers turn each argument into an ObjectParameter, typed even
 * when null, and return the int from ExecuteFunction.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    /// <summary>
    /// An ObjectContext over the finance model. It tracks every entity it loads or adds until it is
    /// disposed, so one instance should serve one unit of work. Like any ObjectContext, it must not
    /// be shared across threads.
    /// </summary>
    public class PelbeRex_FinanceEntities : ObjectContext
    {
        /// <summary>
        /// Reads the named connection string through DB.GetConnectionString. The second argument is
        /// the default entity container name, and it must equal the container name in the model
        /// metadata, or CreateObjectSet and AddObject cannot resolve the entity set names below.
        /// </summary>
        public PelbeRex_FinanceEntities() : base(Mellatec.Data.SqlClient.DB.GetConnectionString("PelbeRex_FinanceEntities"), "PelbeRex_FinanceEntities")
        {
            // All three constructors turn lazy loading on. Reaching a navigation property
            // therefore queries the database, which needs this context to still be open at that
            // moment.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Takes a full entity connection string, with metadata, provider and provider connection
        /// string. A plain SQL connection string is not enough for ObjectContext.
        /// </summary>
        public PelbeRex_FinanceEntities(string connectionString) : base(connectionString, "PelbeRex_FinanceEntities")
        {
            // This constructor skips the DB lookup, so the string given is passed to ObjectContext
            // as it is. The container name is still fixed to PelbeRex_FinanceEntities. Setting the
            // option after the base call is early enough, because no query can run before the
            // constructor returns.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Uses a caller-supplied EntityConnection. The context uses that connection, so its
        /// lifetime stays tied to how the caller manages it.
        /// </summary>
        public PelbeRex_FinanceEntities(System.Data.Entity.Core.EntityClient.EntityConnection connection) : base(connection, "PelbeRex_FinanceEntities")
        {
            // The same default container name is passed here, so the connection's metadata must
            // define that container. Lazy loading is switched on here too, so loaded entities
            // behave the same whichever constructor built the context.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Every ObjectSet field below is created on first use and then cached for the life of this
        /// context instance. Repeated access returns the same set object.
        /// </summary>
        private ObjectSet<AccountEntry> _AccountEntries;

        /// <summary>
        /// Reading this property builds no SQL. The set is a query root: LINQ filters added to it
        /// run only when the query is enumerated. Each entity materialised is tracked by this
        /// context until the context is disposed or the entity is detached.
        /// </summary>
        public ObjectSet<AccountEntry> AccountEntries
        {
            // Trace: on the first read _AccountEntries is null, so CreateObjectSet runs and its
            // result is stored. On the second read the branch is skipped and the stored object is
            // returned. Each getter below follows this shape with its own field and set name.
            get
            {
                // The null check has no locking. That is acceptable only because the context
                // itself is meant for a single thread.
                if ((_AccountEntries == null))
                {
                    // The string is the entity set name in the container. It must match the
                    // model's entity set, not the CLR type name. For example, the AccountEntry
                    // type lives in the "AccountEntries" set.
                    _AccountEntries = CreateObjectSet<AccountEntry>("AccountEntries");
                }
                // The same instance comes back on every read, so a setting changed on this set
                // object stays on it for later reads of the property within the same context.
                return _AccountEntries;
            }
        }

        /// <summary>
        /// Backing field for AccountTitles. It stays null until the property is first read and is
        /// never reset afterwards, so the cached set lives as long as this context.
        /// </summary>
        private ObjectSet<AccountTitle> _AccountTitles;

        /// <summary>
        /// Queries through this set use the default merge behaviour. A row whose key matches an
        /// entity already tracked here comes back as that tracked object, and its in-memory values
        /// are kept rather than overwritten.
        /// </summary>
        public ObjectSet<AccountTitle> AccountTitles
        {
            get
            {
                if ((_AccountTitles == null))
                {
                    // CreateObjectSet looks the name up in the container metadata. A name that is
                    // not found throws here, on the first read of the property, not at compile
                    // time.
                    _AccountTitles = CreateObjectSet<AccountTitle>("AccountTitles");
                }
                return _AccountTitles;
            }
        }

        /// <summary>
        /// The field is private, so callers reach the set only through the property and cannot
        /// replace the cached instance.
        /// </summary>
        private ObjectSet<AlipayAccountRecord> _AlipayAccountRecords;

        /// <summary>
        /// Entities read through this set and then changed are written back only by SaveChanges on
        /// this same context. Another context instance does not see those pending changes.
        /// </summary>
        public ObjectSet<AlipayAccountRecord> AlipayAccountRecords
        {
            get
            {
                if ((_AlipayAccountRecords == null))
                {
                    // The type argument and the string must agree. CreateObjectSet rejects a set
                    // whose element type is not AlipayAccountRecord.
                    _AlipayAccountRecords = CreateObjectSet<AlipayAccountRecord>("AlipayAccountRecords");
                }
                return _AlipayAccountRecords;
            }
        }

        private ObjectSet<AlipayBalanceDetail> _AlipayBalanceDetails;

        /// <summary>
        /// DeleteObject on this set marks an entity Deleted in the shared state manager. The row is
        /// removed only when SaveChanges runs.
        /// </summary>
        public ObjectSet<AlipayBalanceDetail> AlipayBalanceDetails
        {
            get
            {
                if ((_AlipayBalanceDetails == null))
                {
                    // Only the first read pays for the metadata lookup behind CreateObjectSet.
                    // Every later read costs a null check and a field return.
                    _AlipayBalanceDetails = CreateObjectSet<AlipayBalanceDetail>("AlipayBalanceDetails");
                }
                return _AlipayBalanceDetails;
            }
        }

        private ObjectSet<AlipayRecord> _AlipayRecords;

        /// <summary>
        /// Attach on this set brings in an entity built elsewhere in the Unchanged state, for a row
        /// that already exists. AddToAlipayRecords instead marks the entity Added, so SaveChanges
        /// inserts it.
        /// </summary>
        public ObjectSet<AlipayRecord> AlipayRecords
        {
            get
            {
                if ((_AlipayRecords == null))
                {
                    // Once the set exists it is shared by every caller of AlipayRecords on this
                    // context, so queries built from it all report to the same change tracker.
                    _AlipayRecords = CreateObjectSet<AlipayRecord>("AlipayRecords");
                }
                return _AlipayRecords;
            }
        }

        private ObjectSet<BalanceAccount> _BalanceAccounts;

        /// <summary>
        /// With lazy loading on, touching a navigation property on a BalanceAccount read from this
        /// set runs a query for that relation if it is not loaded yet. Looping over many rows and
        /// touching one relation per row can therefore cost one extra query per row.
        /// </summary>
        public ObjectSet<BalanceAccount> BalanceAccounts
        {
            get
            {
                if ((_BalanceAccounts == null))
                {
                    // Entity SQL written against this context refers to the set as
                    // PelbeRex_FinanceEntities.BalanceAccounts: the container name, a dot, then
                    // this string.
                    _BalanceAccounts = CreateObjectSet<BalanceAccount>("BalanceAccounts");
                }
                return _BalanceAccounts;
            }
        }

        /// <summary>
        /// The set name string must be spelled exactly as the model spells it, letter for letter,
        /// because the lookup is by string.
        /// </summary>
        private ObjectSet<CommsissionRecord> _CommsissionRecords;

        public ObjectSet<CommsissionRecord> CommsissionRecords
        {
            get
            {
                if ((_CommsissionRecords == null))
                {
                    _CommsissionRecords = CreateObjectSet<CommsissionRecord>("CommsissionRecords");
                }
                return _CommsissionRecords;
            }
        }

        private ObjectSet<CustomerAccountVerifyRemittance> _CustomerAccountVerifyRemittances;

        /// <summary>
        /// Include can be chained on this set to load related rows in the same query instead of
        /// through lazy loading. That matters when the context will be disposed before the related
        /// rows are read.
        /// </summary>
        public ObjectSet<CustomerAccountVerifyRemittance> CustomerAccountVerifyRemittances
        {
            get
            {
                if ((_CustomerAccountVerifyRemittances == null))
                {
                    _CustomerAccountVerifyRemittances = CreateObjectSet<CustomerAccountVerifyRemittance>("CustomerAccountVerifyRemittances");
                }
                return _CustomerAccountVerifyRemittances;
            }
        }

        private ObjectSet<CustomerPoint> _CustomerPoints;

        /// <summary>
        /// The CLR type is singular and the set plural here: CustomerPoint entities live in the
        /// CustomerPoints set, and that plural is the string passed below.
        /// </summary>
        public ObjectSet<CustomerPoint> CustomerPoints
        {
            get
            {
                if ((_CustomerPoints == null))
                {
                    _CustomerPoints = CreateObjectSet<CustomerPoint>("CustomerPoints");
                }
                return _CustomerPoints;
            }
        }

        private ObjectSet<CustomerPointsGrade> _CustomerPointsGrades;

        /// <summary>
        /// Queries return CustomerPointsGrade entities. NoTracking can be set on the query, or on
        /// this cached set object, when rows are only read and never saved. Rows loaded that way
        /// are not tracked by this context.
        /// </summary>
        public ObjectSet<CustomerPointsGrade> CustomerPointsGrades
        {
            get
            {
                if ((_CustomerPointsGrades == null))
                {
                    _CustomerPointsGrades = CreateObjectSet<CustomerPointsGrade>("CustomerPointsGrades");
                }
                return _CustomerPointsGrades;
            }
        }

        private ObjectSet<CustomerRechargeRecord> _CustomerRechargeRecords;

        /// <summary>
        /// Several queries over this set in one context return the same tracked object for a given
        /// key. A record read twice is one instance, not two copies.
        /// </summary>
        public ObjectSet<CustomerRechargeRecord> CustomerRechargeRecords
        {
            get
            {
                if ((_CustomerRechargeRecords == null))
                {
                    _CustomerRechargeRecords = CreateObjectSet<CustomerRechargeRecord>("CustomerRechargeRecords");
                }
                return _CustomerRechargeRecords;
            }
        }

        private ObjectSet<FeeAccountRelation> _FeeAccountRelations;

        /// <summary>
        /// Reading this property does not open the connection. The connection is used only when a
        /// query built from the set executes.
        /// </summary>
        public ObjectSet<FeeAccountRelation> FeeAccountRelations
        {
            get
            {
                if ((_FeeAccountRelations == null))
                {
                    _FeeAccountRelations = CreateObjectSet<FeeAccountRelation>("FeeAccountRelations");
                }
                return _FeeAccountRelations;
            }
        }

        private ObjectSet<FeeItem> _FeeItems;

        /// <summary>
        /// Count, Any and similar LINQ operators on this set run as single SQL statements against
        /// FeeItems. They do not load the entities into the tracker.
        /// </summary>
        public ObjectSet<FeeItem> FeeItems
        {
            get
            {
                if ((_FeeItems == null))
                {
                    _FeeItems = CreateObjectSet<FeeItem>("FeeItems");
                }
                return _FeeItems;
            }
        }

        private ObjectSet<FeeTruck> _FeeTrucks;

        /// <summary>
        /// The set is tied to this context. Using it after the context is disposed throws, so query
        /// results needed later should be materialised, for example with ToList, while the context
        /// is open.
        /// </summary>
        public ObjectSet<FeeTruck> FeeTrucks
        {
            get
            {
                if ((_FeeTrucks == null))
                {
                    _FeeTrucks = CreateObjectSet<FeeTruck>("FeeTrucks");
                }
                return _FeeTrucks;
            }
        }

        private ObjectSet<FinanceBankRunningWater> _FinanceBankRunningWaters;

        /// <summary>
        /// Entities from this set that were modified in memory are detected as changed by
        /// SaveChanges on this context, which then writes their new values.
        /// </summary>
        public ObjectSet<FinanceBankRunningWater> FinanceBankRunningWaters
        {
            get
            {
                if ((_FinanceBankRunningWaters == null))
                {
                    _FinanceBankRunningWaters = CreateObjectSet<FinanceBankRunningWater>("FinanceBankRunningWaters");
                }
                return _FinanceBankRunningWaters;
            }
        }

        private ObjectSet<IncomePayApplyDetail> _IncomePayApplyDetails;

        /// <summary>
        /// IncomePayApplyDetails and IncomePayApplyMasters are separate sets with separate cached
        /// fields. Reading one property never creates the other set.
        /// </summary>
        public ObjectSet<IncomePayApplyDetail> IncomePayApplyDetails
        {
            get
            {
                if ((_IncomePayApplyDetails == null))
                {
                    _IncomePayApplyDetails = CreateObjectSet<IncomePayApplyDetail>("IncomePayApplyDetails");
                }
                return _IncomePayApplyDetails;
            }
        }

        private ObjectSet<IncomePayApplyMaster> _IncomePayApplyMasters;

        /// <summary>
        /// A master loaded through this set and a detail loaded through IncomePayApplyDetails share
        /// this context's tracker, so a change to either is saved by the same SaveChanges call.
        /// </summary>
        public ObjectSet<IncomePayApplyMaster> IncomePayApplyMasters
        {
            get
            {
                if ((_IncomePayApplyMasters == null))
                {
                    _IncomePayApplyMasters = CreateObjectSet<IncomePayApplyMaster>("IncomePayApplyMasters");
                }
                return _IncomePayApplyMasters;
            }
        }

        private ObjectSet<PayPalType> _PayPalTypes;

        /// <summary>
        /// The set name is PayPalTypes and the element type is PayPalType. Both must appear in the
        /// container metadata for the first read to succeed.
        /// </summary>
        public ObjectSet<PayPalType> PayPalTypes
        {
            get
            {
                if ((_PayPalTypes == null))
                {
                    _PayPalTypes = CreateObjectSet<PayPalType>("PayPalTypes");
                }
                return _PayPalTypes;
            }
        }

        private ObjectSet<PointsExchange> _PointsExchanges;

        /// <summary>
        /// Entities returned here stay attached after the query finishes. Detach removes an entity
        /// from tracking without deleting its row.
        /// </summary>
        public ObjectSet<PointsExchange> PointsExchanges
        {
            get
            {
                if ((_PointsExchanges == null))
                {
                    _PointsExchanges = CreateObjectSet<PointsExchange>("PointsExchanges");
                }
                return _PointsExchanges;
            }
        }

        private ObjectSet<PointsHistory> _PointsHistories;

        /// <summary>
        /// The plural set name PointsHistories differs from the type name PointsHistory. This
        /// string is the set name, so it carries the plural form.
        /// </summary>
        public ObjectSet<PointsHistory> PointsHistories
        {
            get
            {
                if ((_PointsHistories == null))
                {
                    _PointsHistories = CreateObjectSet<PointsHistory>("PointsHistories");
                }
                return _PointsHistories;
            }
        }

        private ObjectSet<PreventDuplication> _PreventDuplications;

        /// <summary>
        /// Queries over this set see committed database rows. Entities staged with
        /// AddToPreventDuplications but not yet saved are not returned by a database query.
        /// </summary>
        public ObjectSet<PreventDuplication> PreventDuplications
        {
            get
            {
                if ((_PreventDuplications == null))
                {
                    _PreventDuplications = CreateObjectSet<PreventDuplication>("PreventDuplications");
                }
                return _PreventDuplications;
            }
        }

        private ObjectSet<Remittance> _Remittances;

        /// <summary>
        /// Remittances and RemittancesStatus are two distinct sets with their own cached fields.
        /// The similar names must not be swapped in either the property or the AddTo method.
        /// </summary>
        public ObjectSet<Remittance> Remittances
        {
            get
            {
                if ((_Remittances == null))
                {
                    _Remittances = CreateObjectSet<Remittance>("Remittances");
                }
                return _Remittances;
            }
        }

        private ObjectSet<RMBStock> _RMBStocks;

        /// <summary>
        /// RMBStocks and RMBStockStatus are separate sets. Each getter creates only its own
        /// ObjectSet on first read.
        /// </summary>
        public ObjectSet<RMBStock> RMBStocks
        {
            get
            {
                if ((_RMBStocks == null))
                {
                    _RMBStocks = CreateObjectSet<RMBStock>("RMBStocks");
                }
                return _RMBStocks;
            }
        }

        private ObjectSet<RunningWaterAccount> _RunningWaterAccounts;

        /// <summary>
        /// RunningWaterAccounts and RunningWaterAccountDetails use separate set names. Entities of
        /// one type cannot be added to the other set.
        /// </summary>
        public ObjectSet<RunningWaterAccount> RunningWaterAccounts
        {
            get
            {
                if ((_RunningWaterAccounts == null))
                {
                    _RunningWaterAccounts = CreateObjectSet<RunningWaterAccount>("RunningWaterAccounts");
                }
                return _RunningWaterAccounts;
            }
        }

        private ObjectSet<RunningWaterAccountDetail> _RunningWaterAccountDetails;

        /// <summary>
        /// Like the other sets, this one is created on demand. A context that never reads this
        /// property never creates an ObjectSet for RunningWaterAccountDetails.
        /// </summary>
        public ObjectSet<RunningWaterAccountDetail> RunningWaterAccountDetails
        {
            get
            {
                if ((_RunningWaterAccountDetails == null))
                {
                    _RunningWaterAccountDetails = CreateObjectSet<RunningWaterAccountDetail>("RunningWaterAccountDetails");
                }
                return _RunningWaterAccountDetails;
            }
        }

        private ObjectSet<SettlementDetail> _SettlementDetails;

        /// <summary>
        /// SettlementDetails and SettlementMasters are two sets. Changes staged in both are sent by
        /// one SaveChanges call on this context.
        /// </summary>
        public ObjectSet<SettlementDetail> SettlementDetails
        {
            get
            {
                if ((_SettlementDetails == null))
                {
                    _SettlementDetails = CreateObjectSet<SettlementDetail>("SettlementDetails");
                }
                return _SettlementDetails;
            }
        }

        private ObjectSet<SettlementMaster> _SettlementMasters;

        /// <summary>
        /// Queries built on this set execute on the context's connection, which the constructors
        /// set up from the connection string or the supplied EntityConnection.
        /// </summary>
        public ObjectSet<SettlementMaster> SettlementMasters
        {
            get
            {
                if ((_SettlementMasters == null))
                {
                    _SettlementMasters = CreateObjectSet<SettlementMaster>("SettlementMasters");
                }
                return _SettlementMasters;
            }
        }

        private ObjectSet<sysdiagram> _sysdiagrams;

        /// <summary>
        /// The property name, the field name and the set name string are all lowercase sysdiagrams,
        /// and the element type is sysdiagram. The string must match the model's set exactly.
        /// </summary>
        public ObjectSet<sysdiagram> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    // The diagram procedures further down work outside this set. Rows they change
                    // are not refreshed into sysdiagram entities already tracked here.
                    _sysdiagrams = CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }

        private ObjectSet<BusinessModel> _BusinessModels;

        /// <summary>
        /// The element type is BusinessModel and the set name is BusinessModels, looked up in the
        /// same container as every other set here.
        /// </summary>
        public ObjectSet<BusinessModel> BusinessModels
        {
            get
            {
                if ((_BusinessModels == null))
                {
                    _BusinessModels = CreateObjectSet<BusinessModel>("BusinessModels");
                }
                return _BusinessModels;
            }
        }

        /// <summary>
        /// The entity type and set names here are used exactly as the model declares them. The set
        /// name string, not the type name, is what CreateObjectSet resolves.
        /// </summary>
        private ObjectSet<CustomerRechargeStatu> _CustomerRechargeStatus;

        /// <summary>
        /// The property carries the set name CustomerRechargeStatus, while each element is a
        /// CustomerRechargeStatu, the type name the model declares.
        /// </summary>
        public ObjectSet<CustomerRechargeStatu> CustomerRechargeStatus
        {
            get
            {
                if ((_CustomerRechargeStatus == null))
                {
                    _CustomerRechargeStatus = CreateObjectSet<CustomerRechargeStatu>("CustomerRechargeStatus");
                }
                return _CustomerRechargeStatus;
            }
        }

        private ObjectSet<FinanceAccountEntriesStatu> _FinanceAccountEntriesStatus;

        /// <summary>
        /// As with the other status sets, the type name drops the final letter of the set name. The
        /// string below is the set name, not the type name.
        /// </summary>
        public ObjectSet<FinanceAccountEntriesStatu> FinanceAccountEntriesStatus
        {
            get
            {
                if ((_FinanceAccountEntriesStatus == null))
                {
                    _FinanceAccountEntriesStatus = CreateObjectSet<FinanceAccountEntriesStatu>("FinanceAccountEntriesStatus");
                }
                return _FinanceAccountEntriesStatus;
            }
        }

        private ObjectSet<FinanceAccountType> _FinanceAccountTypes;

        /// <summary>
        /// A lookup set like this one is often read many times in one context. The cached ObjectSet
        /// means only the first read builds the set, but each enumeration still runs its own SQL
        /// query.
        /// </summary>
        public ObjectSet<FinanceAccountType> FinanceAccountTypes
        {
            get
            {
                if ((_FinanceAccountTypes == null))
                {
                    _FinanceAccountTypes = CreateObjectSet<FinanceAccountType>("FinanceAccountTypes");
                }
                return _FinanceAccountTypes;
            }
        }

        private ObjectSet<FinanceBorrowingType> _FinanceBorrowingTypes;

        /// <summary>
        /// FinanceBorrowingTypes rows are read through this set. Later queries return the same
        /// tracked instance for a row already loaded here.
        /// </summary>
        public ObjectSet<FinanceBorrowingType> FinanceBorrowingTypes
        {
            get
            {
                if ((_FinanceBorrowingTypes == null))
                {
                    _FinanceBorrowingTypes = CreateObjectSet<FinanceBorrowingType>("FinanceBorrowingTypes");
                }
                return _FinanceBorrowingTypes;
            }
        }

        private ObjectSet<FinanceChargeUnit> _FinanceChargeUnits;

        /// <summary>
        /// The set is created with the name FinanceChargeUnits. That name must exist under the
        /// PelbeRex_FinanceEntities container the constructors pass to the base class.
        /// </summary>
        public ObjectSet<FinanceChargeUnit> FinanceChargeUnits
        {
            get
            {
                if ((_FinanceChargeUnits == null))
                {
                    _FinanceChargeUnits = CreateObjectSet<FinanceChargeUnit>("FinanceChargeUnits");
                }
                return _FinanceChargeUnits;
            }
        }

        private ObjectSet<FinanceCreateType> _FinanceCreateTypes;

        /// <summary>
        /// Each property, including this one, has its own backing field, so the sets do not share
        /// cached state except through the context they belong to.
        /// </summary>
        public ObjectSet<FinanceCreateType> FinanceCreateTypes
        {
            get
            {
                if ((_FinanceCreateTypes == null))
                {
                    _FinanceCreateTypes = CreateObjectSet<FinanceCreateType>("FinanceCreateTypes");
                }
                return _FinanceCreateTypes;
            }
        }

        private ObjectSet<FinanceFeeStatu> _FinanceFeeStatus;

        /// <summary>
        /// The set name FinanceFeeStatus pairs with the type FinanceFeeStatu, the same pattern as
        /// the other status sets in this class.
        /// </summary>
        public ObjectSet<FinanceFeeStatu> FinanceFeeStatus
        {
            get
            {
                if ((_FinanceFeeStatus == null))
                {
                    _FinanceFeeStatus = CreateObjectSet<FinanceFeeStatu>("FinanceFeeStatus");
                }
                return _FinanceFeeStatus;
            }
        }

        private ObjectSet<FinanceFeeType> _FinanceFeeTypes;

        /// <summary>
        /// FinanceFeeTypes and FinanceFeeStatus are separate sets, each with its own getter and
        /// backing field.
        /// </summary>
        public ObjectSet<FinanceFeeType> FinanceFeeTypes
        {
            get
            {
                if ((_FinanceFeeTypes == null))
                {
                    _FinanceFeeTypes = CreateObjectSet<FinanceFeeType>("FinanceFeeTypes");
                }
                return _FinanceFeeTypes;
            }
        }

        private ObjectSet<FinancePaymentType> _FinancePaymentTypes;

        /// <summary>
        /// Reading FinancePaymentTypes returns the cached set. Enumerating it twice sends two
        /// queries, though the second returns the already tracked objects.
        /// </summary>
        public ObjectSet<FinancePaymentType> FinancePaymentTypes
        {
            get
            {
                if ((_FinancePaymentTypes == null))
                {
                    _FinancePaymentTypes = CreateObjectSet<FinancePaymentType>("FinancePaymentTypes");
                }
                return _FinancePaymentTypes;
            }
        }

        private ObjectSet<FinanceSettlementWay> _FinanceSettlementWays;

        /// <summary>
        /// The string FinanceSettlementWays is resolved once, on the first read of this property,
        /// and the resulting set is reused afterwards.
        /// </summary>
        public ObjectSet<FinanceSettlementWay> FinanceSettlementWays
        {
            get
            {
                if ((_FinanceSettlementWays == null))
                {
                    _FinanceSettlementWays = CreateObjectSet<FinanceSettlementWay>("FinanceSettlementWays");
                }
                return _FinanceSettlementWays;
            }
        }

        private ObjectSet<PointsPaymentType> _PointsPaymentTypes;

        /// <summary>
        /// The element type is PointsPaymentType. Staging a new one goes through
        /// AddToPointsPaymentTypes, which uses the same set name.
        /// </summary>
        public ObjectSet<PointsPaymentType> PointsPaymentTypes
        {
            get
            {
                if ((_PointsPaymentTypes == null))
                {
                    _PointsPaymentTypes = CreateObjectSet<PointsPaymentType>("PointsPaymentTypes");
                }
                return _PointsPaymentTypes;
            }
        }

        private ObjectSet<PointsSource> _PointsSources;

        /// <summary>
        /// PointsSources rows queried here are tracked by this context. Modified rows are saved
        /// with the context's next SaveChanges.
        /// </summary>
        public ObjectSet<PointsSource> PointsSources
        {
            get
            {
                if ((_PointsSources == null))
                {
                    _PointsSources = CreateObjectSet<PointsSource>("PointsSources");
                }
                return _PointsSources;
            }
        }

        private ObjectSet<RemittancesStatu> _RemittancesStatus;

        /// <summary>
        /// The set name RemittancesStatus pairs with the type RemittancesStatu. Renaming the set in
        /// the model requires this string to change too.
        /// </summary>
        public ObjectSet<RemittancesStatu> RemittancesStatus
        {
            get
            {
                if ((_RemittancesStatus == null))
                {
                    _RemittancesStatus = CreateObjectSet<RemittancesStatu>("RemittancesStatus");
                }
                return _RemittancesStatus;
            }
        }

        private ObjectSet<RMBStockStatu> _RMBStockStatus;

        /// <summary>
        /// RMBStockStatus holds RMBStockStatu entities. This name, and no other, is what
        /// CreateObjectSet resolves.
        /// </summary>
        public ObjectSet<RMBStockStatu> RMBStockStatus
        {
            get
            {
                if ((_RMBStockStatus == null))
                {
                    _RMBStockStatus = CreateObjectSet<RMBStockStatu>("RMBStockStatus");
                }
                return _RMBStockStatus;
            }
        }

        private ObjectSet<RunningWaterBankStatu> _RunningWaterBankStatus;

        /// <summary>
        /// RunningWaterBankStatus and RunningWaterBankTypes are separate sets. The getter below
        /// touches only its own field.
        /// </summary>
        public ObjectSet<RunningWaterBankStatu> RunningWaterBankStatus
        {
            get
            {
                if ((_RunningWaterBankStatus == null))
                {
                    _RunningWaterBankStatus = CreateObjectSet<RunningWaterBankStatu>("RunningWaterBankStatus");
                }
                return _RunningWaterBankStatus;
            }
        }

        private ObjectSet<RunningWaterBankType> _RunningWaterBankTypes;

        /// <summary>
        /// First read: _RunningWaterBankTypes is null and gets the new set. Every later read
        /// returns that same object.
        /// </summary>
        public ObjectSet<RunningWaterBankType> RunningWaterBankTypes
        {
            get
            {
                if ((_RunningWaterBankTypes == null))
                {
                    _RunningWaterBankTypes = CreateObjectSet<RunningWaterBankType>("RunningWaterBankTypes");
                }
                return _RunningWaterBankTypes;
            }
        }

        private ObjectSet<RunningWaterStatu> _RunningWaterStatus;

        /// <summary>
        /// RunningWaterStatus and RunningWaterTypes are two sets with similar names. Each getter
        /// binds its own field to its own set name.
        /// </summary>
        public ObjectSet<RunningWaterStatu> RunningWaterStatus
        {
            get
            {
                if ((_RunningWaterStatus == null))
                {
                    _RunningWaterStatus = CreateObjectSet<RunningWaterStatu>("RunningWaterStatus");
                }
                return _RunningWaterStatus;
            }
        }

        private ObjectSet<RunningWaterType> _RunningWaterTypes;

        /// <summary>
        /// Lazy loading applies to entities read through this set just as it does to every other
        /// set here, because the setting belongs to the context, not the set.
        /// </summary>
        public ObjectSet<RunningWaterType> RunningWaterTypes
        {
            get
            {
                if ((_RunningWaterTypes == null))
                {
                    _RunningWaterTypes = CreateObjectSet<RunningWaterType>("RunningWaterTypes");
                }
                return _RunningWaterTypes;
            }
        }

        private ObjectSet<SettlementMasterStatu> _SettlementMasterStatus;

        /// <summary>
        /// SettlementMasterStatus holds SettlementMasterStatu entities, and is distinct from the
        /// SettlementMasters set above.
        /// </summary>
        public ObjectSet<SettlementMasterStatu> SettlementMasterStatus
        {
            get
            {
                if ((_SettlementMasterStatus == null))
                {
                    _SettlementMasterStatus = CreateObjectSet<SettlementMasterStatu>("SettlementMasterStatus");
                }
                return _SettlementMasterStatus;
            }
        }

        /// <summary>
        /// This set name is the same as its type name, so the string passed to CreateObjectSet is
        /// "CustomerOrder2Commission".
        /// </summary>
        private ObjectSet<CustomerOrder2Commission> _CustomerOrder2Commission;

        /// <summary>
        /// The property keeps the same singular name as its set and type, CustomerOrder2Commission,
        /// so the property, the field and the string all match.
        /// </summary>
        public ObjectSet<CustomerOrder2Commission> CustomerOrder2Commission
        {
            get
            {
                if ((_CustomerOrder2Commission == null))
                {
                    _CustomerOrder2Commission = CreateObjectSet<CustomerOrder2Commission>("CustomerOrder2Commission");
                }
                return _CustomerOrder2Commission;
            }
        }

        private ObjectSet<ThirdPartyPaymentConfigure> _ThirdPartyPaymentConfigures;

        /// <summary>
        /// ThirdPartyPaymentConfigures and ThirdPartyPaymentConfigureDetails are separate sets.
        /// Rows of one type cannot go into the other.
        /// </summary>
        public ObjectSet<ThirdPartyPaymentConfigure> ThirdPartyPaymentConfigures
        {
            get
            {
                if ((_ThirdPartyPaymentConfigures == null))
                {
                    _ThirdPartyPaymentConfigures = CreateObjectSet<ThirdPartyPaymentConfigure>("ThirdPartyPaymentConfigures");
                }
                return _ThirdPartyPaymentConfigures;
            }
        }

        private ObjectSet<ThirdPartyPaymentRunningWaterRecord> _ThirdPartyPaymentRunningWaterRecords;

        /// <summary>
        /// Query results come back as ThirdPartyPaymentRunningWaterRecord entities, tracked under
        /// the ThirdPartyPaymentRunningWaterRecords set.
        /// </summary>
        public ObjectSet<ThirdPartyPaymentRunningWaterRecord> ThirdPartyPaymentRunningWaterRecords
        {
            get
            {
                if ((_ThirdPartyPaymentRunningWaterRecords == null))
                {
                    _ThirdPartyPaymentRunningWaterRecords = CreateObjectSet<ThirdPartyPaymentRunningWaterRecord>("ThirdPartyPaymentRunningWaterRecords");
                }
                return _ThirdPartyPaymentRunningWaterRecords;
            }
        }

        private ObjectSet<ThirdPartyPaymentBasic> _ThirdPartyPaymentBasics;

        /// <summary>
        /// ThirdPartyPaymentBasics is looked up by that exact string in the container on the first
        /// read of this property.
        /// </summary>
        public ObjectSet<ThirdPartyPaymentBasic> ThirdPartyPaymentBasics
        {
            get
            {
                if ((_ThirdPartyPaymentBasics == null))
                {
                    _ThirdPartyPaymentBasics = CreateObjectSet<ThirdPartyPaymentBasic>("ThirdPartyPaymentBasics");
                }
                return _ThirdPartyPaymentBasics;
            }
        }

        private ObjectSet<ThirdPartyBalanceAuditCheckRecord> _ThirdPartyBalanceAuditCheckRecords;

        /// <summary>
        /// Rows read from this set stay tracked until the context is disposed, so a long-lived
        /// context holding many audit rows keeps all of them in memory.
        /// </summary>
        public ObjectSet<ThirdPartyBalanceAuditCheckRecord> ThirdPartyBalanceAuditCheckRecords
        {
            get
            {
                if ((_ThirdPartyBalanceAuditCheckRecords == null))
                {
                    _ThirdPartyBalanceAuditCheckRecords = CreateObjectSet<ThirdPartyBalanceAuditCheckRecord>("ThirdPartyBalanceAuditCheckRecords");
                }
                return _ThirdPartyBalanceAuditCheckRecords;
            }
        }

        private ObjectSet<ThirdPartyPaymentRecord> _ThirdPartyPaymentRecords;

        /// <summary>
        /// ThirdPartyPaymentRecords and ThirdPartyPaymentRunningWaterRecords are distinct sets.
        /// Adding through one AddTo method does not place an entity in the other.
        /// </summary>
        public ObjectSet<ThirdPartyPaymentRecord> ThirdPartyPaymentRecords
        {
            get
            {
                if ((_ThirdPartyPaymentRecords == null))
                {
                    _ThirdPartyPaymentRecords = CreateObjectSet<ThirdPartyPaymentRecord>("ThirdPartyPaymentRecords");
                }
                return _ThirdPartyPaymentRecords;
            }
        }

        private ObjectSet<RestrictionWord> _RestrictionWords;

        /// <summary>
        /// RestrictionWords is a separate set. Its getter caches its ObjectSet the same way as
        /// every other getter here.
        /// </summary>
        public ObjectSet<RestrictionWord> RestrictionWords
        {
            get
            {
                if ((_RestrictionWords == null))
                {
                    _RestrictionWords = CreateObjectSet<RestrictionWord>("RestrictionWords");
                }
                return _RestrictionWords;
            }
        }

        /// <summary>
        /// The type and set share the name BalanceAudit2BankRunningWaters. Renaming either one in
        /// the model requires changing this string as well.
        /// </summary>
        private ObjectSet<BalanceAudit2BankRunningWaters> _BalanceAudit2BankRunningWaters;

        /// <summary>
        /// Queries over BalanceAudit2BankRunningWaters use the set and type name as it stands in
        /// the model.
        /// </summary>
        public ObjectSet<BalanceAudit2BankRunningWaters> BalanceAudit2BankRunningWaters
        {
            get
            {
                if ((_BalanceAudit2BankRunningWaters == null))
                {
                    _BalanceAudit2BankRunningWaters = CreateObjectSet<BalanceAudit2BankRunningWaters>("BalanceAudit2BankRunningWaters");
                }
                return _BalanceAudit2BankRunningWaters;
            }
        }

        private ObjectSet<RunningWaterOpeartionLog> _RunningWaterOpeartionLogs;

        /// <summary>
        /// The set and type names are used here exactly as the model declares them, and the string
        /// must match that set name character for character.
        /// </summary>
        public ObjectSet<RunningWaterOpeartionLog> RunningWaterOpeartionLogs
        {
            get
            {
                if ((_RunningWaterOpeartionLogs == null))
                {
                    _RunningWaterOpeartionLogs = CreateObjectSet<RunningWaterOpeartionLog>("RunningWaterOpeartionLogs");
                }
                return _RunningWaterOpeartionLogs;
            }
        }

        private ObjectSet<FinanceChengERunningWater> _FinanceChengERunningWaters;

        /// <summary>
        /// FinanceChengERunningWaters and FinanceBankRunningWaters are separate sets, each with its
        /// own field and AddTo method.
        /// </summary>
        public ObjectSet<FinanceChengERunningWater> FinanceChengERunningWaters
        {
            get
            {
                if ((_FinanceChengERunningWaters == null))
                {
                    _FinanceChengERunningWaters = CreateObjectSet<FinanceChengERunningWater>("FinanceChengERunningWaters");
                }
                return _FinanceChengERunningWaters;
            }
        }

        private ObjectSet<DailyRate> _DailyRates;

        /// <summary>
        /// DailyRates rows queried through this set are tracked, so reading the same rate twice in
        /// one context returns one object.
        /// </summary>
        public ObjectSet<DailyRate> DailyRates
        {
            get
            {
                if ((_DailyRates == null))
                {
                    _DailyRates = CreateObjectSet<DailyRate>("DailyRates");
                }
                return _DailyRates;
            }
        }

        private ObjectSet<InterRunningWaterAccount> _InterRunningWaterAccounts;

        /// <summary>
        /// InterRunningWaterAccounts is a separate set from RunningWaterAccounts. The getter below
        /// binds only this set.
        /// </summary>
        public ObjectSet<InterRunningWaterAccount> InterRunningWaterAccounts
        {
            get
            {
                if ((_InterRunningWaterAccounts == null))
                {
                    _InterRunningWaterAccounts = CreateObjectSet<InterRunningWaterAccount>("InterRunningWaterAccounts");
                }
                return _InterRunningWaterAccounts;
            }
        }

        private ObjectSet<ChengEWaterPayRecord> _ChengEWaterPayRecords;

        /// <summary>
        /// ChengEWaterPayRecords is resolved by name on first use and cached, like the other sets.
        /// </summary>
        public ObjectSet<ChengEWaterPayRecord> ChengEWaterPayRecords
        {
            get
            {
                if ((_ChengEWaterPayRecords == null))
                {
                    _ChengEWaterPayRecords = CreateObjectSet<ChengEWaterPayRecord>("ChengEWaterPayRecords");
                }
                return _ChengEWaterPayRecords;
            }
        }

        private ObjectSet<FinanceBank2FinanceAmounts> _FinanceBank2FinanceAmounts;

        /// <summary>
        /// The property, field and set share the name FinanceBank2FinanceAmounts. The string below
        /// must keep matching the model's set.
        /// </summary>
        public ObjectSet<FinanceBank2FinanceAmounts> FinanceBank2FinanceAmounts
        {
            get
            {
                if ((_FinanceBank2FinanceAmounts == null))
                {
                    _FinanceBank2FinanceAmounts = CreateObjectSet<FinanceBank2FinanceAmounts>("FinanceBank2FinanceAmounts");
                }
                return _FinanceBank2FinanceAmounts;
            }
        }

        private ObjectSet<RunningWater2FinanceAmounts> _RunningWater2FinanceAmounts;

        /// <summary>
        /// RunningWater2FinanceAmounts follows the same naming as FinanceBank2FinanceAmounts, with
        /// no plural change between type and set.
        /// </summary>
        public ObjectSet<RunningWater2FinanceAmounts> RunningWater2FinanceAmounts
        {
            get
            {
                if ((_RunningWater2FinanceAmounts == null))
                {
                    _RunningWater2FinanceAmounts = CreateObjectSet<RunningWater2FinanceAmounts>("RunningWater2FinanceAmounts");
                }
                return _RunningWater2FinanceAmounts;
            }
        }

        private ObjectSet<PhoneTradeRecord> _PhoneTradeRecords;

        /// <summary>
        /// PhoneTradeRecords rows read here can be changed in memory and saved with SaveChanges on
        /// this context.
        /// </summary>
        public ObjectSet<PhoneTradeRecord> PhoneTradeRecords
        {
            get
            {
                if ((_PhoneTradeRecords == null))
                {
                    _PhoneTradeRecords = CreateObjectSet<PhoneTradeRecord>("PhoneTradeRecords");
                }
                return _PhoneTradeRecords;
            }
        }

        private ObjectSet<ThirdPartyPaymentConfigureDetail> _ThirdPartyPaymentConfigureDetails;

        /// <summary>
        /// The detail set is cached separately from ThirdPartyPaymentConfigures, so reading one
        /// does not build the other.
        /// </summary>
        public ObjectSet<ThirdPartyPaymentConfigureDetail> ThirdPartyPaymentConfigureDetails
        {
            get
            {
                if ((_ThirdPartyPaymentConfigureDetails == null))
                {
                    _ThirdPartyPaymentConfigureDetails = CreateObjectSet<ThirdPartyPaymentConfigureDetail>("ThirdPartyPaymentConfigureDetails");
                }
                return _ThirdPartyPaymentConfigureDetails;
            }
        }

        private ObjectSet<PopFinancialBillItem> _PopFinancialBillItems;

        /// <summary>
        /// PopFinancialBillItems and PopFinancialBills are separate sets. Each has its own backing
        /// field and AddTo method.
        /// </summary>
        public ObjectSet<PopFinancialBillItem> PopFinancialBillItems
        {
            get
            {
                if ((_PopFinancialBillItems == null))
                {
                    _PopFinancialBillItems = CreateObjectSet<PopFinancialBillItem>("PopFinancialBillItems");
                }
                return _PopFinancialBillItems;
            }
        }

        private ObjectSet<PopFinancialBill> _PopFinancialBills;

        public ObjectSet<PopFinancialBill> PopFinancialBills
        {
            get
            {
                if ((_PopFinancialBills == null))
                {
                    _PopFinancialBills = CreateObjectSet<PopFinancialBill>("PopFinancialBills");
                }
                // This is the last set property. Every set above is reached only through its
                // property, and each property returns its cached instance.
                return _PopFinancialBills;
            }
        }
        /// <summary>
        /// Each AddTo method puts the entity into the named set in the Added state. Nothing reaches
        /// the database until SaveChanges. Adding an object this context already tracks throws, and
        /// so does passing null.
        /// </summary>
        public void AddToAccountEntries(AccountEntry accountEntry)
        {
            // The set name passed to AddObject must be the same string used for the matching
            // ObjectSet property above, or the entity is attached to the wrong set or rejected.
            base.AddObject("AccountEntries", accountEntry);
        }
    
        /// <summary>
        /// AddObject also adds any related entities reachable from accountTitle that this context
        /// does not track yet, so one call can stage a whole object graph.
        /// </summary>
        public void AddToAccountTitles(AccountTitle accountTitle)
        {
            base.AddObject("AccountTitles", accountTitle);
        }
    
        /// <summary>
        /// If the model marks the key as store-generated, the entity's key property keeps whatever
        /// value the caller gave until SaveChanges writes the row and reads the generated value
        /// back.
        /// </summary>
        public void AddToAlipayAccountRecords(AlipayAccountRecord alipayAccountRecord)
        {
            base.AddObject("AlipayAccountRecords", alipayAccountRecord);
        }
    
        public void AddToAlipayBalanceDetails(AlipayBalanceDetail alipayBalanceDetail)
        {
            base.AddObject("AlipayBalanceDetails", alipayBalanceDetail);
        }
    
        public void AddToAlipayRecords(AlipayRecord alipayRecord)
        {
            base.AddObject("AlipayRecords", alipayRecord);
        }
    
        /// <summary>
        /// A second object with the same field values is a different instance. This call stages it
        /// as another Added entity rather than merging it with the first.
        /// </summary>
        public void AddToBalanceAccounts(BalanceAccount balanceAccount)
        {
            base.AddObject("BalanceAccounts", balanceAccount);
        }
    
        public void AddToCommsissionRecords(CommsissionRecord commsissionRecord)
        {
            base.AddObject("CommsissionRecords", commsissionRecord);
        }
    
        public void AddToCustomerAccountVerifyRemittances(CustomerAccountVerifyRemittance customerAccountVerifyRemittance)
        {
            base.AddObject("CustomerAccountVerifyRemittances", customerAccountVerifyRemittance);
        }
    
        public void AddToCustomerPoints(CustomerPoint customerPoint)
        {
            base.AddObject("CustomerPoints", customerPoint);
        }
    
        public void AddToCustomerPointsGrades(CustomerPointsGrade customerPointsGrade)
        {
            base.AddObject("CustomerPointsGrades", customerPointsGrade);
        }
    
        /// <summary>
        /// The entity stays in the Added state until SaveChanges succeeds. If SaveChanges throws,
        /// it is still staged in this context.
        /// </summary>
        public void AddToCustomerRechargeRecords(CustomerRechargeRecord customerRechargeRecord)
        {
            base.AddObject("CustomerRechargeRecords", customerRechargeRecord);
        }
    
        public void AddToFeeAccountRelations(FeeAccountRelation feeAccountRelation)
        {
            base.AddObject("FeeAccountRelations", feeAccountRelation);
        }
    
        public void AddToFeeItems(FeeItem feeItem)
        {
            base.AddObject("FeeItems", feeItem);
        }
    
        public void AddToFeeTrucks(FeeTruck feeTruck)
        {
            base.AddObject("FeeTrucks", feeTruck);
        }
    
        /// <summary>
        /// Staging happens only in memory. Disposing the context without SaveChanges drops the
        /// Added entity without writing anything.
        /// </summary>
        public void AddToFinanceBankRunningWaters(FinanceBankRunningWater financeBankRunningWater)
        {
            base.AddObject("FinanceBankRunningWaters", financeBankRunningWater);
        }
    
        public void AddToIncomePayApplyDetails(IncomePayApplyDetail incomePayApplyDetail)
        {
            base.AddObject("IncomePayApplyDetails", incomePayApplyDetail);
        }
    
        /// <summary>
        /// AddToIncomePayApplyMasters and AddToIncomePayApplyDetails can both be called before one
        /// SaveChanges, which sends all staged inserts in that single call.
        /// </summary>
        public void AddToIncomePayApplyMasters(IncomePayApplyMaster incomePayApplyMaster)
        {
            base.AddObject("IncomePayApplyMasters", incomePayApplyMaster);
        }
    
        public void AddToPayPalTypes(PayPalType payPalType)
        {
            base.AddObject("PayPalTypes", payPalType);
        }
    
        public void AddToPointsExchanges(PointsExchange pointsExchange)
        {
            base.AddObject("PointsExchanges", pointsExchange);
        }
    
        public void AddToPointsHistories(PointsHistory pointsHistory)
        {
            base.AddObject("PointsHistories", pointsHistory);
        }
    
        /// <summary>
        /// An entity added here becomes visible to queries only after SaveChanges, because queries
        /// read the database, not the Added state.
        /// </summary>
        public void AddToPreventDuplications(PreventDuplication preventDuplication)
        {
            base.AddObject("PreventDuplications", preventDuplication);
        }
    
        /// <summary>
        /// Calling this does not change the cached Remittances set object. The entity is staged in
        /// the context, which the set shares.
        /// </summary>
        public void AddToRemittances(Remittance remittance)
        {
            base.AddObject("Remittances", remittance);
        }
    
        public void AddToRMBStocks(RMBStock rMBStock)
        {
            base.AddObject("RMBStocks", rMBStock);
        }
    
        public void AddToRunningWaterAccounts(RunningWaterAccount runningWaterAccount)
        {
            base.AddObject("RunningWaterAccounts", runningWaterAccount);
        }
    
        public void AddToRunningWaterAccountDetails(RunningWaterAccountDetail runningWaterAccountDetail)
        {
            base.AddObject("RunningWaterAccountDetails", runningWaterAccountDetail);
        }
    
        public void AddToSettlementDetails(SettlementDetail settlementDetail)
        {
            base.AddObject("SettlementDetails", settlementDetail);
        }
    
        /// <summary>
        /// The set name passed here is the same string the SettlementMasters property uses, so an
        /// entity added here is tracked under that set.
        /// </summary>
        public void AddToSettlementMasters(SettlementMaster settlementMaster)
        {
            base.AddObject("SettlementMasters", settlementMaster);
        }
    
        /// <summary>
        /// The lowercase name follows the model's sysdiagrams entity set as it stands.
        /// </summary>
        public void AddTosysdiagrams(sysdiagram sysdiagram)
        {
            // The sysdiagram instance is staged like any other entity. The diagram stored
            // procedures below do not see it until SaveChanges has written it.
            base.AddObject("sysdiagrams", sysdiagram);
        }

        /// <summary>
        /// Adds a BusinessModel to the BusinessModels set. A null argument or an entity already
        /// tracked here makes AddObject throw.
        /// </summary>
        public void AddToBusinessModels(BusinessModel businessModel)
        {
            base.AddObject("BusinessModels", businessModel);
        }
    
        /// <summary>
        /// The type argument is CustomerRechargeStatu and the set name is CustomerRechargeStatus,
        /// matching the set property above.
        /// </summary>
        public void AddToCustomerRechargeStatus(CustomerRechargeStatu customerRechargeStatu)
        {
            base.AddObject("CustomerRechargeStatus", customerRechargeStatu);
        }
    
        public void AddToFinanceAccountEntriesStatus(FinanceAccountEntriesStatu financeAccountEntriesStatu)
        {
            base.AddObject("FinanceAccountEntriesStatus", financeAccountEntriesStatu);
        }
    
        public void AddToFinanceAccountTypes(FinanceAccountType financeAccountType)
        {
            base.AddObject("FinanceAccountTypes", financeAccountType);
        }
    
        public void AddToFinanceBorrowingTypes(FinanceBorrowingType financeBorrowingType)
        {
            base.AddObject("FinanceBorrowingTypes", financeBorrowingType);
        }
    
        public void AddToFinanceChargeUnits(FinanceChargeUnit financeChargeUnit)
        {
            base.AddObject("FinanceChargeUnits", financeChargeUnit);
        }
    
        public void AddToFinanceCreateTypes(FinanceCreateType financeCreateType)
        {
            base.AddObject("FinanceCreateTypes", financeCreateType);
        }
    
        /// <summary>
        /// The string FinanceFeeStatus must stay identical to the one in the FinanceFeeStatus
        /// getter. Both refer to the same set.
        /// </summary>
        public void AddToFinanceFeeStatus(FinanceFeeStatu financeFeeStatu)
        {
            base.AddObject("FinanceFeeStatus", financeFeeStatu);
        }
    
        public void AddToFinanceFeeTypes(FinanceFeeType financeFeeType)
        {
            base.AddObject("FinanceFeeTypes", financeFeeType);
        }
    
        public void AddToFinancePaymentTypes(FinancePaymentType financePaymentType)
        {
            base.AddObject("FinancePaymentTypes", financePaymentType);
        }
    
        public void AddToFinanceSettlementWays(FinanceSettlementWay financeSettlementWay)
        {
            base.AddObject("FinanceSettlementWays", financeSettlementWay);
        }
    
        public void AddToPointsPaymentTypes(PointsPaymentType pointsPaymentType)
        {
            base.AddObject("PointsPaymentTypes", pointsPaymentType);
        }
    
        public void AddToPointsSources(PointsSource pointsSource)
        {
            base.AddObject("PointsSources", pointsSource);
        }
    
        public void AddToRemittancesStatus(RemittancesStatu remittancesStatu)
        {
            base.AddObject("RemittancesStatus", remittancesStatu);
        }
    
        public void AddToRMBStockStatus(RMBStockStatu rMBStockStatu)
        {
            base.AddObject("RMBStockStatus", rMBStockStatu);
        }
    
        public void AddToRunningWaterBankStatus(RunningWaterBankStatu runningWaterBankStatu)
        {
            base.AddObject("RunningWaterBankStatus", runningWaterBankStatu);
        }
    
        public void AddToRunningWaterBankTypes(RunningWaterBankType runningWaterBankType)
        {
            base.AddObject("RunningWaterBankTypes", runningWaterBankType);
        }
    
        public void AddToRunningWaterStatus(RunningWaterStatu runningWaterStatu)
        {
            base.AddObject("RunningWaterStatus", runningWaterStatu);
        }
    
        public void AddToRunningWaterTypes(RunningWaterType runningWaterType)
        {
            base.AddObject("RunningWaterTypes", runningWaterType);
        }
    
        /// <summary>
        /// Adds a SettlementMasterStatu to SettlementMasterStatus, which is distinct from the
        /// SettlementMasters set used by AddToSettlementMasters.
        /// </summary>
        public void AddToSettlementMasterStatus(SettlementMasterStatu settlementMasterStatu)
        {
            base.AddObject("SettlementMasterStatus", settlementMasterStatu);
        }
    
        /// <summary>
        /// The set name string here has no plural form, matching the CustomerOrder2Commission
        /// entity set.
        /// </summary>
        public void AddToCustomerOrder2Commission(CustomerOrder2Commission customerOrder2Commission)
        {
            base.AddObject("CustomerOrder2Commission", customerOrder2Commission);
        }
    
        /// <summary>
        /// ThirdPartyPaymentConfigure entities go only to ThirdPartyPaymentConfigures. Details use
        /// AddToThirdPartyPaymentConfigureDetails.
        /// </summary>
        public void AddToThirdPartyPaymentConfigures(ThirdPartyPaymentConfigure thirdPartyPaymentConfigure)
        {
            base.AddObject("ThirdPartyPaymentConfigures", thirdPartyPaymentConfigure);
        }
    
        public void AddToThirdPartyPaymentRunningWaterRecords(ThirdPartyPaymentRunningWaterRecord thirdPartyPaymentRunningWaterRecord)
        {
            base.AddObject("ThirdPartyPaymentRunningWaterRecords", thirdPartyPaymentRunningWaterRecord);
        }
    
        public void AddToThirdPartyPaymentBasics(ThirdPartyPaymentBasic thirdPartyPaymentBasic)
        {
            base.AddObject("ThirdPartyPaymentBasics", thirdPartyPaymentBasic);
        }
    
        public void AddToThirdPartyBalanceAuditCheckRecords(ThirdPartyBalanceAuditCheckRecord thirdPartyBalanceAuditCheckRecord)
        {
            base.AddObject("ThirdPartyBalanceAuditCheckRecords", thirdPartyBalanceAuditCheckRecord);
        }
    
        public void AddToThirdPartyPaymentRecords(ThirdPartyPaymentRecord thirdPartyPaymentRecord)
        {
            base.AddObject("ThirdPartyPaymentRecords", thirdPartyPaymentRecord);
        }
    
        public void AddToRestrictionWords(RestrictionWord restrictionWord)
        {
            base.AddObject("RestrictionWords", restrictionWord);
        }
    
        public void AddToBalanceAudit2BankRunningWaters(BalanceAudit2BankRunningWaters balanceAudit2BankRunningWaters)
        {
            // The set name equals the parameter's type name here, unlike most sets, which add a
            // plural ending.
            base.AddObject("BalanceAudit2BankRunningWaters", balanceAudit2BankRunningWaters);
        }
    
        public void AddToRunningWaterOpeartionLogs(RunningWaterOpeartionLog runningWaterOpeartionLog)
        {
            base.AddObject("RunningWaterOpeartionLogs", runningWaterOpeartionLog);
        }
    
        public void AddToFinanceChengERunningWaters(FinanceChengERunningWater financeChengERunningWater)
        {
            base.AddObject("FinanceChengERunningWaters", financeChengERunningWater);
        }
    
        public void AddToDailyRates(DailyRate dailyRate)
        {
            // A DailyRate added here and a DailyRate already loaded with the same key are two
            // objects, and the tracker treats them separately.
            base.AddObject("DailyRates", dailyRate);
        }
    
        public void AddToInterRunningWaterAccounts(InterRunningWaterAccount interRunningWaterAccount)
        {
            base.AddObject("InterRunningWaterAccounts", interRunningWaterAccount);
        }
    
        public void AddToChengEWaterPayRecords(ChengEWaterPayRecord chengEWaterPayRecord)
        {
            base.AddObject("ChengEWaterPayRecords", chengEWaterPayRecord);
        }
    
        public void AddToFinanceBank2FinanceAmounts(FinanceBank2FinanceAmounts financeBank2FinanceAmounts)
        {
            // FinanceBank2FinanceAmounts is passed as it stands. Both the AddTo method and the
            // getter use this one string.
            base.AddObject("FinanceBank2FinanceAmounts", financeBank2FinanceAmounts);
        }
    
        public void AddToRunningWater2FinanceAmounts(RunningWater2FinanceAmounts runningWater2FinanceAmounts)
        {
            base.AddObject("RunningWater2FinanceAmounts", runningWater2FinanceAmounts);
        }
    
        public void AddToPhoneTradeRecords(PhoneTradeRecord phoneTradeRecord)
        {
            base.AddObject("PhoneTradeRecords", phoneTradeRecord);
        }
    
        public void AddToThirdPartyPaymentConfigureDetails(ThirdPartyPaymentConfigureDetail thirdPartyPaymentConfigureDetail)
        {
            base.AddObject("ThirdPartyPaymentConfigureDetails", thirdPartyPaymentConfigureDetail);
        }
    
        public void AddToPopFinancialBillItems(PopFinancialBillItem popFinancialBillItem)
        {
            // Items staged here and bills staged through AddToPopFinancialBills share this
            // context, so one SaveChanges sends them together.
            base.AddObject("PopFinancialBillItems", popFinancialBillItem);
        }
    
        public void AddToPopFinancialBills(PopFinancialBill popFinancialBill)
        {
            // This is the last AddTo method. Each AddTo method above is a single AddObject call
            // with a fixed set name string.
            base.AddObject("PopFinancialBills", popFinancialBill);
        }
    
        /// <summary>
        /// Runs the GetDailyMonthlyBankStatements function import and returns the int that
        /// ExecuteFunction reports, not a result set. A null bound is still sent, as a typed DBNull
        /// parameter, so the procedure always receives both parameters.
        /// </summary>
        public int GetDailyMonthlyBankStatements(Nullable<System.DateTime> operationTimeFrom, Nullable<System.DateTime> operationTimeTo)
        {
            // A null DateTime cannot give ObjectParameter its type, so the null branch passes
            // typeof(DateTime). The parameter then goes out as a typed database null instead of
            // being left out.
            var operationTimeFromParameter = operationTimeFrom.HasValue ?
                new ObjectParameter("OperationTimeFrom", operationTimeFrom) :
                new ObjectParameter("OperationTimeFrom", typeof(System.DateTime));
    
            // Example: with operationTimeFrom set and operationTimeTo null, the first parameter
            // carries the date and this one goes out as a DateTime-typed null, so the procedure
            // gets a bound on one side only.
            var operationTimeToParameter = operationTimeTo.HasValue ?
                new ObjectParameter("OperationTimeTo", operationTimeTo) :
                new ObjectParameter("OperationTimeTo", typeof(System.DateTime));
    
            // The function name and the parameter names ("OperationTimeFrom", "OperationTimeTo")
            // must match the function import in the model exactly. A mismatch fails at run time,
            // not at compile time.
            return base.ExecuteFunction("GetDailyMonthlyBankStatements", operationTimeFromParameter, operationTimeToParameter);
        }
    
        /// <summary>
        /// Runs prop_dele for one batch. The long batchId is passed through unchanged. When it is
        /// null, a typed null BatchId parameter is sent, and what that does depends only on the
        /// stored procedure.
        /// </summary>
        public int prop_dele(Nullable<long> batchId)
        {
            // The typeof(long) in the null branch keeps the parameter's type as bigint even when
            // no value is supplied.
            var batchIdParameter = batchId.HasValue ?
                new ObjectParameter("BatchId", batchId) :
                new ObjectParameter("BatchId", typeof(long));
    
            // Example: prop_dele(42) sends BatchId as the long 42, while prop_dele(null) sends
            // BatchId as an Int64-typed null.
            return base.ExecuteFunction("prop_dele", batchIdParameter);
        }
    
        /// <summary>
        /// A wrapper over the sp_alterdiagram function import. Each null reference or empty
        /// Nullable is sent as a typed null parameter, so the procedure always receives four
        /// parameters.
        /// </summary>
        public int sp_alterdiagram(string diagramname, Nullable<int> owner_id, Nullable<int> version, byte[] definition)
        {
            // A string is a reference type, so the test is against null rather than HasValue. An
            // empty string is not null and is sent as a value.
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            // owner_id is boxed as a value only when HasValue is true. An empty Nullable falls to
            // the typeof(int) branch.
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            // version follows the same rule, so a call can give a definition and leave version
            // empty, and the procedure then receives a null version.
            var versionParameter = version.HasValue ?
                new ObjectParameter("version", version) :
                new ObjectParameter("version", typeof(int));
    
            // A byte[] is a reference type, so null is tested directly. typeof(byte[]) keeps the
            // parameter binary-typed when no definition is given.
            var definitionParameter = definition != null ?
                new ObjectParameter("definition", definition) :
                new ObjectParameter("definition", typeof(byte[]));
    
            // Four parameters go out, each under the name the import expects. Only the returned
            // int comes back to the caller.
            return base.ExecuteFunction("sp_alterdiagram", diagramnameParameter, owner_idParameter, versionParameter, definitionParameter);
        }
    
        /// <summary>
        /// Same parameter handling as sp_alterdiagram, but for the sp_creatediagram import.
        /// Duplicate names or owners are left to the procedure to reject.
        /// </summary>
        public int sp_creatediagram(string diagramname, Nullable<int> owner_id, Nullable<int> version, byte[] definition)
        {
            // Each argument is checked on its own, so any mix of present and absent values is
            // allowed. For example, a name with a null owner_id sends one value and one typed
            // null.
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            var versionParameter = version.HasValue ?
                new ObjectParameter("version", version) :
                new ObjectParameter("version", typeof(int));
    
            var definitionParameter = definition != null ?
                new ObjectParameter("definition", definition) :
                new ObjectParameter("definition", typeof(byte[]));
    
            // An error raised by the procedure surfaces as an exception from ExecuteFunction, not
            // as a special return value.
            return base.ExecuteFunction("sp_creatediagram", diagramnameParameter, owner_idParameter, versionParameter, definitionParameter);
        }
    
        /// <summary>
        /// Sends a diagram name and owner. Either may be a typed null.
        /// </summary>
        public int sp_dropdiagram(string diagramname, Nullable<int> owner_id)
        {
            // Neither value is required here. A call with both arguments null still reaches the
            // procedure, which then receives two typed nulls.
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            // The call goes straight to the database and leaves the change tracker alone, so a
            // sysdiagram entity already loaded here keeps its tracked state afterwards.
            return base.ExecuteFunction("sp_dropdiagram", diagramnameParameter, owner_idParameter);
        }
    
        /// <summary>
        /// Returns the int from ExecuteFunction. Rows produced by the procedure are not read back
        /// through this method.
        /// </summary>
        public int sp_helpdiagramdefinition(string diagramname, Nullable<int> owner_id)
        {
            // An empty string name is sent as a value, not as null. Only a null reference takes
            // the typeof(string) branch.
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            // Because only the int is returned, a caller that needs the diagram definition must
            // read it another way, such as through the sysdiagrams set.
            return base.ExecuteFunction("sp_helpdiagramdefinition", diagramnameParameter, owner_idParameter);
        }
    
        /// <summary>
        /// Same pattern as above. Both arguments are optional and go to the procedure as typed
        /// nulls when absent.
        /// </summary>
        public int sp_helpdiagrams(string diagramname, Nullable<int> owner_id)
        {
            // Example: sp_helpdiagrams(null, null) sends two typed nulls. Anything the procedure
            // selects is not returned through this method.
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            // The two ObjectParameter names must match the import's parameter names, diagramname
            // and owner_id, exactly.
            return base.ExecuteFunction("sp_helpdiagrams", diagramnameParameter, owner_idParameter);
        }
    
        /// <summary>
        /// Passes the old name, the owner and the new name. Null strings are typed as nvarchar
        /// nulls through typeof(string).
        /// </summary>
        public int sp_renamediagram(string diagramname, Nullable<int> owner_id, string new_diagramname)
        {
            // The old name, owner and new name are converted one by one, so a null in any position
            // becomes a typed null only for that parameter.
            var diagramnameParameter = diagramname != null ?
                new ObjectParameter("diagramname", diagramname) :
                new ObjectParameter("diagramname", typeof(string));
    
            var owner_idParameter = owner_id.HasValue ?
                new ObjectParameter("owner_id", owner_id) :
                new ObjectParameter("owner_id", typeof(int));
    
            // new_diagramname uses the same null test as diagramname. An empty new name is sent as
            // a value.
            var new_diagramnameParameter = new_diagramname != null ?
                new ObjectParameter("new_diagramname", new_diagramname) :
                new ObjectParameter("new_diagramname", typeof(string));
    
            // The rename happens in the database only. A sysdiagram entity already tracked here
            // keeps its old name in memory until it is reloaded.
            return base.ExecuteFunction("sp_renamediagram", diagramnameParameter, owner_idParameter, new_diagramnameParameter);
        }
    
        /// <summary>
        /// Takes no parameters and simply returns the int that ExecuteFunction reports for the
        /// import.
        /// </summary>
        public int sp_upgraddiagrams()
        {
            // The params array is empty here, so the import is called by name alone and receives
            // no parameters.
            return base.ExecuteFunction("sp_upgraddiagrams");
        }
    
        /// <summary>
        /// The start and end times and the website id are all optional here. Each null is sent as a
        /// typed DBNull, so the procedure decides how a missing bound or website is treated.
        /// </summary>
        public int ThailandLedgerFrom(Nullable<System.DateTime> operationTimeStart, Nullable<System.DateTime> operationTimeEnd, Nullable<int> websiteId)
        {
            // Example: a start time with a null end time sends the start as a value and
            // OperationTimeEnd as a DateTime-typed null.
            var operationTimeStartParameter = operationTimeStart.HasValue ?
                new ObjectParameter("OperationTimeStart", operationTimeStart) :
                new ObjectParameter("OperationTimeStart", typeof(System.DateTime));
    
            var operationTimeEndParameter = operationTimeEnd.HasValue ?
                new ObjectParameter("OperationTimeEnd", operationTimeEnd) :
                new ObjectParameter("OperationTimeEnd", typeof(System.DateTime));
    
            // WebsiteId is sent as an int when present. An empty Nullable becomes an int-typed
            // null rather than being left out.
            var websiteIdParameter = websiteId.HasValue ?
                new ObjectParameter("WebsiteId", websiteId) :
                new ObjectParameter("WebsiteId", typeof(int));
    
            // The parameter order and names must match the ThailandLedgerFrom function import.
            // ObjectParameter binds by name, so a renamed parameter on either side breaks the
            // call.
            return base.ExecuteFunction("ThailandLedgerFrom", operationTimeStartParameter, operationTimeEndParameter, websiteIdParameter);
        }
    
        /// <summary>
        /// This overload filters on CreatedOnFrom and CreatedOnEnd instead of operation times. The
        /// names follow the ThailandLedgerFromDay import and must stay in step with it.
        /// </summary>
        public int ThailandLedgerFromDay(Nullable<System.DateTime> createdOnFrom, Nullable<System.DateTime> createdOnEnd, Nullable<int> websiteId)
        {
            // CreatedOnFrom replaces OperationTimeStart from ThailandLedgerFrom. A null bound is
            // still sent, typed as DateTime.
            var createdOnFromParameter = createdOnFrom.HasValue ?
                new ObjectParameter("CreatedOnFrom", createdOnFrom) :
                new ObjectParameter("CreatedOnFrom", typeof(System.DateTime));
    
            // Both time bounds are optional and are handled independently, so either one can be
            // null without affecting the other.
            var createdOnEndParameter = createdOnEnd.HasValue ?
                new ObjectParameter("CreatedOnEnd", createdOnEnd) :
                new ObjectParameter("CreatedOnEnd", typeof(System.DateTime));
    
            // The WebsiteId handling matches ThailandLedgerFrom, so the two wrappers differ only
            // in the names of their time parameters and the import they call.
            var websiteIdParameter = websiteId.HasValue ?
                new ObjectParameter("WebsiteId", websiteId) :
                new ObjectParameter("WebsiteId", typeof(int));
    
            // Returns only the int from ExecuteFunction. Any rows the procedure selects are not
            // materialised by this method.
            return base.ExecuteFunction("ThailandLedgerFromDay", createdOnFromParameter, createdOnEndParameter, websiteIdParameter);
        }
    }
}
