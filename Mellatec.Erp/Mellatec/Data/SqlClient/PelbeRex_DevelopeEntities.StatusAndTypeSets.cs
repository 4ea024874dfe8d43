/*
 * Exposes a long run of entity sets on the ErpEntities object context, one read-only property per
 * set. Every getter creates its ObjectSet on first read, keeps it in a per-context backing field,
 * and returns that same object afterwards. Callers take the returned set and query, add, attach or
 * delete through it. The context tracks every entity that comes back and writes all pending
 * changes in one SaveChanges call. The only ordering need is that the context be built, with its
 * model and default container, before any property is read; properties may then be read in any
 * order and none depends on another.
 */
using System.Data.Entity.Core.Objects;

namespace Mellatec.Data.SqlClient
{
    public partial class ErpEntities : ObjectContext
    {
        /// <summary>
        /// Every property in this class follows one pattern. The first read creates an ObjectSet
        /// for one entity set and stores it in a backing field. Later reads on the same context
        /// instance return that same object. What is kept is the query root, not the table's rows:
        /// each enumeration or LINQ query over the set runs a new database query, and the entities
        /// it materializes are tracked by this context. A new context instance starts with every
        /// field null and builds its own sets. Here the property name, the entity type name and the
        /// set name string are identical, trailing digit included.
        /// </summary>
        public ObjectSet<LogisticsCompanyPaymentModes1> LogisticsCompanyPaymentModes1
        {
            // Read-only: callers cannot swap in another set, so every reader of this context
            // shares one instance. Objects added through it are written only when SaveChanges is
            // called on this same context.
            get
            {
                // The null test and the assignment are not locked. Two threads reading the
                // property at once can each create a set, and the last store wins. A context
                // instance is meant to be used by one thread at a time.
                if ((_LogisticsCompanyPaymentModes1 == null))
                {
                    // The string is the entity set name in the model's container, and
                    // CreateObjectSet looks it up together with the type argument. If no set has
                    // that name, or the set holds a different entity type, the call fails here on
                    // first read rather than when the context is built. So a renamed set shows up
                    // only when this property is first used.
                    _LogisticsCompanyPaymentModes1 = base.CreateObjectSet<LogisticsCompanyPaymentModes1>("LogisticsCompanyPaymentModes1");
                }
                // If the create call throws, the field stays null and the next read tries again.
                // Once it succeeds, this getter never returns null for the life of the context.
                return _LogisticsCompanyPaymentModes1;
            }
        }
        /// <summary>
        /// Within one context, every read returns the same object, so
        /// ReferenceEquals(ctx.MakePaymentStatus, ctx.MakePaymentStatus) is true. Two separate
        /// contexts always give two distinct sets, each bound to its own tracking state.
        /// </summary>
        public ObjectSet<MakePaymentStatu> MakePaymentStatus
        {
            get
            {
                if ((_MakePaymentStatus == null))
                {
                    // The entity type is MakePaymentStatu while the set name is
                    // "MakePaymentStatus". The string follows the set, not the class, so renaming
                    // the class alone does not change this lookup, and renaming the set means
                    // editing the string. The same split between type name and set name holds for
                    // every property here whose type ends in Statu.
                    _MakePaymentStatus = base.CreateObjectSet<MakePaymentStatu>("MakePaymentStatus");
                }
                // The reference handed back is the cached set itself, not a copy. A MergeOption
                // change made by one caller on the returned set therefore applies to every later
                // query that starts from this property on this context.
                return _MakePaymentStatus;
            }
        }
        /// <summary>
        /// Entities read through this set belong to this context. Attaching one of them to a second
        /// context while the first still tracks it throws, so pass keys rather than entity objects
        /// between contexts.
        /// </summary>
        public ObjectSet<MemberOrdersStatu> MemberOrdersStatus
        {
            get
            {
                if ((_MemberOrdersStatus == null))
                {
                    _MemberOrdersStatus = base.CreateObjectSet<MemberOrdersStatu>("MemberOrdersStatus");
                }
                return _MemberOrdersStatus;
            }
        }
        /// <summary>
        /// Worked order of events: the first read finds the field null and creates the set, and a
        /// second read skips the branch and returns that object. No database work happens in either
        /// read; SQL runs only when the set, or a query built from it, is enumerated.
        /// </summary>
        public ObjectSet<MenuType> MenuTypes
        {
            get
            {
                if ((_MenuTypes == null))
                {
                    _MenuTypes = base.CreateObjectSet<MenuType>("MenuTypes");
                }
                return _MenuTypes;
            }
        }
        /// <summary>
        /// The set name is not qualified with a container, so CreateObjectSet resolves it in the
        /// context's DefaultContainerName. If the context has no default container name set, this
        /// call throws on first read.
        /// </summary>
        public ObjectSet<MessageType> MessageTypes
        {
            get
            {
                if ((_MessageTypes == null))
                {
                    _MessageTypes = base.CreateObjectSet<MessageType>("MessageTypes");
                }
                return _MessageTypes;
            }
        }
        /// <summary>
        /// Objects passed to AddObject on this set are inserted only when SaveChanges runs. Until
        /// then, queries through the set do not return them, because each query reads the database
        /// rather than the context's pending additions.
        /// </summary>
        public ObjectSet<NativeStockOutMode> NativeStockOutModes
        {
            get
            {
                if ((_NativeStockOutModes == null))
                {
                    _NativeStockOutModes = base.CreateObjectSet<NativeStockOutMode>("NativeStockOutModes");
                }
                return _NativeStockOutModes;
            }
        }
        /// <summary>
        /// A new set starts with MergeOption.AppendOnly. Rows already tracked by this context keep
        /// their in-memory values when a later query returns them again, so a row changed in the
        /// database after first load is not seen through this context.
        /// </summary>
        public ObjectSet<OrderCancellationReason> OrderCancellationReasons
        {
            get
            {
                if ((_OrderCancellationReasons == null))
                {
                    _OrderCancellationReasons = base.CreateObjectSet<OrderCancellationReason>("OrderCancellationReasons");
                }
                return _OrderCancellationReasons;
            }
        }
        /// <summary>
        /// Tracked OrderChargeState objects can be listed through the context's ObjectStateManager,
        /// filtered by entity state, without sending a new query through this set.
        /// </summary>
        public ObjectSet<OrderChargeState> OrderChargeStates
        {
            get
            {
                if ((_OrderChargeStates == null))
                {
                    _OrderChargeStates = base.CreateObjectSet<OrderChargeState>("OrderChargeStates");
                }
                return _OrderChargeStates;
            }
        }
        /// <summary>
        /// DeleteObject only marks the tracked entity for deletion; the row is removed at
        /// SaveChanges. The set object itself stays cached and usable afterwards.
        /// </summary>
        public ObjectSet<OrderItemsAuditType> OrderItemsAuditTypes
        {
            get
            {
                if ((_OrderItemsAuditTypes == null))
                {
                    _OrderItemsAuditTypes = base.CreateObjectSet<OrderItemsAuditType>("OrderItemsAuditTypes");
                }
                return _OrderItemsAuditTypes;
            }
        }
        /// <summary>
        /// Calling Execute(MergeOption.NoTracking) on this set returns rows that do not join the
        /// context and are not saved by SaveChanges. It leaves the set's own MergeOption unchanged
        /// for other readers.
        /// </summary>
        public ObjectSet<OrganizationType> OrganizationTypes
        {
            get
            {
                if ((_OrganizationTypes == null))
                {
                    _OrganizationTypes = base.CreateObjectSet<OrganizationType>("OrganizationTypes");
                }
                return _OrganizationTypes;
            }
        }
        /// <summary>
        /// Enumerating the set twice sends two queries. To reuse the rows within one operation,
        /// materialize them once with ToList and keep the list.
        /// </summary>
        public ObjectSet<OriginType> OriginTypes
        {
            get
            {
                if ((_OriginTypes == null))
                {
                    _OriginTypes = base.CreateObjectSet<OriginType>("OriginTypes");
                }
                return _OriginTypes;
            }
        }
        /// <summary>
        /// LINQ operators such as Where applied to this set build a new query and leave the cached
        /// set unchanged. A filter written by one caller therefore never reaches another caller's
        /// reads.
        /// </summary>
        public ObjectSet<OwnerStatu> OwnerStatus
        {
            get
            {
                if ((_OwnerStatus == null))
                {
                    _OwnerStatus = base.CreateObjectSet<OwnerStatu>("OwnerStatus");
                }
                return _OwnerStatus;
            }
        }
        /// <summary>
        /// Attach on this set starts tracking an entity as unchanged without reading the database.
        /// If an entity with the same key is already tracked by this context, the call throws.
        /// </summary>
        public ObjectSet<PackageDeletionReason> PackageDeletionReasons
        {
            get
            {
                if ((_PackageDeletionReasons == null))
                {
                    _PackageDeletionReasons = base.CreateObjectSet<PackageDeletionReason>("PackageDeletionReasons");
                }
                return _PackageDeletionReasons;
            }
        }
        /// <summary>
        /// This is a close neighbour of MakePaymentStatus and RefundPaymentStatus. A literal copied
        /// from the wrong one still compiles, but it fails at first read because the type argument
        /// and the set's entity type disagree.
        /// </summary>
        public ObjectSet<PackagePaymentStatu> PackagePaymentStatus
        {
            get
            {
                if ((_PackagePaymentStatus == null))
                {
                    _PackagePaymentStatus = base.CreateObjectSet<PackagePaymentStatu>("PackagePaymentStatus");
                }
                return _PackagePaymentStatus;
            }
        }
        /// <summary>
        /// Nothing here is static: the backing field belongs to the context instance. This code
        /// never shares a set across contexts.
        /// </summary>
        public ObjectSet<PackageReceiveFreightMode> PackageReceiveFreightModes
        {
            get
            {
                if ((_PackageReceiveFreightModes == null))
                {
                    _PackageReceiveFreightModes = base.CreateObjectSet<PackageReceiveFreightMode>("PackageReceiveFreightModes");
                }
                return _PackageReceiveFreightModes;
            }
        }
        /// <summary>
        /// ToTraceString on this set returns the SQL text a plain read would use, without running
        /// it. This helps confirm which table the set name resolved to.
        /// </summary>
        public ObjectSet<PackageSource> PackageSources
        {
            get
            {
                if ((_PackageSources == null))
                {
                    _PackageSources = base.CreateObjectSet<PackageSource>("PackageSources");
                }
                return _PackageSources;
            }
        }
        /// <summary>
        /// Worked case: AddObject on this set, then SaveChanges, then a new query over the set. The
        /// query returns the saved row, and because that entity is already tracked, the result is
        /// the very object that was added rather than a copy.
        /// </summary>
        public ObjectSet<PackageStatu> PackageStatus
        {
            get
            {
                if ((_PackageStatus == null))
                {
                    _PackageStatus = base.CreateObjectSet<PackageStatu>("PackageStatus");
                }
                return _PackageStatus;
            }
        }
        /// <summary>
        /// Reading this property creates only this set and leaves every other backing field
        /// untouched, so a set that is never read costs nothing.
        /// </summary>
        public ObjectSet<PayAccountType> PayAccountTypes
        {
            get
            {
                if ((_PayAccountTypes == null))
                {
                    _PayAccountTypes = base.CreateObjectSet<PayAccountType>("PayAccountTypes");
                }
                return _PayAccountTypes;
            }
        }
        /// <summary>
        /// Include on this set returns a new query that also loads a named navigation path. The
        /// cached set itself still loads only PaymentMode rows.
        /// </summary>
        public ObjectSet<PaymentMode> PaymentModes
        {
            get
            {
                if ((_PaymentModes == null))
                {
                    _PaymentModes = base.CreateObjectSet<PaymentMode>("PaymentModes");
                }
                return _PaymentModes;
            }
        }
        /// <summary>
        /// Caching the set means the metadata lookup inside CreateObjectSet is done once per
        /// context instead of on every read of the property.
        /// </summary>
        public ObjectSet<PaymentResult> PaymentResults
        {
            get
            {
                if ((_PaymentResults == null))
                {
                    _PaymentResults = base.CreateObjectSet<PaymentResult>("PaymentResults");
                }
                return _PaymentResults;
            }
        }
        /// <summary>
        /// PayTypes and PayAccountTypes are separate sets with separate types. The compiler catches
        /// a swapped type argument, but not a swapped set name string.
        /// </summary>
        public ObjectSet<PayType> PayTypes
        {
            get
            {
                if ((_PayTypes == null))
                {
                    _PayTypes = base.CreateObjectSet<PayType>("PayTypes");
                }
                return _PayTypes;
            }
        }
        /// <summary>
        /// The getter returns the concrete ObjectSet type, so callers can write through it with
        /// AddObject, DeleteObject and Attach as well as compose queries over it.
        /// </summary>
        public ObjectSet<PenetrationStatu> PenetrationStatus
        {
            get
            {
                if ((_PenetrationStatus == null))
                {
                    _PenetrationStatus = base.CreateObjectSet<PenetrationStatu>("PenetrationStatus");
                }
                return _PenetrationStatus;
            }
        }
        /// <summary>
        /// Disposing the context does not clear this field, and the getter does not check for
        /// disposal. The next read returns the old set, and any query over it then throws
        /// ObjectDisposedException.
        /// </summary>
        public ObjectSet<PrintStatu> PrintStatus
        {
            get
            {
                if ((_PrintStatus == null))
                {
                    _PrintStatus = base.CreateObjectSet<PrintStatu>("PrintStatus");
                }
                return _PrintStatus;
            }
        }
        /// <summary>
        /// ProductRecommendMethods and ShopRecommendMethods use different types and set names. Code
        /// written for one cannot be pointed at the other by changing only the property, because
        /// the element type changes with it.
        /// </summary>
        public ObjectSet<ProductRecommendMethod> ProductRecommendMethods
        {
            get
            {
                if ((_ProductRecommendMethods == null))
                {
                    _ProductRecommendMethods = base.CreateObjectSet<ProductRecommendMethod>("ProductRecommendMethods");
                }
                return _ProductRecommendMethods;
            }
        }
        /// <summary>
        /// Queries built from this set run on the context's connection. The context opens it for
        /// each query and closes it after the results are read, unless the caller opened the
        /// connection itself.
        /// </summary>
        public ObjectSet<ProductRecommendStatu> ProductRecommendStatus
        {
            get
            {
                if ((_ProductRecommendStatus == null))
                {
                    _ProductRecommendStatus = base.CreateObjectSet<ProductRecommendStatu>("ProductRecommendStatus");
                }
                return _ProductRecommendStatus;
            }
        }
        /// <summary>
        /// Opening a second reader over a set of this context while the first is still being read
        /// fails, unless the connection allows multiple active result sets.
        /// </summary>
        public ObjectSet<ProductSaleStatu> ProductSaleStatus
        {
            get
            {
                if ((_ProductSaleStatus == null))
                {
                    _ProductSaleStatus = base.CreateObjectSet<ProductSaleStatu>("ProductSaleStatus");
                }
                return _ProductSaleStatus;
            }
        }
        /// <summary>
        /// The Purchase status sets here are read through separate fields, so loading one neither
        /// loads nor caches the others.
        /// </summary>
        public ObjectSet<PurchaseExtraGoodsStatu> PurchaseExtraGoodsStatus
        {
            get
            {
                if ((_PurchaseExtraGoodsStatus == null))
                {
                    _PurchaseExtraGoodsStatus = base.CreateObjectSet<PurchaseExtraGoodsStatu>("PurchaseExtraGoodsStatus");
                }
                return _PurchaseExtraGoodsStatus;
            }
        }
        public ObjectSet<PurchaseFinancialStatu> PurchaseFinancialStatus
        {
            get
            {
                if ((_PurchaseFinancialStatus == null))
                {
                    _PurchaseFinancialStatus = base.CreateObjectSet<PurchaseFinancialStatu>("PurchaseFinancialStatus");
                }
                return _PurchaseFinancialStatus;
            }
        }
        public ObjectSet<PurchaseGoodsStatu> PurchaseGoodsStatus
        {
            get
            {
                if ((_PurchaseGoodsStatus == null))
                {
                    _PurchaseGoodsStatus = base.CreateObjectSet<PurchaseGoodsStatu>("PurchaseGoodsStatus");
                }
                return _PurchaseGoodsStatus;
            }
        }
        /// <summary>
        /// A set returned here can be joined with a set from another property of the same context
        /// in one query. Sets from different contexts cannot be combined in one query.
        /// </summary>
        public ObjectSet<PurchaseOrderSource> PurchaseOrderSources
        {
            get
            {
                if ((_PurchaseOrderSources == null))
                {
                    _PurchaseOrderSources = base.CreateObjectSet<PurchaseOrderSource>("PurchaseOrderSources");
                }
                return _PurchaseOrderSources;
            }
        }
        /// <summary>
        /// Entities added through this set and through any other set of the context are written
        /// together by one SaveChanges call. A failure there rolls all of them back.
        /// </summary>
        public ObjectSet<PurchaseOrderType> PurchaseOrderTypes
        {
            get
            {
                if ((_PurchaseOrderTypes == null))
                {
                    _PurchaseOrderTypes = base.CreateObjectSet<PurchaseOrderType>("PurchaseOrderTypes");
                }
                return _PurchaseOrderTypes;
            }
        }
        /// <summary>
        /// Returning this set from a method that outlives the context leaves callers holding a
        /// query root for a disposed context. Materialize the results before the context goes away.
        /// </summary>
        public ObjectSet<QuestionType> QuestionTypes
        {
            get
            {
                if ((_QuestionTypes == null))
                {
                    _QuestionTypes = base.CreateObjectSet<QuestionType>("QuestionTypes");
                }
                return _QuestionTypes;
            }
        }
        /// <summary>
        /// Count or Any over this set runs as a SQL aggregate on the server and does not load rows
        /// into the context.
        /// </summary>
        public ObjectSet<ReceptionStatu> ReceptionStatus
        {
            get
            {
                if ((_ReceptionStatus == null))
                {
                    _ReceptionStatus = base.CreateObjectSet<ReceptionStatu>("ReceptionStatus");
                }
                return _ReceptionStatus;
            }
        }
        /// <summary>
        /// FirstOrDefault over this set returns null when no row matches. The set itself is never
        /// null once it has been created.
        /// </summary>
        public ObjectSet<RefundAuditSorting> RefundAuditSortings
        {
            get
            {
                if ((_RefundAuditSortings == null))
                {
                    _RefundAuditSortings = base.CreateObjectSet<RefundAuditSorting>("RefundAuditSortings");
                }
                return _RefundAuditSortings;
            }
        }
        /// <summary>
        /// RefundIncomeStatus and RefundPaymentStatus differ only in their middle word. The
        /// compiler checks the type argument, but the literal is checked only at first read.
        /// </summary>
        public ObjectSet<RefundIncomeStatu> RefundIncomeStatus
        {
            get
            {
                if ((_RefundIncomeStatus == null))
                {
                    _RefundIncomeStatus = base.CreateObjectSet<RefundIncomeStatu>("RefundIncomeStatus");
                }
                return _RefundIncomeStatus;
            }
        }
        public ObjectSet<RefundPaymentStatu> RefundPaymentStatus
        {
            get
            {
                if ((_RefundPaymentStatus == null))
                {
                    _RefundPaymentStatus = base.CreateObjectSet<RefundPaymentStatu>("RefundPaymentStatus");
                }
                return _RefundPaymentStatus;
            }
        }
        /// <summary>
        /// Lookups by key go through the context with GetObjectByKey or TryGetObjectByKey. These
        /// check tracked entities before querying, and the EntityKey they need is built from this
        /// same set name string.
        /// </summary>
        public ObjectSet<RefundReason> RefundReasons
        {
            get
            {
                if ((_RefundReasons == null))
                {
                    _RefundReasons = base.CreateObjectSet<RefundReason>("RefundReasons");
                }
                return _RefundReasons;
            }
        }
        /// <summary>
        /// A row tracked after one query stays tracked for the life of the context. A long-lived
        /// context that reads this set repeatedly keeps every row it has returned, while
        /// short-lived contexts keep that graph small.
        /// </summary>
        public ObjectSet<RegisterCardState> RegisterCardStates
        {
            get
            {
                if ((_RegisterCardStates == null))
                {
                    _RegisterCardStates = base.CreateObjectSet<RegisterCardState>("RegisterCardStates");
                }
                return _RegisterCardStates;
            }
        }
        public ObjectSet<RegularRule> RegularRules
        {
            get
            {
                if ((_RegularRules == null))
                {
                    _RegularRules = base.CreateObjectSet<RegularRule>("RegularRules");
                }
                return _RegularRules;
            }
        }
        /// <summary>
        /// Detach removes an entity from tracking. Later queries through this set then materialize
        /// a fresh object for that row.
        /// </summary>
        public ObjectSet<RemittancesStatu> RemittancesStatus
        {
            get
            {
                if ((_RemittancesStatus == null))
                {
                    _RemittancesStatus = base.CreateObjectSet<RemittancesStatu>("RemittancesStatus");
                }
                return _RemittancesStatus;
            }
        }
        /// <summary>
        /// The literal is not the type name with s appended. When renaming, change the literal to
        /// the model's set name, not to a pluralised form of the type.
        /// </summary>
        public ObjectSet<ReplaceProperty> ReplaceProperties
        {
            get
            {
                if ((_ReplaceProperties == null))
                {
                    // The type is ReplaceProperty but the set is "ReplaceProperties"; the lookup
                    // uses the string exactly as written, not a form derived from the type.
                    _ReplaceProperties = base.CreateObjectSet<ReplaceProperty>("ReplaceProperties");
                }
                return _ReplaceProperties;
            }
        }
        /// <summary>
        /// The property has no setter and is not virtual, so a derived context cannot override or
        /// replace the set it returns.
        /// </summary>
        public ObjectSet<ReportType> ReportTypes
        {
            get
            {
                if ((_ReportTypes == null))
                {
                    _ReportTypes = base.CreateObjectSet<ReportType>("ReportTypes");
                }
                return _ReportTypes;
            }
        }
        /// <summary>
        /// ReturnCustomerFinancialStatus and ReturnFinancialStatus are distinct sets. The longer
        /// literal ends with the shorter one, so a text search for one finds both.
        /// </summary>
        public ObjectSet<ReturnCustomerFinancialStatu> ReturnCustomerFinancialStatus
        {
            get
            {
                if ((_ReturnCustomerFinancialStatus == null))
                {
                    _ReturnCustomerFinancialStatus = base.CreateObjectSet<ReturnCustomerFinancialStatu>("ReturnCustomerFinancialStatus");
                }
                return _ReturnCustomerFinancialStatus;
            }
        }
        public ObjectSet<ReturnFinancialStatu> ReturnFinancialStatus
        {
            get
            {
                if ((_ReturnFinancialStatus == null))
                {
                    _ReturnFinancialStatus = base.CreateObjectSet<ReturnFinancialStatu>("ReturnFinancialStatus");
                }
                return _ReturnFinancialStatus;
            }
        }
        /// <summary>
        /// A query over this set that projects with Select into a non-entity type returns untracked
        /// results, and SaveChanges does not save those objects.
        /// </summary>
        public ObjectSet<ReturnFreightPayMode> ReturnFreightPayModes
        {
            get
            {
                if ((_ReturnFreightPayModes == null))
                {
                    _ReturnFreightPayModes = base.CreateObjectSet<ReturnFreightPayMode>("ReturnFreightPayModes");
                }
                return _ReturnFreightPayModes;
            }
        }
        /// <summary>
        /// Rows saved through this context are not refreshed in any other context that loaded them.
        /// Each context keeps its own copies and tracking state.
        /// </summary>
        public ObjectSet<ReturnOrderAuditStatu> ReturnOrderAuditStatus
        {
            get
            {
                if ((_ReturnOrderAuditStatus == null))
                {
                    _ReturnOrderAuditStatus = base.CreateObjectSet<ReturnOrderAuditStatu>("ReturnOrderAuditStatus");
                }
                return _ReturnOrderAuditStatus;
            }
        }
        /// <summary>
        /// Refresh on the context with RefreshMode.StoreWins reloads chosen tracked entities from
        /// this set's table. This is how database changes that AppendOnly hides become visible.
        /// </summary>
        public ObjectSet<ReturnOrderItemStatu> ReturnOrderItemStatus
        {
            get
            {
                if ((_ReturnOrderItemStatus == null))
                {
                    _ReturnOrderItemStatus = base.CreateObjectSet<ReturnOrderItemStatu>("ReturnOrderItemStatus");
                }
                return _ReturnOrderItemStatus;
            }
        }
        /// <summary>
        /// AsEnumerable on this set switches the operators after it to in-memory LINQ. Everything
        /// after that call runs on the client over the rows returned.
        /// </summary>
        public ObjectSet<ReturnOrderMode> ReturnOrderModes
        {
            get
            {
                if ((_ReturnOrderModes == null))
                {
                    _ReturnOrderModes = base.CreateObjectSet<ReturnOrderMode>("ReturnOrderModes");
                }
                return _ReturnOrderModes;
            }
        }
        /// <summary>
        /// A method that cannot be translated to SQL, used in a Where over this set, throws
        /// NotSupportedException when the query runs, not when it is written.
        /// </summary>
        public ObjectSet<ReturnOrderSorting> ReturnOrderSortings
        {
            get
            {
                if ((_ReturnOrderSortings == null))
                {
                    _ReturnOrderSortings = base.CreateObjectSet<ReturnOrderSorting>("ReturnOrderSortings");
                }
                return _ReturnOrderSortings;
            }
        }
        public ObjectSet<ReturnOrderStatu> ReturnOrderStatus
        {
            get
            {
                if ((_ReturnOrderStatus == null))
                {
                    _ReturnOrderStatus = base.CreateObjectSet<ReturnOrderStatu>("ReturnOrderStatus");
                }
                return _ReturnOrderStatus;
            }
        }
        /// <summary>
        /// Because the context keeps every set it hands out, the number of cached sets grows with
        /// the properties read, up to one per property and never beyond.
        /// </summary>
        public ObjectSet<ReturnOrderType> ReturnOrderTypes
        {
            get
            {
                if ((_ReturnOrderTypes == null))
                {
                    _ReturnOrderTypes = base.CreateObjectSet<ReturnOrderType>("ReturnOrderTypes");
                }
                return _ReturnOrderTypes;
            }
        }
        public ObjectSet<ReturnPackageStatu> ReturnPackageStatus
        {
            get
            {
                if ((_ReturnPackageStatus == null))
                {
                    _ReturnPackageStatus = base.CreateObjectSet<ReturnPackageStatu>("ReturnPackageStatus");
                }
                return _ReturnPackageStatus;
            }
        }
        /// <summary>
        /// This property sits after the Return sets because the list is ordered without regard to
        /// case. The order of the properties has no effect at run time.
        /// </summary>
        public ObjectSet<RMBStockStatu> RMBStockStatus
        {
            get
            {
                if ((_RMBStockStatus == null))
                {
                    _RMBStockStatus = base.CreateObjectSet<RMBStockStatu>("RMBStockStatus");
                }
                return _RMBStockStatus;
            }
        }
        /// <summary>
        /// Execute(MergeOption.OverwriteChanges) on this set replaces tracked values with database
        /// values and discards unsaved edits to those rows.
        /// </summary>
        public ObjectSet<RunningWaterStatu> RunningWaterStatus
        {
            get
            {
                if ((_RunningWaterStatus == null))
                {
                    _RunningWaterStatus = base.CreateObjectSet<RunningWaterStatu>("RunningWaterStatus");
                }
                return _RunningWaterStatus;
            }
        }
        /// <summary>
        /// If SaveChanges fails, entities added through this set stay in the Added state on the
        /// context. A retry after the cause is removed sends them again.
        /// </summary>
        public ObjectSet<SalesCommissionStatu> SalesCommissionStatus
        {
            get
            {
                if ((_SalesCommissionStatus == null))
                {
                    _SalesCommissionStatus = base.CreateObjectSet<SalesCommissionStatu>("SalesCommissionStatus");
                }
                return _SalesCommissionStatus;
            }
        }
        /// <summary>
        /// CreateObjectSet is called on base, the ObjectContext, so the set is built against this
        /// context's own metadata and state manager rather than any shared one.
        /// </summary>
        public ObjectSet<SellerDealStatu> SellerDealStatus
        {
            get
            {
                if ((_SellerDealStatus == null))
                {
                    _SellerDealStatus = base.CreateObjectSet<SellerDealStatu>("SellerDealStatus");
                }
                return _SellerDealStatus;
            }
        }
        /// <summary>
        /// Sum over a non-nullable numeric property of this set runs in SQL. When no rows match,
        /// SQL yields null and the call throws instead of returning zero.
        /// </summary>
        public ObjectSet<SellerIncomeType> SellerIncomeTypes
        {
            get
            {
                if ((_SellerIncomeTypes == null))
                {
                    _SellerIncomeTypes = base.CreateObjectSet<SellerIncomeType>("SellerIncomeTypes");
                }
                return _SellerIncomeTypes;
            }
        }
        /// <summary>
        /// Skip over a query from this set needs an OrderBy before it, or LINQ to Entities throws
        /// when the query runs.
        /// </summary>
        public ObjectSet<SellerOrderFinancialStatu> SellerOrderFinancialStatus
        {
            get
            {
                if ((_SellerOrderFinancialStatus == null))
                {
                    _SellerOrderFinancialStatus = base.CreateObjectSet<SellerOrderFinancialStatu>("SellerOrderFinancialStatus");
                }
                return _SellerOrderFinancialStatus;
            }
        }
        public ObjectSet<SellerOrderGoodsStatu> SellerOrderGoodsStatus
        {
            get
            {
                if ((_SellerOrderGoodsStatus == null))
                {
                    _SellerOrderGoodsStatus = base.CreateObjectSet<SellerOrderGoodsStatu>("SellerOrderGoodsStatus");
                }
                return _SellerOrderGoodsStatus;
            }
        }
        /// <summary>
        /// SellerOrdersStatus has an s after Order, while SellerOrderFinancialStatus and
        /// SellerOrderGoodsStatus do not. Each literal must be copied exactly, because a near miss
        /// compiles and fails on first read.
        /// </summary>
        public ObjectSet<SellerOrdersStatu> SellerOrdersStatus
        {
            get
            {
                if ((_SellerOrdersStatus == null))
                {
                    _SellerOrdersStatus = base.CreateObjectSet<SellerOrdersStatu>("SellerOrdersStatus");
                }
                return _SellerOrdersStatus;
            }
        }
        /// <summary>
        /// Passing this set on as IQueryable of its type keeps later operators translated to SQL.
        /// Passing it as IEnumerable makes them run in memory over every row.
        /// </summary>
        public ObjectSet<SellerPaymentType> SellerPaymentTypes
        {
            get
            {
                if ((_SellerPaymentTypes == null))
                {
                    _SellerPaymentTypes = base.CreateObjectSet<SellerPaymentType>("SellerPaymentTypes");
                }
                return _SellerPaymentTypes;
            }
        }
        public ObjectSet<ServiceAttitude> ServiceAttitudes
        {
            get
            {
                if ((_ServiceAttitudes == null))
                {
                    _ServiceAttitudes = base.CreateObjectSet<ServiceAttitude>("ServiceAttitudes");
                }
                return _ServiceAttitudes;
            }
        }
        public ObjectSet<ServiceLevelType> ServiceLevelTypes
        {
            get
            {
                if ((_ServiceLevelTypes == null))
                {
                    _ServiceLevelTypes = base.CreateObjectSet<ServiceLevelType>("ServiceLevelTypes");
                }
                return _ServiceLevelTypes;
            }
        }
        /// <summary>
        /// A test that reads every property once on a real context checks all the literals in one
        /// run, including long ones like this.
        /// </summary>
        public ObjectSet<ServiceWithholdAuditStatu> ServiceWithholdAuditStatus
        {
            get
            {
                if ((_ServiceWithholdAuditStatus == null))
                {
                    _ServiceWithholdAuditStatus = base.CreateObjectSet<ServiceWithholdAuditStatu>("ServiceWithholdAuditStatus");
                }
                return _ServiceWithholdAuditStatus;
            }
        }
        /// <summary>
        /// Storing the result in a local variable and reusing it is equivalent to reading the
        /// property again, since both give the same instance.
        /// </summary>
        public ObjectSet<SettlementMasterStatu> SettlementMasterStatus
        {
            get
            {
                if ((_SettlementMasterStatus == null))
                {
                    _SettlementMasterStatus = base.CreateObjectSet<SettlementMasterStatu>("SettlementMasterStatus");
                }
                return _SettlementMasterStatus;
            }
        }
        /// <summary>
        /// Enumerating this set inside a loop sends one query per pass. A ToList before the loop
        /// sends a single query in all.
        /// </summary>
        public ObjectSet<SexType> SexTypes
        {
            get
            {
                if ((_SexTypes == null))
                {
                    _SexTypes = base.CreateObjectSet<SexType>("SexTypes");
                }
                return _SexTypes;
            }
        }
        /// <summary>
        /// The returned set's EntitySet property names the model set that the literal resolved to.
        /// This helps confirm that the intended set was found.
        /// </summary>
        public ObjectSet<ShipAgentPayType> ShipAgentPayTypes
        {
            get
            {
                if ((_ShipAgentPayTypes == null))
                {
                    _ShipAgentPayTypes = base.CreateObjectSet<ShipAgentPayType>("ShipAgentPayTypes");
                }
                return _ShipAgentPayTypes;
            }
        }
        public ObjectSet<ShopClass> ShopClasses
        {
            get
            {
                if ((_ShopClasses == null))
                {
                    // The type is ShopClass and the set is "ShopClasses"; as elsewhere, only the
                    // string decides which set is found.
                    _ShopClasses = base.CreateObjectSet<ShopClass>("ShopClasses");
                }
                return _ShopClasses;
            }
        }
        /// <summary>
        /// Several freight-mode sets share a word stem, but each has its own type. A query written
        /// for one cannot silently run against another.
        /// </summary>
        public ObjectSet<ShopFreightMode> ShopFreightModes
        {
            get
            {
                if ((_ShopFreightModes == null))
                {
                    _ShopFreightModes = base.CreateObjectSet<ShopFreightMode>("ShopFreightModes");
                }
                return _ShopFreightModes;
            }
        }
        public ObjectSet<ShopRecommendMethod> ShopRecommendMethods
        {
            get
            {
                if ((_ShopRecommendMethods == null))
                {
                    _ShopRecommendMethods = base.CreateObjectSet<ShopRecommendMethod>("ShopRecommendMethods");
                }
                return _ShopRecommendMethods;
            }
        }
        /// <summary>
        /// ShopSalesTypes and ShopsTypes differ by a few letters. As with the Seller sets, the
        /// literal is checked only when the property is first read.
        /// </summary>
        public ObjectSet<ShopSalesType> ShopSalesTypes
        {
            get
            {
                if ((_ShopSalesTypes == null))
                {
                    _ShopSalesTypes = base.CreateObjectSet<ShopSalesType>("ShopSalesTypes");
                }
                return _ShopSalesTypes;
            }
        }
        public ObjectSet<ShopsAuditStatu> ShopsAuditStatus
        {
            get
            {
                if ((_ShopsAuditStatus == null))
                {
                    _ShopsAuditStatus = base.CreateObjectSet<ShopsAuditStatu>("ShopsAuditStatus");
                }
                return _ShopsAuditStatus;
            }
        }
        public ObjectSet<ShopsCooperationModelStatu> ShopsCooperationModelStatus
        {
            get
            {
                if ((_ShopsCooperationModelStatus == null))
                {
                    _ShopsCooperationModelStatus = base.CreateObjectSet<ShopsCooperationModelStatu>("ShopsCooperationModelStatus");
                }
                return _ShopsCooperationModelStatus;
            }
        }
        public ObjectSet<ShopSorting> ShopSortings
        {
            get
            {
                if ((_ShopSortings == null))
                {
                    _ShopSortings = base.CreateObjectSet<ShopSorting>("ShopSortings");
                }
                return _ShopSortings;
            }
        }
        public ObjectSet<ShopStatu> ShopStatus
        {
            get
            {
                if ((_ShopStatus == null))
                {
                    _ShopStatus = base.CreateObjectSet<ShopStatu>("ShopStatus");
                }
                return _ShopStatus;
            }
        }
        public ObjectSet<ShopsType> ShopsTypes
        {
            get
            {
                if ((_ShopsTypes == null))
                {
                    _ShopsTypes = base.CreateObjectSet<ShopsType>("ShopsTypes");
                }
                return _ShopsTypes;
            }
        }
        public ObjectSet<SingleMode> SingleModes
        {
            get
            {
                if ((_SingleModes == null))
                {
                    _SingleModes = base.CreateObjectSet<SingleMode>("SingleModes");
                }
                return _SingleModes;
            }
        }
        /// <summary>
        /// The Sort properties that follow are separate sets with separate fields; reading one does
        /// not create the others.
        /// </summary>
        public ObjectSet<SortApplyForStockingOrder> SortApplyForStockingOrders
        {
            get
            {
                if ((_SortApplyForStockingOrders == null))
                {
                    _SortApplyForStockingOrders = base.CreateObjectSet<SortApplyForStockingOrder>("SortApplyForStockingOrders");
                }
                return _SortApplyForStockingOrders;
            }
        }
        public ObjectSet<SortCustomerOrder> SortCustomerOrders
        {
            get
            {
                if ((_SortCustomerOrders == null))
                {
                    _SortCustomerOrders = base.CreateObjectSet<SortCustomerOrder>("SortCustomerOrders");
                }
                return _SortCustomerOrders;
            }
        }
        public ObjectSet<SortPurchaseOrder> SortPurchaseOrders
        {
            get
            {
                if ((_SortPurchaseOrders == null))
                {
                    _SortPurchaseOrders = base.CreateObjectSet<SortPurchaseOrder>("SortPurchaseOrders");
                }
                return _SortPurchaseOrders;
            }
        }
        public ObjectSet<SortSellerOrder> SortSellerOrders
        {
            get
            {
                if ((_SortSellerOrders == null))
                {
                    _SortSellerOrders = base.CreateObjectSet<SortSellerOrder>("SortSellerOrders");
                }
                return _SortSellerOrders;
            }
        }
        public ObjectSet<SpecialType> SpecialTypes
        {
            get
            {
                if ((_SpecialTypes == null))
                {
                    _SpecialTypes = base.CreateObjectSet<SpecialType>("SpecialTypes");
                }
                return _SpecialTypes;
            }
        }
        public ObjectSet<StartupMethod> StartupMethods
        {
            get
            {
                if ((_StartupMethods == null))
                {
                    _StartupMethods = base.CreateObjectSet<StartupMethod>("StartupMethods");
                }
                return _StartupMethods;
            }
        }
        /// <summary>
        /// ApplyCurrentValues on this set copies scalar values from a detached object onto the
        /// tracked entity with the same key. That entity must already be tracked, or the call
        /// throws.
        /// </summary>
        public ObjectSet<StationState> StationStates
        {
            get
            {
                if ((_StationStates == null))
                {
                    _StationStates = base.CreateObjectSet<StationState>("StationStates");
                }
                return _StationStates;
            }
        }
        /// <summary>
        /// StockInModes and StockOutModes mirror each other, so a slip in the literal is easy to
        /// make when copying. The resulting mismatch between type and set throws on first read.
        /// </summary>
        public ObjectSet<StockInMode> StockInModes
        {
            get
            {
                if ((_StockInModes == null))
                {
                    _StockInModes = base.CreateObjectSet<StockInMode>("StockInModes");
                }
                return _StockInModes;
            }
        }
        public ObjectSet<StockInOrderSorting> StockInOrderSortings
        {
            get
            {
                if ((_StockInOrderSortings == null))
                {
                    _StockInOrderSortings = base.CreateObjectSet<StockInOrderSorting>("StockInOrderSortings");
                }
                return _StockInOrderSortings;
            }
        }
        public ObjectSet<StockInOrderStatu> StockInOrderStatus
        {
            get
            {
                if ((_StockInOrderStatus == null))
                {
                    _StockInOrderStatus = base.CreateObjectSet<StockInOrderStatu>("StockInOrderStatus");
                }
                return _StockInOrderStatus;
            }
        }
        public ObjectSet<StockInType> StockInTypes
        {
            get
            {
                if ((_StockInTypes == null))
                {
                    _StockInTypes = base.CreateObjectSet<StockInType>("StockInTypes");
                }
                return _StockInTypes;
            }
        }
        public ObjectSet<StockOutBoxSorting1> StockOutBoxSorting1
        {
            get
            {
                if ((_StockOutBoxSorting1 == null))
                {
                    // The set name keeps the trailing digit, matching the type and property.
                    // Writing "StockOutBoxSorting" here would look up a different or absent set
                    // and fail on first read.
                    _StockOutBoxSorting1 = base.CreateObjectSet<StockOutBoxSorting1>("StockOutBoxSorting1");
                }
                return _StockOutBoxSorting1;
            }
        }
        public ObjectSet<StockOutMode> StockOutModes
        {
            get
            {
                if ((_StockOutModes == null))
                {
                    _StockOutModes = base.CreateObjectSet<StockOutMode>("StockOutModes");
                }
                return _StockOutModes;
            }
        }
        public ObjectSet<StockOutOrderSorting> StockOutOrderSortings
        {
            get
            {
                if ((_StockOutOrderSortings == null))
                {
                    _StockOutOrderSortings = base.CreateObjectSet<StockOutOrderSorting>("StockOutOrderSortings");
                }
                return _StockOutOrderSortings;
            }
        }
        public ObjectSet<StockOutStatu> StockOutStatus
        {
            get
            {
                if ((_StockOutStatus == null))
                {
                    _StockOutStatus = base.CreateObjectSet<StockOutStatu>("StockOutStatus");
                }
                return _StockOutStatus;
            }
        }
        public ObjectSet<StockOutType> StockOutTypes
        {
            get
            {
                if ((_StockOutTypes == null))
                {
                    _StockOutTypes = base.CreateObjectSet<StockOutType>("StockOutTypes");
                }
                return _StockOutTypes;
            }
        }
        /// <summary>
        /// Execute(MergeOption.PreserveChanges) on this set updates unchanged tracked rows from the
        /// database and keeps unsaved edits on the rest.
        /// </summary>
        public ObjectSet<StorageStatu> StorageStatus
        {
            get
            {
                if ((_StorageStatus == null))
                {
                    _StorageStatus = base.CreateObjectSet<StorageStatu>("StorageStatus");
                }
                return _StorageStatus;
            }
        }
        /// <summary>
        /// The customer and seller decision sets are separate. An entity loaded from one is never
        /// returned by a query on the other, because each set maps its own type.
        /// </summary>
        public ObjectSet<TimeOutOrdersCustomerDecision> TimeOutOrdersCustomerDecisions
        {
            get
            {
                if ((_TimeOutOrdersCustomerDecisions == null))
                {
                    _TimeOutOrdersCustomerDecisions = base.CreateObjectSet<TimeOutOrdersCustomerDecision>("TimeOutOrdersCustomerDecisions");
                }
                return _TimeOutOrdersCustomerDecisions;
            }
        }
        public ObjectSet<TimeOutOrdersSellerDecision> TimeOutOrdersSellerDecisions
        {
            get
            {
                if ((_TimeOutOrdersSellerDecisions == null))
                {
                    _TimeOutOrdersSellerDecisions = base.CreateObjectSet<TimeOutOrdersSellerDecision>("TimeOutOrdersSellerDecisions");
                }
                return _TimeOutOrdersSellerDecisions;
            }
        }
        public ObjectSet<TopSaledShopsSorting> TopSaledShopsSortings
        {
            get
            {
                if ((_TopSaledShopsSortings == null))
                {
                    _TopSaledShopsSortings = base.CreateObjectSet<TopSaledShopsSorting>("TopSaledShopsSortings");
                }
                return _TopSaledShopsSortings;
            }
        }
        public ObjectSet<TransnationalFreightMode> TransnationalFreightModes
        {
            get
            {
                if ((_TransnationalFreightModes == null))
                {
                    _TransnationalFreightModes = base.CreateObjectSet<TransnationalFreightMode>("TransnationalFreightModes");
                }
                return _TransnationalFreightModes;
            }
        }
        public ObjectSet<TransnationalFreightType> TransnationalFreightTypes
        {
            get
            {
                if ((_TransnationalFreightTypes == null))
                {
                    _TransnationalFreightTypes = base.CreateObjectSet<TransnationalFreightType>("TransnationalFreightTypes");
                }
                return _TransnationalFreightTypes;
            }
        }
        public ObjectSet<TransportPackageStatu> TransportPackageStatus
        {
            get
            {
                if ((_TransportPackageStatus == null))
                {
                    _TransportPackageStatus = base.CreateObjectSet<TransportPackageStatu>("TransportPackageStatus");
                }
                return _TransportPackageStatus;
            }
        }
        public ObjectSet<TransType> TransTypes
        {
            get
            {
                if ((_TransTypes == null))
                {
                    _TransTypes = base.CreateObjectSet<TransType>("TransTypes");
                }
                return _TransTypes;
            }
        }
        /// <summary>
        /// Adding a set to this list means adding a backing field, a property of this same shape,
        /// and a literal equal to the model's set name, all kept in step.
        /// </summary>
        public ObjectSet<TruckAttribute> TruckAttributes
        {
            get
            {
                if ((_TruckAttributes == null))
                {
                    _TruckAttributes = base.CreateObjectSet<TruckAttribute>("TruckAttributes");
                }
                return _TruckAttributes;
            }
        }
    }
}
