/*
 * Exposes each entity set of the model on the ErpEntities object context as a typed ObjectSet
 * property, so callers can query, add and delete entities through named properties. Every property
 * takes the same path: it tests its backing field, calls the base ObjectContext.CreateObjectSet
 * with the set name as the entity container spells it on first use, stores the result, and returns
 * it. The backing fields are the only state these properties keep, and no call order is needed
 * between properties. All sets share the context's state manager, so whatever they return or
 * accept is tracked and saved by that one context.
 */
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace Mellatec.Data.SqlClient
{
    public partial class ErpEntities : ObjectContext
    {
        /// <summary>
        /// Each property below creates its ObjectSet on first access and caches it in a backing
        /// field, so every later read on the same context returns that same instance. Sets that are
        /// never touched are never created. Because the cache lives on the context, a new context
        /// starts with every set uncreated.
        /// </summary>
        public ObjectSet<TruckStyle> TruckStyles {
            // The getter takes no lock and has no side effect besides filling the field; the
            // creation call below builds a query root from the model metadata and sends nothing to
            // the database.
            get {
                // A null field means this set has not been asked for yet on this context. Once
                // assigned, the field is never cleared here, so the creation call runs at most
                // once for each context instance when used from a single thread.
                if (_TruckStyles == null)
                {
                    // The string must match the entity set name in the model's entity container,
                    // not the CLR type name. If it does not match, CreateObjectSet throws on first
                    // access rather than at construction. TruckStyles is the set name and
                    // TruckStyle is the element type.
                    _TruckStyles = base.CreateObjectSet<TruckStyle>("TruckStyles");
                }
                // Callers get the cached set, so objects added or attached through it are tracked
                // by this context's state manager and written by this context's SaveChanges.
                return _TruckStyles;
            }
        }

        /// <summary>
        /// TruckTypes repeats the TruckStyles pattern with its own field. The generic argument
        /// TruckType must be the element type the container declares for the TruckTypes set; a
        /// matching name paired with the wrong type also makes the creation call fail.
        /// </summary>
        public ObjectSet<TruckType> TruckTypes {
            get {
                // Worked case: the first read of ctx.TruckTypes finds the field null and creates
                // the set. A second read finds it filled and skips the call, so
                // ReferenceEquals(ctx.TruckTypes, ctx.TruckTypes) holds for one context.
                if (_TruckTypes == null)
                {
                    _TruckTypes = base.CreateObjectSet<TruckType>("TruckTypes");
                }
                return _TruckTypes;
            }
        }

        /// <summary>
        /// Each context instance owns its own Units set, so ctxA.Units and ctxB.Units are different
        /// objects. An entity still tracked by ctxA cannot be added or attached through ctxB.Units,
        /// because EF rejects an object tracked by two contexts.
        /// </summary>
        public ObjectSet<Unit> Units {
            get {
                if (_Units == null)
                {
                    // If CreateObjectSet throws here, the assignment never happens and the field
                    // stays null. Every later read of Units then repeats the call and throws again
                    // rather than returning a partly built set.
                    _Units = base.CreateObjectSet<Unit>("Units");
                }
                return _Units;
            }
        }

        /// <summary>
        /// AddObject on UnShippedReasons puts a new object in the Added state of this context only.
        /// No row is inserted until SaveChanges runs on the same context, and a context discarded
        /// before then loses the addition.
        /// </summary>
        public ObjectSet<UnShippedReason> UnShippedReasons {
            get {
                if (_UnShippedReasons == null)
                {
                    _UnShippedReasons = base.CreateObjectSet<UnShippedReason>("UnShippedReasons");
                }
                return _UnShippedReasons;
            }
        }

        /// <summary>
        /// Include, Where and similar calls on UrgencyLevels return new query objects and leave the
        /// cached set untouched, so the shape of one caller's query does not carry into the next
        /// read of the property.
        /// </summary>
        public ObjectSet<UrgencyLevel> UrgencyLevels {
            get {
                if (_UrgencyLevels == null)
                {
                    _UrgencyLevels = base.CreateObjectSet<UrgencyLevel>("UrgencyLevels");
                }
                return _UrgencyLevels;
            }
        }

        /// <summary>
        /// The element type is UserStatu while the set is named UserStatus. The set name passed
        /// below must keep the trailing "s" to match the container, even though the type lacks it.
        /// </summary>
        public ObjectSet<UserStatu> UserStatus {
            // Objects enumerated from this set are typed UserStatu, the generic argument, not the
            // property name, so LINQ queries over UserStatus work with UserStatu members.
            get {
                if (_UserStatus == null)
                {
                    // Renaming the property does not change which set is opened. Only this string
                    // decides that, and it must stay in step with the model.
                    _UserStatus = base.CreateObjectSet<UserStatu>("UserStatus");
                }
                return _UserStatus;
            }
        }

        /// <summary>
        /// Settings placed on the returned instance, such as its MergeOption, stay on the cached
        /// set. They therefore apply to every later read of WarehouseTypes on this context, not
        /// only to the caller that set them.
        /// </summary>
        public ObjectSet<WarehouseType> WarehouseTypes {
            get {
                if (_WarehouseTypes == null)
                {
                    _WarehouseTypes = base.CreateObjectSet<WarehouseType>("WarehouseTypes");
                }
                return _WarehouseTypes;
            }
        }

        /// <summary>
        /// DeleteObject through WeightUnits marks a tracked entity Deleted, and the row goes only
        /// when SaveChanges succeeds. An object this context does not track makes DeleteObject
        /// throw instead of being ignored.
        /// </summary>
        public ObjectSet<WeightUnit> WeightUnits {
            get {
                if (_WeightUnits == null)
                {
                    _WeightUnits = base.CreateObjectSet<WeightUnit>("WeightUnits");
                }
                return _WeightUnits;
            }
        }

        /// <summary>
        /// WithdrawCashChanneStatu is spelled as in the model, and the set name below repeats that
        /// spelling plus "s". Correcting the spelling on only one side would break the lookup at
        /// run time.
        /// </summary>
        public ObjectSet<WithdrawCashChanneStatu> WithdrawCashChanneStatus {
            // The backing field, the property and the set name all carry the same Channe stem.
            // They stay consistent with each other and with the model only while all of them are
            // edited together.
            get {
                if (_WithdrawCashChanneStatus == null)
                {
                    _WithdrawCashChanneStatus = base.CreateObjectSet<WithdrawCashChanneStatu>("WithdrawCashChanneStatus");
                }
                return _WithdrawCashChanneStatus;
            }
        }

        /// <summary>
        /// WithdrawCashStatus has the same shape as UserStatus: element type WithdrawCashStatu, set
        /// name with one added s. Its stem differs from WithdrawCashChanneStatus above, and this
        /// getter does not touch that set.
        /// </summary>
        public ObjectSet<WithdrawCashStatu> WithdrawCashStatus {
            get {
                if (_WithdrawCashStatus == null)
                {
                    _WithdrawCashStatus = base.CreateObjectSet<WithdrawCashStatu>("WithdrawCashStatus");
                }
                return _WithdrawCashStatus;
            }
        }

        /// <summary>
        /// WithholdReasons follows the common shape in which property, field and set name are the
        /// element type name plus s, so WithholdReason gives WithholdReasons.
        /// </summary>
        public ObjectSet<WithholdReason> WithholdReasons {
            get {
                if (_WithholdReasons == null)
                {
                    _WithholdReasons = base.CreateObjectSet<WithholdReason>("WithholdReasons");
                }
                return _WithholdReasons;
            }
        }

        /// <summary>
        /// WorkingStatus is another set whose trailing s belongs only to the set name. The element
        /// type WorkingStatu has none, so the string and the generic argument differ by that one
        /// letter.
        /// </summary>
        public ObjectSet<WorkingStatu> WorkingStatus {
            get {
                if (_WorkingStatus == null)
                {
                    _WorkingStatus = base.CreateObjectSet<WorkingStatu>("WorkingStatus");
                }
                return _WorkingStatus;
            }
        }

        /// <summary>
        /// Each getter touches only its own field. Reading ExternalPackageDelegates neither creates
        /// nor depends on ExternalPackageTraces or any other set, so the properties can be read in
        /// any order.
        /// </summary>
        public ObjectSet<ExternalPackageDelegate> ExternalPackageDelegates {
            get {
                if (_ExternalPackageDelegates == null)
                {
                    _ExternalPackageDelegates = base.CreateObjectSet<ExternalPackageDelegate>("ExternalPackageDelegates");
                }
                return _ExternalPackageDelegates;
            }
        }

        /// <summary>
        /// Related objects reached through navigation properties are tracked by this context
        /// whether or not the matching set property was ever read. A set property is one entry
        /// point into the model, not a precondition for loading its entities.
        /// </summary>
        public ObjectSet<ExternalPackageTrace> ExternalPackageTraces {
            get {
                if (_ExternalPackageTraces == null)
                {
                    _ExternalPackageTraces = base.CreateObjectSet<ExternalPackageTrace>("ExternalPackageTraces");
                }
                return _ExternalPackageTraces;
            }
        }

        /// <summary>
        /// Here the property, the element type and the set name are all BalanceItem2FinanceDetails.
        /// The set name carries no extra plural "s", so it must not be pluralised when edited.
        /// </summary>
        public ObjectSet<BalanceItem2FinanceDetails> BalanceItem2FinanceDetails {
            get {
                // The property shares its name with its element type, yet the generic argument
                // below still binds to the type, because in a type-argument position C# looks up
                // only types and namespaces, never the property.
                if (_BalanceItem2FinanceDetails == null)
                {
                    _BalanceItem2FinanceDetails = base.CreateObjectSet<BalanceItem2FinanceDetails>("BalanceItem2FinanceDetails");
                }
                return _BalanceItem2FinanceDetails;
            }
        }

        /// <summary>
        /// BoxFreightItem2FinanceDetails has the same single-word shape for property, type and set
        /// name alike, with no s added for the set.
        /// </summary>
        public ObjectSet<BoxFreightItem2FinanceDetails> BoxFreightItem2FinanceDetails {
            get {
                if (_BoxFreightItem2FinanceDetails == null)
                {
                    _BoxFreightItem2FinanceDetails = base.CreateObjectSet<BoxFreightItem2FinanceDetails>("BoxFreightItem2FinanceDetails");
                }
                return _BoxFreightItem2FinanceDetails;
            }
        }

        /// <summary>
        /// FeeItems is back to the usual rule: element type FeeItem, set name FeeItems. The set
        /// name is a plain string, so a value such as FeeItem would still compile and fail only on
        /// the first read.
        /// </summary>
        public ObjectSet<FeeItem> FeeItems {
            get {
                if (_FeeItems == null)
                {
                    _FeeItems = base.CreateObjectSet<FeeItem>("FeeItems");
                }
                return _FeeItems;
            }
        }

        /// <summary>
        /// A wrong name fails only at first access, so a mismatch in FinanceAccounts shows up only
        /// on a code path that reads this property. Running code that never touches it cannot
        /// reveal one.
        /// </summary>
        public ObjectSet<FinanceAccount> FinanceAccounts {
            get {
                if (_FinanceAccounts == null)
                {
                    _FinanceAccounts = base.CreateObjectSet<FinanceAccount>("FinanceAccounts");
                }
                return _FinanceAccounts;
            }
        }

        /// <summary>
        /// FinanceAmountDetails and FinanceAmounts are separate sets over separate element types. A
        /// query on one never returns objects of the other, even though their names share a prefix.
        /// </summary>
        public ObjectSet<FinanceAmountDetail> FinanceAmountDetails {
            get {
                if (_FinanceAmountDetails == null)
                {
                    _FinanceAmountDetails = base.CreateObjectSet<FinanceAmountDetail>("FinanceAmountDetails");
                }
                return _FinanceAmountDetails;
            }
        }

        public ObjectSet<FinanceAmount> FinanceAmounts {
            get {
                if (_FinanceAmounts == null)
                {
                    _FinanceAmounts = base.CreateObjectSet<FinanceAmount>("FinanceAmounts");
                }
                return _FinanceAmounts;
            }
        }

        public ObjectSet<FinanceBank> FinanceBanks {
            get {
                if (_FinanceBanks == null)
                {
                    _FinanceBanks = base.CreateObjectSet<FinanceBank>("FinanceBanks");
                }
                return _FinanceBanks;
            }
        }

        /// <summary>
        /// The cache holds the set object, not its rows. Each enumeration of a query over
        /// FinanceGroups goes to the database again, but with the default merge option, rows whose
        /// keys are already tracked resolve to the objects this context already holds.
        /// </summary>
        public ObjectSet<FinanceGroup> FinanceGroups {
            get {
                if (_FinanceGroups == null)
                {
                    _FinanceGroups = base.CreateObjectSet<FinanceGroup>("FinanceGroups");
                }
                return _FinanceGroups;
            }
        }

        public ObjectSet<FreightItem2FinanceDetails> FreightItem2FinanceDetails {
            get {
                if (_FreightItem2FinanceDetails == null)
                {
                    _FreightItem2FinanceDetails = base.CreateObjectSet<FreightItem2FinanceDetails>("FreightItem2FinanceDetails");
                }
                return _FreightItem2FinanceDetails;
            }
        }

        /// <summary>
        /// OrderDetail2Refund is a singular set name, unlike most sets in this context. The string
        /// below has to stay singular to match the container.
        /// </summary>
        public ObjectSet<OrderDetail2Refund> OrderDetail2Refund {
            get {
                if (_OrderDetail2Refund == null)
                {
                    _OrderDetail2Refund = base.CreateObjectSet<OrderDetail2Refund>("OrderDetail2Refund");
                }
                return _OrderDetail2Refund;
            }
        }

        public ObjectSet<OrderItem2FinanceDetails> OrderItem2FinanceDetails {
            get {
                if (_OrderItem2FinanceDetails == null)
                {
                    _OrderItem2FinanceDetails = base.CreateObjectSet<OrderItem2FinanceDetails>("OrderItem2FinanceDetails");
                }
                return _OrderItem2FinanceDetails;
            }
        }

        /// <summary>
        /// PurchaseDetail2Refund is singular like OrderDetail2Refund, and its set string copies the
        /// element type name with nothing added.
        /// </summary>
        public ObjectSet<PurchaseDetail2Refund> PurchaseDetail2Refund {
            get {
                if (_PurchaseDetail2Refund == null)
                {
                    _PurchaseDetail2Refund = base.CreateObjectSet<PurchaseDetail2Refund>("PurchaseDetail2Refund");
                }
                return _PurchaseDetail2Refund;
            }
        }

        public ObjectSet<PurchaseItem2FinanceDetails> PurchaseItem2FinanceDetails {
            get {
                if (_PurchaseItem2FinanceDetails == null)
                {
                    _PurchaseItem2FinanceDetails = base.CreateObjectSet<PurchaseItem2FinanceDetails>("PurchaseItem2FinanceDetails");
                }
                return _PurchaseItem2FinanceDetails;
            }
        }

        /// <summary>
        /// The Transnation stem here differs from the Transnational stem of the express-order sets
        /// further down. They are distinct names, and neither may be brought in line with the other
        /// in only one place.
        /// </summary>
        public ObjectSet<TransnationFreightItem2FinanceDetails> TransnationFreightItem2FinanceDetails {
            get {
                if (_TransnationFreightItem2FinanceDetails == null)
                {
                    _TransnationFreightItem2FinanceDetails = base.CreateObjectSet<TransnationFreightItem2FinanceDetails>("TransnationFreightItem2FinanceDetails");
                }
                return _TransnationFreightItem2FinanceDetails;
            }
        }

        /// <summary>
        /// The element type CN2CNShopFreights already ends in s, so the set name equals the type
        /// name instead of adding a second s.
        /// </summary>
        public ObjectSet<CN2CNShopFreights> CN2CNShopFreights {
            get {
                if (_CN2CNShopFreights == null)
                {
                    _CN2CNShopFreights = base.CreateObjectSet<CN2CNShopFreights>("CN2CNShopFreights");
                }
                return _CN2CNShopFreights;
            }
        }

        public ObjectSet<Brand> Brands {
            get {
                if (_Brands == null)
                {
                    _Brands = base.CreateObjectSet<Brand>("Brands");
                }
                return _Brands;
            }
        }

        /// <summary>
        /// Category becomes Categories, and the set string keeps the y-to-ies plural; a name built
        /// by adding s would not match.
        /// </summary>
        public ObjectSet<Category> Categories {
            get {
                if (_Categories == null)
                {
                    _Categories = base.CreateObjectSet<Category>("Categories");
                }
                return _Categories;
            }
        }

        public ObjectSet<DescModuleInfo> DescModuleInfos {
            get {
                if (_DescModuleInfos == null)
                {
                    _DescModuleInfos = base.CreateObjectSet<DescModuleInfo>("DescModuleInfos");
                }
                return _DescModuleInfos;
            }
        }

        /// <summary>
        /// E3Categories carries the plural in the element type itself, so the set name equals the
        /// type. This differs from Categories above, whose element type is the singular Category.
        /// </summary>
        public ObjectSet<E3Categories> E3Categories {
            get {
                if (_E3Categories == null)
                {
                    _E3Categories = base.CreateObjectSet<E3Categories>("E3Categories");
                }
                return _E3Categories;
            }
        }

        public ObjectSet<E3SubCategories> E3SubCategories {
            get {
                if (_E3SubCategories == null)
                {
                    _E3SubCategories = base.CreateObjectSet<E3SubCategories>("E3SubCategories");
                }
                return _E3SubCategories;
            }
        }

        /// <summary>
        /// FoodSecuritys is the set name as it stands in the model, and the string must keep that
        /// exact form.
        /// </summary>
        public ObjectSet<FoodSecurity> FoodSecuritys {
            get {
                if (_FoodSecuritys == null)
                {
                    _FoodSecuritys = base.CreateObjectSet<FoodSecurity>("FoodSecuritys");
                }
                return _FoodSecuritys;
            }
        }

        /// <summary>
        /// GoodProperty also takes the ies plural, giving GoodProperties. The Goods2Properties link
        /// set further on uses an element type that is already plural and adds nothing.
        /// </summary>
        public ObjectSet<GoodProperty> GoodProperties {
            get {
                if (_GoodProperties == null)
                {
                    _GoodProperties = base.CreateObjectSet<GoodProperty>("GoodProperties");
                }
                return _GoodProperties;
            }
        }

        /// <summary>
        /// The Goods set holds Good entities. Queries built from this set run against the database
        /// only when they are enumerated, and each run goes through this context's connection.
        /// </summary>
        public ObjectSet<Good> Goods {
            get {
                if (_Goods == null)
                {
                    _Goods = base.CreateObjectSet<Good>("Goods");
                }
                return _Goods;
            }
        }

        public ObjectSet<Goods2Properties> Goods2Properties {
            get {
                if (_Goods2Properties == null)
                {
                    _Goods2Properties = base.CreateObjectSet<Goods2Properties>("Goods2Properties");
                }
                return _Goods2Properties;
            }
        }

        public ObjectSet<ItemImg> ItemImgs {
            get {
                if (_ItemImgs == null)
                {
                    _ItemImgs = base.CreateObjectSet<ItemImg>("ItemImgs");
                }
                return _ItemImgs;
            }
        }

        public ObjectSet<ItemSku> ItemSkus {
            get {
                if (_ItemSkus == null)
                {
                    _ItemSkus = base.CreateObjectSet<ItemSku>("ItemSkus");
                }
                return _ItemSkus;
            }
        }

        /// <summary>
        /// ItemsToSync is the element type and ItemsToSyncs the set, so the string adds an s to a
        /// type name that already contains Items.
        /// </summary>
        public ObjectSet<ItemsToSync> ItemsToSyncs {
            get {
                if (_ItemsToSyncs == null)
                {
                    _ItemsToSyncs = base.CreateObjectSet<ItemsToSync>("ItemsToSyncs");
                }
                return _ItemsToSyncs;
            }
        }

        public ObjectSet<ItemVideo> ItemVideos {
            get {
                if (_ItemVideos == null)
                {
                    _ItemVideos = base.CreateObjectSet<ItemVideo>("ItemVideos");
                }
                return _ItemVideos;
            }
        }

        /// <summary>
        /// The set name is LocalityLifes with a plain s, not the ves plural, and the string must
        /// keep that form to match.
        /// </summary>
        public ObjectSet<LocalityLife> LocalityLifes {
            get {
                if (_LocalityLifes == null)
                {
                    _LocalityLifes = base.CreateObjectSet<LocalityLife>("LocalityLifes");
                }
                return _LocalityLifes;
            }
        }

        public ObjectSet<Location> Locations {
            get {
                if (_Locations == null)
                {
                    _Locations = base.CreateObjectSet<Location>("Locations");
                }
                return _Locations;
            }
        }

        public ObjectSet<Mall> Malls {
            get {
                if (_Malls == null)
                {
                    _Malls = base.CreateObjectSet<Mall>("Malls");
                }
                return _Malls;
            }
        }

        public ObjectSet<PropImg> PropImgs {
            get {
                if (_PropImgs == null)
                {
                    _PropImgs = base.CreateObjectSet<PropImg>("PropImgs");
                }
                return _PropImgs;
            }
        }

        /// <summary>
        /// Reading Sellers many times in one unit of work costs a single CreateObjectSet call in
        /// total, since every read after the first returns the stored set.
        /// </summary>
        public ObjectSet<Seller> Sellers {
            get {
                if (_Sellers == null)
                {
                    _Sellers = base.CreateObjectSet<Seller>("Sellers");
                }
                return _Sellers;
            }
        }

        /// <summary>
        /// Shop_Promotions keeps its underscore in the element type, the property, the field and
        /// the set string. Dropping it on one side alone breaks the lookup at first read.
        /// </summary>
        public ObjectSet<Shop_Promotions> Shop_Promotions {
            get {
                if (_Shop_Promotions == null)
                {
                    _Shop_Promotions = base.CreateObjectSet<Shop_Promotions>("Shop_Promotions");
                }
                return _Shop_Promotions;
            }
        }

        public ObjectSet<Shop2RecommendMethods> Shop2RecommendMethods {
            get {
                if (_Shop2RecommendMethods == null)
                {
                    _Shop2RecommendMethods = base.CreateObjectSet<Shop2RecommendMethods>("Shop2RecommendMethods");
                }
                return _Shop2RecommendMethods;
            }
        }

        /// <summary>
        /// The Shops set is created lazily like the rest. Using it after the context is disposed
        /// fails, because the cached set still belongs to the disposed context.
        /// </summary>
        public ObjectSet<Shop> Shops {
            get {
                if (_Shops == null)
                {
                    _Shops = base.CreateObjectSet<Shop>("Shops");
                }
                return _Shops;
            }
        }

        /// <summary>
        /// ShopsAdmin, which has the plural Shops inside it, becomes ShopsAdmins by adding one
        /// final s.
        /// </summary>
        public ObjectSet<ShopsAdmin> ShopsAdmins {
            get {
                if (_ShopsAdmins == null)
                {
                    _ShopsAdmins = base.CreateObjectSet<ShopsAdmin>("ShopsAdmins");
                }
                return _ShopsAdmins;
            }
        }

        public ObjectSet<TaobaoItem> TaobaoItems {
            get {
                if (_TaobaoItems == null)
                {
                    _TaobaoItems = base.CreateObjectSet<TaobaoItem>("TaobaoItems");
                }
                return _TaobaoItems;
            }
        }

        public ObjectSet<ToBeSynchedProduct> ToBeSynchedProducts {
            get {
                if (_ToBeSynchedProducts == null)
                {
                    _ToBeSynchedProducts = base.CreateObjectSet<ToBeSynchedProduct>("ToBeSynchedProducts");
                }
                return _ToBeSynchedProducts;
            }
        }

        /// <summary>
        /// AbroadOutBox takes es, giving AbroadOutBoxes; CollectBoxes, StockOutBoxes and
        /// StockOutCollectBoxes below follow the same x-plural.
        /// </summary>
        public ObjectSet<AbroadOutBox> AbroadOutBoxes {
            get {
                if (_AbroadOutBoxes == null)
                {
                    _AbroadOutBoxes = base.CreateObjectSet<AbroadOutBox>("AbroadOutBoxes");
                }
                return _AbroadOutBoxes;
            }
        }

        public ObjectSet<AbroadOutOrder> AbroadOutOrders {
            get {
                if (_AbroadOutOrders == null)
                {
                    _AbroadOutOrders = base.CreateObjectSet<AbroadOutOrder>("AbroadOutOrders");
                }
                return _AbroadOutOrders;
            }
        }

        public ObjectSet<Category2FreightPrices> Category2FreightPrices {
            get {
                if (_Category2FreightPrices == null)
                {
                    _Category2FreightPrices = base.CreateObjectSet<Category2FreightPrices>("Category2FreightPrices");
                }
                return _Category2FreightPrices;
            }
        }

        /// <summary>
        /// CheckInfo becomes CheckInfos here, while StockOutCheckInfo and WarehouseReceiveInfo use
        /// the oes form further down. Each set name has to be copied as it stands rather than
        /// derived by one rule.
        /// </summary>
        public ObjectSet<CheckInfo> CheckInfos {
            get {
                if (_CheckInfos == null)
                {
                    _CheckInfos = base.CreateObjectSet<CheckInfo>("CheckInfos");
                }
                return _CheckInfos;
            }
        }

        public ObjectSet<CollectBox> CollectBoxes {
            get {
                if (_CollectBoxes == null)
                {
                    _CollectBoxes = base.CreateObjectSet<CollectBox>("CollectBoxes");
                }
                return _CollectBoxes;
            }
        }

        /// <summary>
        /// Objects from DelegateExpressOrders and from any other set here are tracked by this one
        /// context, so a single SaveChanges writes pending changes from all of them together.
        /// </summary>
        public ObjectSet<DelegateExpressOrder> DelegateExpressOrders {
            get {
                if (_DelegateExpressOrders == null)
                {
                    _DelegateExpressOrders = base.CreateObjectSet<DelegateExpressOrder>("DelegateExpressOrders");
                }
                return _DelegateExpressOrders;
            }
        }

        public ObjectSet<FreightPrice> FreightPrices {
            get {
                if (_FreightPrices == null)
                {
                    _FreightPrices = base.CreateObjectSet<FreightPrice>("FreightPrices");
                }
                return _FreightPrices;
            }
        }

        public ObjectSet<GarbageDataRecord> GarbageDataRecords {
            get {
                if (_GarbageDataRecords == null)
                {
                    _GarbageDataRecords = base.CreateObjectSet<GarbageDataRecord>("GarbageDataRecords");
                }
                return _GarbageDataRecords;
            }
        }

        public ObjectSet<Invoice> Invoices {
            get {
                if (_Invoices == null)
                {
                    _Invoices = base.CreateObjectSet<Invoice>("Invoices");
                }
                return _Invoices;
            }
        }

        /// <summary>
        /// Invoices2Boxes names its element type and set identically, so this link set carries no
        /// added s, unlike Invoices just above.
        /// </summary>
        public ObjectSet<Invoices2Boxes> Invoices2Boxes {
            get {
                if (_Invoices2Boxes == null)
                {
                    _Invoices2Boxes = base.CreateObjectSet<Invoices2Boxes>("Invoices2Boxes");
                }
                return _Invoices2Boxes;
            }
        }

        /// <summary>
        /// Logistics2Region and Logistics2RegionPrice are both singular set names. They must match
        /// the container exactly, with no plural added.
        /// </summary>
        public ObjectSet<Logistics2Region> Logistics2Region {
            get {
                if (_Logistics2Region == null)
                {
                    _Logistics2Region = base.CreateObjectSet<Logistics2Region>("Logistics2Region");
                }
                return _Logistics2Region;
            }
        }

        public ObjectSet<Logistics2RegionPrice> Logistics2RegionPrice {
            get {
                if (_Logistics2RegionPrice == null)
                {
                    _Logistics2RegionPrice = base.CreateObjectSet<Logistics2RegionPrice>("Logistics2RegionPrice");
                }
                return _Logistics2RegionPrice;
            }
        }

        /// <summary>
        /// Read-only uses of LogisticsTraces still track every returned object unless the set's
        /// MergeOption is changed to NoTracking. Because the set is cached, that change then sticks
        /// for every later read on this context.
        /// </summary>
        public ObjectSet<LogisticsTrace> LogisticsTraces {
            get {
                if (_LogisticsTraces == null)
                {
                    _LogisticsTraces = base.CreateObjectSet<LogisticsTrace>("LogisticsTraces");
                }
                return _LogisticsTraces;
            }
        }

        public ObjectSet<OutOfStorageRecord> OutOfStorageRecords {
            get {
                if (_OutOfStorageRecords == null)
                {
                    _OutOfStorageRecords = base.CreateObjectSet<OutOfStorageRecord>("OutOfStorageRecords");
                }
                return _OutOfStorageRecords;
            }
        }

        /// <summary>
        /// Changes made to objects read from ProductStocks are detected by this context and written
        /// by its SaveChanges. Another context reading the same key holds its own separate object
        /// and sees those changes only after they are saved and read again.
        /// </summary>
        public ObjectSet<ProductStock> ProductStocks {
            get {
                if (_ProductStocks == null)
                {
                    _ProductStocks = base.CreateObjectSet<ProductStock>("ProductStocks");
                }
                return _ProductStocks;
            }
        }

        public ObjectSet<ReturnPackage> ReturnPackages {
            get {
                if (_ReturnPackages == null)
                {
                    _ReturnPackages = base.CreateObjectSet<ReturnPackage>("ReturnPackages");
                }
                return _ReturnPackages;
            }
        }

        public ObjectSet<StockInOrderDetail> StockInOrderDetails {
            get {
                if (_StockInOrderDetails == null)
                {
                    _StockInOrderDetails = base.CreateObjectSet<StockInOrderDetail>("StockInOrderDetails");
                }
                return _StockInOrderDetails;
            }
        }

        /// <summary>
        /// AddObject on one set also adds untracked objects reachable through the new object's
        /// navigation properties. A new StockInOrder linked to a new StockInOrderDetail is
        /// therefore inserted without a separate AddObject on StockInOrders.
        /// </summary>
        public ObjectSet<StockInOrder> StockInOrders {
            get {
                if (_StockInOrders == null)
                {
                    _StockInOrders = base.CreateObjectSet<StockInOrder>("StockInOrders");
                }
                return _StockInOrders;
            }
        }

        public ObjectSet<StockOutBox> StockOutBoxes {
            get {
                if (_StockOutBoxes == null)
                {
                    _StockOutBoxes = base.CreateObjectSet<StockOutBox>("StockOutBoxes");
                }
                return _StockOutBoxes;
            }
        }

        /// <summary>
        /// StockOutCheckInfoes uses the "oes" plural as the set name. The element type is
        /// StockOutCheckInfo, and the string must keep that exact plural.
        /// </summary>
        public ObjectSet<StockOutCheckInfo> StockOutCheckInfoes {
            get {
                if (_StockOutCheckInfoes == null)
                {
                    _StockOutCheckInfoes = base.CreateObjectSet<StockOutCheckInfo>("StockOutCheckInfoes");
                }
                return _StockOutCheckInfoes;
            }
        }

        public ObjectSet<StockOutCollectBox> StockOutCollectBoxes {
            get {
                if (_StockOutCollectBoxes == null)
                {
                    _StockOutCollectBoxes = base.CreateObjectSet<StockOutCollectBox>("StockOutCollectBoxes");
                }
                return _StockOutCollectBoxes;
            }
        }

        public ObjectSet<StockOutNotice> StockOutNotices {
            get {
                if (_StockOutNotices == null)
                {
                    _StockOutNotices = base.CreateObjectSet<StockOutNotice>("StockOutNotices");
                }
                return _StockOutNotices;
            }
        }

        public ObjectSet<StockOutOrder> StockOutOrders {
            get {
                if (_StockOutOrders == null)
                {
                    _StockOutOrders = base.CreateObjectSet<StockOutOrder>("StockOutOrders");
                }
                return _StockOutOrders;
            }
        }

        /// <summary>
        /// The storage sets from StorageAisles to StorageZones all use the plain s plural, so each
        /// string is the element type name plus s, as Storage gives Storages.
        /// </summary>
        public ObjectSet<StorageAisle> StorageAisles {
            get {
                if (_StorageAisles == null)
                {
                    _StorageAisles = base.CreateObjectSet<StorageAisle>("StorageAisles");
                }
                return _StorageAisles;
            }
        }

        public ObjectSet<StorageFloor> StorageFloors {
            get {
                if (_StorageFloors == null)
                {
                    _StorageFloors = base.CreateObjectSet<StorageFloor>("StorageFloors");
                }
                return _StorageFloors;
            }
        }

        public ObjectSet<StorageLocation> StorageLocations {
            get {
                if (_StorageLocations == null)
                {
                    _StorageLocations = base.CreateObjectSet<StorageLocation>("StorageLocations");
                }
                return _StorageLocations;
            }
        }

        public ObjectSet<StorageNewLocation> StorageNewLocations {
            get {
                if (_StorageNewLocations == null)
                {
                    _StorageNewLocations = base.CreateObjectSet<StorageNewLocation>("StorageNewLocations");
                }
                return _StorageNewLocations;
            }
        }

        public ObjectSet<Storage> Storages {
            get {
                if (_Storages == null)
                {
                    _Storages = base.CreateObjectSet<Storage>("Storages");
                }
                return _Storages;
            }
        }

        public ObjectSet<StorageZone> StorageZones {
            get {
                if (_StorageZones == null)
                {
                    _StorageZones = base.CreateObjectSet<StorageZone>("StorageZones");
                }
                return _StorageZones;
            }
        }

        /// <summary>
        /// TransnationalExpressOrderItems and TransnationalExpressOrders use the Transnational
        /// stem. Item and order types live in separate sets, each with its own field.
        /// </summary>
        public ObjectSet<TransnationalExpressOrderItem> TransnationalExpressOrderItems {
            get {
                if (_TransnationalExpressOrderItems == null)
                {
                    _TransnationalExpressOrderItems = base.CreateObjectSet<TransnationalExpressOrderItem>("TransnationalExpressOrderItems");
                }
                return _TransnationalExpressOrderItems;
            }
        }

        public ObjectSet<TransnationalExpressOrder> TransnationalExpressOrders {
            get {
                if (_TransnationalExpressOrders == null)
                {
                    _TransnationalExpressOrders = base.CreateObjectSet<TransnationalExpressOrder>("TransnationalExpressOrders");
                }
                return _TransnationalExpressOrders;
            }
        }

        public ObjectSet<TransportPackage> TransportPackages {
            get {
                if (_TransportPackages == null)
                {
                    _TransportPackages = base.CreateObjectSet<TransportPackage>("TransportPackages");
                }
                return _TransportPackages;
            }
        }

        /// <summary>
        /// WarehouseReceiveInfoes follows the same "oes" plural in its set name. The string below
        /// must keep it.
        /// </summary>
        public ObjectSet<WarehouseReceiveInfo> WarehouseReceiveInfoes {
            get {
                if (_WarehouseReceiveInfoes == null)
                {
                    _WarehouseReceiveInfoes = base.CreateObjectSet<WarehouseReceiveInfo>("WarehouseReceiveInfoes");
                }
                return _WarehouseReceiveInfoes;
            }
        }

        public ObjectSet<Warehouse> Warehouses {
            get {
                if (_Warehouses == null)
                {
                    _Warehouses = base.CreateObjectSet<Warehouse>("Warehouses");
                }
                return _Warehouses;
            }
        }

        /// <summary>
        /// The seller sets from SellerFinanceJournals to SellerStockOutOrders all add a plain s.
        /// Item types such as SellerOrderItem sit in sets apart from their order types.
        /// </summary>
        public ObjectSet<SellerFinanceJournal> SellerFinanceJournals {
            get {
                if (_SellerFinanceJournals == null)
                {
                    _SellerFinanceJournals = base.CreateObjectSet<SellerFinanceJournal>("SellerFinanceJournals");
                }
                return _SellerFinanceJournals;
            }
        }

        public ObjectSet<SellerOrderItem> SellerOrderItems {
            get {
                if (_SellerOrderItems == null)
                {
                    _SellerOrderItems = base.CreateObjectSet<SellerOrderItem>("SellerOrderItems");
                }
                return _SellerOrderItems;
            }
        }

        public ObjectSet<SellerOrder> SellerOrders {
            get {
                if (_SellerOrders == null)
                {
                    _SellerOrders = base.CreateObjectSet<SellerOrder>("SellerOrders");
                }
                return _SellerOrders;
            }
        }

        public ObjectSet<SellerReturnOrderItem> SellerReturnOrderItems {
            get {
                if (_SellerReturnOrderItems == null)
                {
                    _SellerReturnOrderItems = base.CreateObjectSet<SellerReturnOrderItem>("SellerReturnOrderItems");
                }
                return _SellerReturnOrderItems;
            }
        }

        public ObjectSet<SellerReturnOrder> SellerReturnOrders {
            get {
                if (_SellerReturnOrders == null)
                {
                    _SellerReturnOrders = base.CreateObjectSet<SellerReturnOrder>("SellerReturnOrders");
                }
                return _SellerReturnOrders;
            }
        }

        public ObjectSet<SellerStockOutOrderItem> SellerStockOutOrderItems {
            get {
                if (_SellerStockOutOrderItems == null)
                {
                    _SellerStockOutOrderItems = base.CreateObjectSet<SellerStockOutOrderItem>("SellerStockOutOrderItems");
                }
                return _SellerStockOutOrderItems;
            }
        }

        public ObjectSet<SellerStockOutOrder> SellerStockOutOrders {
            get {
                if (_SellerStockOutOrders == null)
                {
                    _SellerStockOutOrders = base.CreateObjectSet<SellerStockOutOrder>("SellerStockOutOrders");
                }
                return _SellerStockOutOrders;
            }
        }

        /// <summary>
        /// ApplicationsPublish takes es, giving ApplicationsPublishes; adding only an s would not
        /// match the container.
        /// </summary>
        public ObjectSet<ApplicationsPublish> ApplicationsPublishes {
            get {
                if (_ApplicationsPublishes == null)
                {
                    _ApplicationsPublishes = base.CreateObjectSet<ApplicationsPublish>("ApplicationsPublishes");
                }
                return _ApplicationsPublishes;
            }
        }

        public ObjectSet<AppPublishRemark> AppPublishRemarks {
            get {
                if (_AppPublishRemarks == null)
                {
                    _AppPublishRemarks = base.CreateObjectSet<AppPublishRemark>("AppPublishRemarks");
                }
                return _AppPublishRemarks;
            }
        }

        public ObjectSet<FrontWebsite> FrontWebsites {
            get {
                if (_FrontWebsites == null)
                {
                    _FrontWebsites = base.CreateObjectSet<FrontWebsite>("FrontWebsites");
                }
                return _FrontWebsites;
            }
        }

        public ObjectSet<ApplyForStockingOrderItem> ApplyForStockingOrderItems {
            get {
                if (_ApplyForStockingOrderItems == null)
                {
                    _ApplyForStockingOrderItems = base.CreateObjectSet<ApplyForStockingOrderItem>("ApplyForStockingOrderItems");
                }
                return _ApplyForStockingOrderItems;
            }
        }

        /// <summary>
        /// Items and their order headers are again separate sets. DeleteObject on an object read
        /// from ApplyForStockingOrders marks that object, and its items follow only where the model
        /// defines a cascade.
        /// </summary>
        public ObjectSet<ApplyForStockingOrder> ApplyForStockingOrders {
            get {
                if (_ApplyForStockingOrders == null)
                {
                    _ApplyForStockingOrders = base.CreateObjectSet<ApplyForStockingOrder>("ApplyForStockingOrders");
                }
                return _ApplyForStockingOrders;
            }
        }

        /// <summary>
        /// CancelPayment2OrderItem is a singular set name. Renaming it to a plural in the string
        /// alone would make first access throw.
        /// </summary>
        public ObjectSet<CancelPayment2OrderItem> CancelPayment2OrderItem {
            get {
                if (_CancelPayment2OrderItem == null)
                {
                    _CancelPayment2OrderItem = base.CreateObjectSet<CancelPayment2OrderItem>("CancelPayment2OrderItem");
                }
                return _CancelPayment2OrderItem;
            }
        }

        /// <summary>
        /// CustomerOrder2Shops uses an already plural element type, so its set name equals the type
        /// with no s added.
        /// </summary>
        public ObjectSet<CustomerOrder2Shops> CustomerOrder2Shops {
            get {
                if (_CustomerOrder2Shops == null)
                {
                    _CustomerOrder2Shops = base.CreateObjectSet<CustomerOrder2Shops>("CustomerOrder2Shops");
                }
                return _CustomerOrder2Shops;
            }
        }

        /// <summary>
        /// These CustomerOrderItem2 sets are named in the singular, like the other link sets. Each
        /// string must equal the container entry for that set.
        /// </summary>
        public ObjectSet<CustomerOrderItem2AccessorialService> CustomerOrderItem2AccessorialService {
            get {
                if (_CustomerOrderItem2AccessorialService == null)
                {
                    _CustomerOrderItem2AccessorialService = base.CreateObjectSet<CustomerOrderItem2AccessorialService>("CustomerOrderItem2AccessorialService");
                }
                return _CustomerOrderItem2AccessorialService;
            }
        }

        /// <summary>
        /// The set name matches the element type exactly, including the inner OrderItemsAuditTypes
        /// plural, in keeping with the singular-named link sets around it.
        /// </summary>
        public ObjectSet<CustomerOrderItem2OrderItemsAuditTypes> CustomerOrderItem2OrderItemsAuditTypes {
            get {
                if (_CustomerOrderItem2OrderItemsAuditTypes == null)
                {
                    _CustomerOrderItem2OrderItemsAuditTypes = base.CreateObjectSet<CustomerOrderItem2OrderItemsAuditTypes>("CustomerOrderItem2OrderItemsAuditTypes");
                }
                return _CustomerOrderItem2OrderItemsAuditTypes;
            }
        }

        public ObjectSet<CustomerOrderItem2ProductRecommend> CustomerOrderItem2ProductRecommend {
            get {
                if (_CustomerOrderItem2ProductRecommend == null)
                {
                    _CustomerOrderItem2ProductRecommend = base.CreateObjectSet<CustomerOrderItem2ProductRecommend>("CustomerOrderItem2ProductRecommend");
                }
                return _CustomerOrderItem2ProductRecommend;
            }
        }

        /// <summary>
        /// The CustomerOrderItems set is also lazily created. Entities read through it and through
        /// CustomerOrder2Shops share this context's identity map, so one key maps to one tracked
        /// object within a context.
        /// </summary>
        public ObjectSet<CustomerOrderItem> CustomerOrderItems {
            get {
                if (_CustomerOrderItems == null)
                {
                    // A set added to the model is reached as a property of this context only once
                    // it has its own property, field and exact name string in this same shape.
                    _CustomerOrderItems = base.CreateObjectSet<CustomerOrderItem>("CustomerOrderItems");
                }
                return _CustomerOrderItems;
            }
        }
    }
}
