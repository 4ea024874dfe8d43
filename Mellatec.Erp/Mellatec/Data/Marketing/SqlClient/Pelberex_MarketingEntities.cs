/*
 * Maps a marketing database model onto Entity Framework's ObjectContext API. One context class
 * opens the connection and exposes a lazily created ObjectSet for each entity set. Change-tracked
 * entity classes cover customer coupons, coupon log entries and marketing activities. A caller
 * builds the context with one of three constructors, then queries through the set properties or
 * adds new objects with the AddTo methods, which puts them in Added state for the next
 * SaveChanges. Each entity setter that stores a value runs a partial Changing hook, reports the
 * pending change, stores the value through StructuralObject.SetValidValue, reports the completed
 * change and runs a partial Changed hook. Static factory methods fill only the non-nullable
 * properties and leave nullable ones null until assigned.
 */
using System;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Marketing.SqlClient
{
    #region Contexts

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class Pelberex_MarketingEntities : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new Pelberex_MarketingEntities object using the connection string named 'Pelberex_MarketingEntities'.
        /// </summary>
        public Pelberex_MarketingEntities() : base(Mellatec.Data.SqlClient.DB.GetConnectionString("Pelberex_MarketingEntities"), "Pelberex_MarketingEntities")
        {
            // The base call has already passed the name 'Pelberex_MarketingEntities' to
            // DB.GetConnectionString and handed the result to ObjectContext as its connection
            // string, with the same text as the default container name. Lazy loading is switched
            // on here, before OnContextCreated runs, so any implementation of that hook sees it on
            // and may turn it off again. With it on, related objects reached through navigation
            // properties are fetched on first access rather than by an explicit load.
            this.ContextOptions.LazyLoadingEnabled = true;
            // The hook is called as the final constructor step, so an implementation sees a fully
            // built context with its options set. If no other part of this partial class
            // implements it, the call does nothing.
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new Pelberex_MarketingEntities object.
        /// </summary>
        public Pelberex_MarketingEntities(string connectionString) : base(connectionString, "Pelberex_MarketingEntities")
        {
            // Same setup as the parameterless constructor, except that the caller passes the
            // connection string directly, so no lookup by name takes place. The container name
            // stays fixed, so the string must describe the same model.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        /// <summary>
        /// Initialize a new Pelberex_MarketingEntities object.
        /// </summary>
        public Pelberex_MarketingEntities(EntityConnection connection) : base(connection, "Pelberex_MarketingEntities")
        {
            // This variant builds the context over an EntityConnection object the caller already
            // holds instead of a string. Lazy loading and the creation hook are applied exactly as
            // in the other two constructors.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #endregion

        #region Partial Methods

        /// <summary>
        /// Declared without a body here. All three constructors call it as their last step, so it
        /// is the single place for per-context setup that must follow every construction path.
        /// </summary>
        partial void OnContextCreated();

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Published> Published
        {
            // The set is created on the first read and cached. For example, the first access finds
            // _Published null and calls CreateObjectSet with "Published", while a second access on
            // the same context skips the call and returns that same object. The string must match
            // an entity set name in the model's container, or CreateObjectSet throws.
            get
            {
                if ((_Published == null))
                {
                    _Published = base.CreateObjectSet<Published>("Published");
                }
                return _Published;
            }
        }
        /// <summary>
        /// Cache for the Published set. It stays null until the property is first read and is then
        /// kept for the lifetime of this context instance; a new context starts with its own empty
        /// cache.
        /// </summary>
        private ObjectSet<Published> _Published;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Received> Received
        {
            get
            {
                // The null test is the only thing deciding whether a set is built, so after the
                // first read every access returns the one Received set tied to this context.
                if ((_Received == null))
                {
                    _Received = base.CreateObjectSet<Received>("Received");
                }
                return _Received;
            }
        }
        private ObjectSet<Received> _Received;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CustomerCoupons> CustomerCoupons
        {
            get
            {
                // Same lazy pattern for the CustomerCoupons set. Queries started from the returned
                // set run against this context, so the entities they return are tracked by it and
                // can be changed and saved through it.
                if ((_CustomerCoupons == null))
                {
                    _CustomerCoupons = base.CreateObjectSet<CustomerCoupons>("CustomerCoupons");
                }
                return _CustomerCoupons;
            }
        }
        /// <summary>
        /// Null until the first read of CustomerCoupons, then holds the set for this context.
        /// </summary>
        private ObjectSet<CustomerCoupons> _CustomerCoupons;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<CustomerCouponsLog> CustomerCouponsLog
        {
            get
            {
                // Builds the CustomerCouponsLog set on first access. As with the other sets, the
                // entity set name passed here has to agree with the name used by
                // AddToCustomerCouponsLog, since both address the same set in the model.
                if ((_CustomerCouponsLog == null))
                {
                    _CustomerCouponsLog = base.CreateObjectSet<CustomerCouponsLog>("CustomerCouponsLog");
                }
                return _CustomerCouponsLog;
            }
        }
        private ObjectSet<CustomerCouponsLog> _CustomerCouponsLog;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingActivities> MarketingActivities
        {
            get
            {
                // Lazily creates and caches the MarketingActivities set. Each context instance
                // builds its own, so a set obtained from one context must not be used to add
                // objects meant for another.
                if ((_MarketingActivities == null))
                {
                    _MarketingActivities = base.CreateObjectSet<MarketingActivities>("MarketingActivities");
                }
                return _MarketingActivities;
            }
        }
        private ObjectSet<MarketingActivities> _MarketingActivities;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingCouponFullReductionladder> MarketingCouponFullReductionladder
        {
            get
            {
                // Same first-read creation and caching for the MarketingCouponFullReductionladder
                // set. The string argument is matched against the model exactly as written.
                if ((_MarketingCouponFullReductionladder == null))
                {
                    _MarketingCouponFullReductionladder = base.CreateObjectSet<MarketingCouponFullReductionladder>("MarketingCouponFullReductionladder");
                }
                return _MarketingCouponFullReductionladder;
            }
        }
        private ObjectSet<MarketingCouponFullReductionladder> _MarketingCouponFullReductionladder;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingCouponsProducts> MarketingCouponsProducts
        {
            get
            {
                // Lazy creation for the MarketingCouponsProducts set; every later read returns the
                // cached instance held in _MarketingCouponsProducts.
                if ((_MarketingCouponsProducts == null))
                {
                    _MarketingCouponsProducts = base.CreateObjectSet<MarketingCouponsProducts>("MarketingCouponsProducts");
                }
                return _MarketingCouponsProducts;
            }
        }
        private ObjectSet<MarketingCouponsProducts> _MarketingCouponsProducts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingCouponsShops> MarketingCouponsShops
        {
            get
            {
                // Lazy creation for the MarketingCouponsShops set, following the same null check
                // and cache as the other properties.
                if ((_MarketingCouponsShops == null))
                {
                    _MarketingCouponsShops = base.CreateObjectSet<MarketingCouponsShops>("MarketingCouponsShops");
                }
                return _MarketingCouponsShops;
            }
        }
        private ObjectSet<MarketingCouponsShops> _MarketingCouponsShops;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingForPlatformToShopCost> MarketingForPlatformToShopCost
        {
            get
            {
                // Builds and caches the MarketingForPlatformToShopCost set on first read. Reading
                // the property only creates the set object; no query runs until the set is
                // enumerated or otherwise executed.
                if ((_MarketingForPlatformToShopCost == null))
                {
                    _MarketingForPlatformToShopCost = base.CreateObjectSet<MarketingForPlatformToShopCost>("MarketingForPlatformToShopCost");
                }
                return _MarketingForPlatformToShopCost;
            }
        }
        private ObjectSet<MarketingForPlatformToShopCost> _MarketingForPlatformToShopCost;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingForPlatformToShopCostBusinessDistricts> MarketingForPlatformToShopCostBusinessDistricts
        {
            get
            {
                // Lazy creation for the MarketingForPlatformToShopCostBusinessDistricts set,
                // cached in the field below.
                if ((_MarketingForPlatformToShopCostBusinessDistricts == null))
                {
                    _MarketingForPlatformToShopCostBusinessDistricts = base.CreateObjectSet<MarketingForPlatformToShopCostBusinessDistricts>("MarketingForPlatformToShopCostBusinessDistricts");
                }
                return _MarketingForPlatformToShopCostBusinessDistricts;
            }
        }
        private ObjectSet<MarketingForPlatformToShopCostBusinessDistricts> _MarketingForPlatformToShopCostBusinessDistricts;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingForPlatformToShopCostFullReductionladder> MarketingForPlatformToShopCostFullReductionladder
        {
            get
            {
                // Lazy creation for the MarketingForPlatformToShopCostFullReductionladder set. The
                // generic argument and the name string must refer to the same entity type, or
                // CreateObjectSet rejects the pair.
                if ((_MarketingForPlatformToShopCostFullReductionladder == null))
                {
                    _MarketingForPlatformToShopCostFullReductionladder = base.CreateObjectSet<MarketingForPlatformToShopCostFullReductionladder>("MarketingForPlatformToShopCostFullReductionladder");
                }
                return _MarketingForPlatformToShopCostFullReductionladder;
            }
        }
        private ObjectSet<MarketingForPlatformToShopCostFullReductionladder> _MarketingForPlatformToShopCostFullReductionladder;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingForPlatformToShopCostItem> MarketingForPlatformToShopCostItem
        {
            get
            {
                // Lazy creation for the MarketingForPlatformToShopCostItem set, returning the
                // cached instance on every later read.
                if ((_MarketingForPlatformToShopCostItem == null))
                {
                    _MarketingForPlatformToShopCostItem = base.CreateObjectSet<MarketingForPlatformToShopCostItem>("MarketingForPlatformToShopCostItem");
                }
                return _MarketingForPlatformToShopCostItem;
            }
        }
        private ObjectSet<MarketingForPlatformToShopCostItem> _MarketingForPlatformToShopCostItem;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingCouponTemplatesConfiguration> MarketingCouponTemplatesConfiguration
        {
            get
            {
                // Lazy creation for the MarketingCouponTemplatesConfiguration set.
                if ((_MarketingCouponTemplatesConfiguration == null))
                {
                    _MarketingCouponTemplatesConfiguration = base.CreateObjectSet<MarketingCouponTemplatesConfiguration>("MarketingCouponTemplatesConfiguration");
                }
                return _MarketingCouponTemplatesConfiguration;
            }
        }
        private ObjectSet<MarketingCouponTemplatesConfiguration> _MarketingCouponTemplatesConfiguration;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingCouponUseConfiguration> MarketingCouponUseConfiguration
        {
            get
            {
                // Lazy creation for the MarketingCouponUseConfiguration set.
                if ((_MarketingCouponUseConfiguration == null))
                {
                    _MarketingCouponUseConfiguration = base.CreateObjectSet<MarketingCouponUseConfiguration>("MarketingCouponUseConfiguration");
                }
                return _MarketingCouponUseConfiguration;
            }
        }
        private ObjectSet<MarketingCouponUseConfiguration> _MarketingCouponUseConfiguration;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingCouponUseConfigurationSort> MarketingCouponUseConfigurationSort
        {
            get
            {
                // Lazy creation for the MarketingCouponUseConfigurationSort set, cached per
                // context like the others.
                if ((_MarketingCouponUseConfigurationSort == null))
                {
                    _MarketingCouponUseConfigurationSort = base.CreateObjectSet<MarketingCouponUseConfigurationSort>("MarketingCouponUseConfigurationSort");
                }
                return _MarketingCouponUseConfigurationSort;
            }
        }
        private ObjectSet<MarketingCouponUseConfigurationSort> _MarketingCouponUseConfigurationSort;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<MarketingCouponTemplates> MarketingCouponTemplates
        {
            get
            {
                // Lazy creation for the MarketingCouponTemplates set, the last of the cached set
                // properties.
                if ((_MarketingCouponTemplates == null))
                {
                    _MarketingCouponTemplates = base.CreateObjectSet<MarketingCouponTemplates>("MarketingCouponTemplates");
                }
                return _MarketingCouponTemplates;
            }
        }
        private ObjectSet<MarketingCouponTemplates> _MarketingCouponTemplates;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the Published EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPublished(Published published)
        {
            // AddObject puts the object into this context's tracking in Added state, so the next
            // SaveChanges inserts it. The string must name an existing entity set. An object
            // already tracked by a different context cannot be added here.
            base.AddObject("Published", published);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Received EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToReceived(Received received)
        {
            // Adds a Received object in Added state through the set name; it reaches the database
            // only when SaveChanges runs on this context.
            base.AddObject("Received", received);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerCoupons EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerCoupons(CustomerCoupons customerCoupons)
        {
            // Has the same effect as calling AddObject on the CustomerCoupons set property. A
            // coupon built with CreateCustomerCoupons stays detached until it passes through here
            // or that set.
            base.AddObject("CustomerCoupons", customerCoupons);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the CustomerCouponsLog EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCustomerCouponsLog(CustomerCouponsLog customerCouponsLog)
        {
            // Adds a log entry in Added state. Because its key is a Guid supplied by the caller,
            // adding two entries with the same Id to one context fails.
            base.AddObject("CustomerCouponsLog", customerCouponsLog);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingActivities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingActivities(MarketingActivities marketingActivities)
        {
            // Adds a MarketingActivities object for insertion on the next SaveChanges.
            base.AddObject("MarketingActivities", marketingActivities);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingCouponFullReductionladder EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingCouponFullReductionladder(MarketingCouponFullReductionladder marketingCouponFullReductionladder)
        {
            // Adds through the "MarketingCouponFullReductionladder" set name.
            base.AddObject("MarketingCouponFullReductionladder", marketingCouponFullReductionladder);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingCouponsProducts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingCouponsProducts(MarketingCouponsProducts marketingCouponsProducts)
        {
            // Adds through the "MarketingCouponsProducts" set name.
            base.AddObject("MarketingCouponsProducts", marketingCouponsProducts);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingCouponsShops EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingCouponsShops(MarketingCouponsShops marketingCouponsShops)
        {
            // Adds through the "MarketingCouponsShops" set name.
            base.AddObject("MarketingCouponsShops", marketingCouponsShops);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingForPlatformToShopCost EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingForPlatformToShopCost(MarketingForPlatformToShopCost marketingForPlatformToShopCost)
        {
            // Adds through the "MarketingForPlatformToShopCost" set name.
            base.AddObject("MarketingForPlatformToShopCost", marketingForPlatformToShopCost);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingForPlatformToShopCostBusinessDistricts EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingForPlatformToShopCostBusinessDistricts(MarketingForPlatformToShopCostBusinessDistricts marketingForPlatformToShopCostBusinessDistricts)
        {
            // Adds through the "MarketingForPlatformToShopCostBusinessDistricts" set name.
            base.AddObject("MarketingForPlatformToShopCostBusinessDistricts", marketingForPlatformToShopCostBusinessDistricts);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingForPlatformToShopCostFullReductionladder EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingForPlatformToShopCostFullReductionladder(MarketingForPlatformToShopCostFullReductionladder marketingForPlatformToShopCostFullReductionladder)
        {
            // Adds through the "MarketingForPlatformToShopCostFullReductionladder" set name.
            base.AddObject("MarketingForPlatformToShopCostFullReductionladder", marketingForPlatformToShopCostFullReductionladder);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingForPlatformToShopCostItem EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingForPlatformToShopCostItem(MarketingForPlatformToShopCostItem marketingForPlatformToShopCostItem)
        {
            // Adds through the "MarketingForPlatformToShopCostItem" set name.
            base.AddObject("MarketingForPlatformToShopCostItem", marketingForPlatformToShopCostItem);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingCouponTemplatesConfiguration EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingCouponTemplatesConfiguration(MarketingCouponTemplatesConfiguration marketingCouponTemplatesConfiguration)
        {
            // Adds through the "MarketingCouponTemplatesConfiguration" set name.
            base.AddObject("MarketingCouponTemplatesConfiguration", marketingCouponTemplatesConfiguration);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingCouponUseConfiguration EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingCouponUseConfiguration(MarketingCouponUseConfiguration marketingCouponUseConfiguration)
        {
            // Adds through the "MarketingCouponUseConfiguration" set name.
            base.AddObject("MarketingCouponUseConfiguration", marketingCouponUseConfiguration);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingCouponUseConfigurationSort EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingCouponUseConfigurationSort(MarketingCouponUseConfigurationSort marketingCouponUseConfigurationSort)
        {
            // Adds through the "MarketingCouponUseConfigurationSort" set name.
            base.AddObject("MarketingCouponUseConfigurationSort", marketingCouponUseConfigurationSort);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MarketingCouponTemplates EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMarketingCouponTemplates(MarketingCouponTemplates marketingCouponTemplates)
        {
            // Adds through the "MarketingCouponTemplates" set name, placing the object in Added
            // state for the next SaveChanges.
            base.AddObject("MarketingCouponTemplates", marketingCouponTemplates);
        }

        #endregion

    }

    #endregion

    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="CustomerCoupons")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCoupons : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerCoupons object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="templateId">Initial value of the TemplateId property.</param>
        /// <param name="ownerCustomerId">Initial value of the OwnerCustomerId property.</param>
        /// <param name="statusId">Initial value of the StatusId property.</param>
        /// <param name="discountType">Initial value of the DiscountType property.</param>
        /// <param name="serialName">Initial value of the SerialName property.</param>
        /// <param name="serialNumber">Initial value of the SerialNumber property.</param>
        /// <param name="discountAmount">Initial value of the DiscountAmount property.</param>
        /// <param name="effeectiveDate">Initial value of the EffeectiveDate property.</param>
        /// <param name="expiredOn">Initial value of the ExpiredOn property.</param>
        /// <param name="superimposed">Initial value of the Superimposed property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static CustomerCoupons CreateCustomerCoupons(global::System.Guid id, global::System.Guid templateId, global::System.Int64 ownerCustomerId, global::System.Byte statusId, global::System.Int32 discountType, global::System.String serialName, global::System.String serialNumber, global::System.Decimal discountAmount, global::System.DateTime effeectiveDate, global::System.DateTime expiredOn, global::System.Boolean superimposed, global::System.DateTime creationTime)
        {
            // The new coupon is detached: it belongs to no context until added through
            // AddToCustomerCoupons or the CustomerCoupons set. Each value below goes through its
            // public setter, so any partial Changing and Changed hooks run during construction.
            // Only the non-nullable properties are parameters, so ShopId, UsedOn, OrderAmount and
            // OrderNo stay null here.
            CustomerCoupons customerCoupons = new CustomerCoupons();
            // The key is assigned first. Because the Id setter skips values equal to the current
            // one, passing the default Guid leaves the field as it is and fires no hooks.
            customerCoupons.Id = id;
            customerCoupons.TemplateId = templateId;
            customerCoupons.OwnerCustomerId = ownerCustomerId;
            // StatusId is a Byte, so callers holding an int must cast it and only values 0 to 255
            // fit.
            customerCoupons.StatusId = statusId;
            customerCoupons.DiscountType = discountType;
            // serialName and serialNumber go to setters that reject null. For example, calling
            // this factory with serialNumber null throws at this step or the next, and no object
            // is returned.
            customerCoupons.SerialName = serialName;
            customerCoupons.SerialNumber = serialNumber;
            customerCoupons.DiscountAmount = discountAmount;
            // The setters do not compare effeectiveDate with expiredOn or with creationTime. All
            // three dates are stored exactly as passed.
            customerCoupons.EffeectiveDate = effeectiveDate;
            customerCoupons.ExpiredOn = expiredOn;
            customerCoupons.Superimposed = superimposed;
            // CreationTime is taken from the caller rather than set to the current time, so the
            // stored value is whatever the caller supplies.
            customerCoupons.CreationTime = creationTime;
            return customerCoupons;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            // Id is the entity key (EntityKeyProperty=true). The context identifies a tracked
            // coupon by this value, so two CustomerCoupons objects with the same Id cannot both be
            // attached to one context.
            get
            {
                return _Id;
            }
            set
            {
                // Only a different value enters the change pipeline. Re-assigning the current key
                // fires no hooks and reports nothing to the context. This matters because Entity
                // Framework refuses to change the key of an entity it tracks as unchanged or
                // modified, so re-setting the same key would otherwise fail.
                if (_Id != value)
                {
                    // The Changing hook runs first and receives the new value while _Id still
                    // holds the old one. A hook that throws stops the assignment before the
                    // context has been told anything.
                    this.OnIdChanging(value);
                    // Tells an attached context that Id is about to change, so it can keep the
                    // original value before the field is overwritten.
                    this.ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue performs no null check and returns the value
                    // unchanged.
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    // Reports the completed change so the context and any PropertyChanged
                    // listeners see the new key.
                    this.ReportPropertyChanged("Id");
                    // The Changed hook runs last, after the new value is stored and reported.
                    this.OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TemplateId
        {
            get
            {
                return _TemplateId;
            }
            set
            {
                // Unlike Id, this setter has no equality check. Assigning the value it already
                // holds still runs both hooks and reports a change to the context.
                this.OnTemplateIdChanging(value);
                this.ReportPropertyChanging("TemplateId");
                _TemplateId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TemplateId");
                this.ReportPropertyChanged("TemplateId");
                this.OnTemplateIdChanged();
            }
        }
        private global::System.Guid _TemplateId;
        partial void OnTemplateIdChanging(global::System.Guid value);
        partial void OnTemplateIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 OwnerCustomerId
        {
            get
            {
                return _OwnerCustomerId;
            }
            set
            {
                // OwnerCustomerId is a non-nullable Int64, so a coupon always carries some owner
                // value, even before one is assigned explicitly.
                this.OnOwnerCustomerIdChanging(value);
                this.ReportPropertyChanging("OwnerCustomerId");
                _OwnerCustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OwnerCustomerId");
                this.ReportPropertyChanged("OwnerCustomerId");
                this.OnOwnerCustomerIdChanged();
            }
        }
        private global::System.Int64 _OwnerCustomerId;
        partial void OnOwnerCustomerIdChanging(global::System.Int64 value);
        partial void OnOwnerCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ShopId
        {
            get
            {
                return _ShopId;
            }
            set
            {
                // ShopId is a nullable Int64. SetValidValue passes null through, so clearing the
                // shop is allowed.
                this.OnShopIdChanging(value);
                this.ReportPropertyChanging("ShopId");
                _ShopId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopId");
                this.ReportPropertyChanged("ShopId");
                this.OnShopIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ShopId;
        partial void OnShopIdChanging(Nullable<global::System.Int64> value);
        partial void OnShopIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                // Stored as a single Byte. Nothing in this setter restricts which byte values are
                // accepted.
                this.OnStatusIdChanging(value);
                this.ReportPropertyChanging("StatusId");
                _StatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusId");
                this.ReportPropertyChanged("StatusId");
                this.OnStatusIdChanged();
            }
        }
        private global::System.Byte _StatusId;
        partial void OnStatusIdChanging(global::System.Byte value);
        partial void OnStatusIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DiscountType
        {
            get
            {
                return _DiscountType;
            }
            set
            {
                // DiscountType is a plain Int32 with no range check here; any int assigned is
                // stored and reported.
                this.OnDiscountTypeChanging(value);
                this.ReportPropertyChanging("DiscountType");
                _DiscountType = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountType");
                this.ReportPropertyChanged("DiscountType");
                this.OnDiscountTypeChanged();
            }
        }
        private global::System.Int32 _DiscountType;
        partial void OnDiscountTypeChanging(global::System.Int32 value);
        partial void OnDiscountTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SerialName
        {
            get
            {
                return _SerialName;
            }
            set
            {
                this.OnSerialNameChanging(value);
                this.ReportPropertyChanging("SerialName");
                // Passing false marks SerialName as non-nullable, so SetValidValue throws a
                // ConstraintException on null. By that point the Changing hook and
                // ReportPropertyChanging have already run, but _SerialName keeps its old value.
                _SerialName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SerialName");
                this.ReportPropertyChanged("SerialName");
                this.OnSerialNameChanged();
            }
        }
        private global::System.String _SerialName;
        partial void OnSerialNameChanging(global::System.String value);
        partial void OnSerialNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
            set
            {
                this.OnSerialNumberChanging(value);
                this.ReportPropertyChanging("SerialNumber");
                // SerialNumber follows the same non-nullable rule as SerialName. Assigning null
                // throws instead of storing it.
                _SerialNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SerialNumber");
                this.ReportPropertyChanged("SerialNumber");
                this.OnSerialNumberChanged();
            }
        }
        private global::System.String _SerialNumber;
        partial void OnSerialNumberChanging(global::System.String value);
        partial void OnSerialNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                this.OnDiscountAmountChanging(value);
                this.ReportPropertyChanging("DiscountAmount");
                // A required Decimal. No scale or sign rule is enforced here, so any decimal value
                // is stored as given.
                _DiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountAmount");
                this.ReportPropertyChanged("DiscountAmount");
                this.OnDiscountAmountChanged();
            }
        }
        private global::System.Decimal _DiscountAmount;
        partial void OnDiscountAmountChanging(global::System.Decimal value);
        partial void OnDiscountAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EffeectiveDate
        {
            get
            {
                return _EffeectiveDate;
            }
            set
            {
                this.OnEffeectiveDateChanging(value);
                this.ReportPropertyChanging("EffeectiveDate");
                // EffeectiveDate takes any DateTime, including the type's default value, because
                // the setter performs no range check.
                _EffeectiveDate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EffeectiveDate");
                this.ReportPropertyChanged("EffeectiveDate");
                this.OnEffeectiveDateChanged();
            }
        }
        private global::System.DateTime _EffeectiveDate;
        partial void OnEffeectiveDateChanging(global::System.DateTime value);
        partial void OnEffeectiveDateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ExpiredOn
        {
            get
            {
                return _ExpiredOn;
            }
            set
            {
                this.OnExpiredOnChanging(value);
                this.ReportPropertyChanging("ExpiredOn");
                // ExpiredOn is stored without reference to EffeectiveDate, so ordering between the
                // two dates is not enforced by this class.
                _ExpiredOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExpiredOn");
                this.ReportPropertyChanged("ExpiredOn");
                this.OnExpiredOnChanged();
            }
        }
        private global::System.DateTime _ExpiredOn;
        partial void OnExpiredOnChanging(global::System.DateTime value);
        partial void OnExpiredOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> UsedOn
        {
            get
            {
                return _UsedOn;
            }
            set
            {
                this.OnUsedOnChanging(value);
                this.ReportPropertyChanging("UsedOn");
                // UsedOn is nullable, and the factory never sets it, so a newly created coupon has
                // no UsedOn value until code assigns one.
                _UsedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UsedOn");
                this.ReportPropertyChanged("UsedOn");
                this.OnUsedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _UsedOn;
        partial void OnUsedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnUsedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Superimposed
        {
            get
            {
                return _Superimposed;
            }
            set
            {
                this.OnSuperimposedChanging(value);
                this.ReportPropertyChanging("Superimposed");
                // A required Boolean, so every stored coupon has an explicit true or false for
                // Superimposed.
                _Superimposed = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Superimposed");
                this.ReportPropertyChanged("Superimposed");
                this.OnSuperimposedChanged();
            }
        }
        private global::System.Boolean _Superimposed;
        partial void OnSuperimposedChanging(global::System.Boolean value);
        partial void OnSuperimposedChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OrderAmount
        {
            get
            {
                return _OrderAmount;
            }
            set
            {
                this.OnOrderAmountChanging(value);
                this.ReportPropertyChanging("OrderAmount");
                // OrderAmount is a nullable Decimal. Null passes straight through SetValidValue.
                _OrderAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderAmount");
                this.ReportPropertyChanged("OrderAmount");
                this.OnOrderAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _OrderAmount;
        partial void OnOrderAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnOrderAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                this.OnOrderNoChanging(value);
                this.ReportPropertyChanging("OrderNo");
                // Passing true allows null here. For example, OrderNo = null stores null, while
                // the same assignment to SerialName throws.
                _OrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OrderNo");
                this.ReportPropertyChanged("OrderNo");
                this.OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                this.OnCreationTimeChanging(value);
                this.ReportPropertyChanging("CreationTime");
                // CreationTime is required by the factory, but as with every other setter it can
                // be reassigned later, and each reassignment is reported to the context.
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
                this.OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="CustomerCouponsLog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CustomerCouponsLog : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new CustomerCouponsLog object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static CustomerCouponsLog CreateCustomerCouponsLog(global::System.Guid id, global::System.DateTime creationTime)
        {
            // The class is marked for binary and data-contract serialization. IsReference=true
            // makes an instance reached twice in one serialized graph get written once and
            // referenced afterwards. The factory requires only Id and CreationTime, so
            // CustomerCouponsId, OrderNo, TypeId and Describe all start null.
            CustomerCouponsLog customerCouponsLog = new CustomerCouponsLog();
            customerCouponsLog.Id = id;
            customerCouponsLog.CreationTime = creationTime;
            return customerCouponsLog;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Same guard as on the coupon key: an unchanged Id is ignored, so re-setting it on
                // a tracked log entry does not reach the key-change check.
                if (_Id != value)
                {
                    this.OnIdChanging(value);
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CustomerCouponsId
        {
            get
            {
                return _CustomerCouponsId;
            }
            set
            {
                // CustomerCouponsId is a nullable Guid. These classes declare no navigation
                // property between the log and the coupon, so a log row is tied to a coupon only
                // by holding the same Guid value, and nothing here checks that such a coupon
                // exists.
                this.OnCustomerCouponsIdChanging(value);
                this.ReportPropertyChanging("CustomerCouponsId");
                _CustomerCouponsId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerCouponsId");
                this.ReportPropertyChanged("CustomerCouponsId");
                this.OnCustomerCouponsIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CustomerCouponsId;
        partial void OnCustomerCouponsIdChanging(Nullable<global::System.Guid> value);
        partial void OnCustomerCouponsIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                // Nullable string: null is accepted and stored, matching the OrderNo rule on
                // CustomerCoupons.
                this.OnOrderNoChanging(value);
                this.ReportPropertyChanging("OrderNo");
                _OrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OrderNo");
                this.ReportPropertyChanged("OrderNo");
                this.OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // TypeId here is a nullable Int32, while MarketingActivities.TypeId is a required
                // Guid. Values from the two cannot be compared or copied between them without
                // conversion.
                this.OnTypeIdChanging(value);
                this.ReportPropertyChanging("TypeId");
                _TypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
                this.OnTypeIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TypeId;
        partial void OnTypeIdChanging(Nullable<global::System.Int32> value);
        partial void OnTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Describe
        {
            get
            {
                return _Describe;
            }
            set
            {
                // Describe allows null, and no length limit is applied in this setter.
                this.OnDescribeChanging(value);
                this.ReportPropertyChanging("Describe");
                _Describe = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Describe");
                this.ReportPropertyChanged("Describe");
                this.OnDescribeChanged();
            }
        }
        private global::System.String _Describe;
        partial void OnDescribeChanging(global::System.String value);
        partial void OnDescribeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                // Like the coupon's CreationTime, this value comes from the caller and is not
                // filled in automatically.
                this.OnCreationTimeChanging(value);
                this.ReportPropertyChanging("CreationTime");
                _CreationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
                this.OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="Pelberex_MarketingModel", Name="MarketingActivities")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class MarketingActivities : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new MarketingActivities object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        /// <param name="platformPaymentRate">Initial value of the PlatformPaymentRate property.</param>
        public static MarketingActivities CreateMarketingActivities(global::System.Guid id, global::System.Guid typeId, global::System.Decimal platformPaymentRate)
        {
            // Only Id, TypeId and PlatformPaymentRate are required. ShopID, OrderAmount and
            // DiscountAmount stay null until assigned. The new object is detached until it is
            // added to a context.
            MarketingActivities marketingActivities = new MarketingActivities();
            marketingActivities.Id = id;
            marketingActivities.TypeId = typeId;
            marketingActivities.PlatformPaymentRate = platformPaymentRate;
            return marketingActivities;
        }

        #endregion
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Key guard: the change hooks and tracking notifications run only when the new Id
                // differs from the stored one.
                if (_Id != value)
                {
                    this.OnIdChanging(value);
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // TypeId is a required Guid here, so a MarketingActivities object always carries a
                // TypeId value, even before one is assigned explicitly.
                this.OnTypeIdChanging(value);
                this.ReportPropertyChanging("TypeId");
                _TypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
                this.OnTypeIdChanged();
            }
        }
        private global::System.Guid _TypeId;
        partial void OnTypeIdChanging(global::System.Guid value);
        partial void OnTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> ShopID
        {
            get
            {
                return _ShopID;
            }
            set
            {
                // ShopID is a nullable Guid here, while CustomerCoupons.ShopId is a nullable
                // Int64. Code relating the two entities cannot compare these values directly.
                this.OnShopIDChanging(value);
                this.ReportPropertyChanging("ShopID");
                _ShopID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopID");
                this.ReportPropertyChanged("ShopID");
                this.OnShopIDChanged();
            }
        }
        private Nullable<global::System.Guid> _ShopID;
        partial void OnShopIDChanging(Nullable<global::System.Guid> value);
        partial void OnShopIDChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PlatformPaymentRate
        {
            get
            {
                return _PlatformPaymentRate;
            }
            set
            {
                // A required Decimal. The setter checks no range, so 0, negative values and values
                // above 1 are all stored as given.
                this.OnPlatformPaymentRateChanging(value);
                this.ReportPropertyChanging("PlatformPaymentRate");
                _PlatformPaymentRate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PlatformPaymentRate");
                this.ReportPropertyChanged("PlatformPaymentRate");
                this.OnPlatformPaymentRateChanged();
            }
        }
        private global::System.Decimal _PlatformPaymentRate;
        partial void OnPlatformPaymentRateChanging(global::System.Decimal value);
        partial void OnPlatformPaymentRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OrderAmount
        {
            get
            {
                return _OrderAmount;
            }
            set
            {
                // OrderAmount is optional here, as on CustomerCoupons; null passes through
                // unchanged.
                this.OnOrderAmountChanging(value);
                this.ReportPropertyChanging("OrderAmount");
                _OrderAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OrderAmount");
                this.ReportPropertyChanged("OrderAmount");
                this.OnOrderAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _OrderAmount;
        partial void OnOrderAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnOrderAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                // DiscountAmount is nullable on this entity but required on CustomerCoupons. Code
                // copying a coupon's amount into an activity always has a value, while copying in
                // the other direction must handle null first.
                this.OnDiscountAmountChanging(value);
                this.ReportPropertyChanging("DiscountAmount");
                _DiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountAmount");
                this.ReportPropertyChanged("DiscountAmount");
                this.OnDiscountAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _DiscountAmount;
        partial void OnDiscountAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnDiscountAmountChanged();

        #endregion

    }

    #endregion

}
