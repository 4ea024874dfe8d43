#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class ErpEntities : global::System.Data.Entity.Core.Objects.ObjectContext
    {
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SerialNumberConfiguration> SerialNumberConfigurations
        {
            // Every set property in this region follows one pattern. The first read builds the
            // ObjectSet and keeps it in its private field, and every later read on the same
            // context returns that same object. What is cached is the set, not its rows.
            get
            {
                // There is no lock around this test. An ObjectContext is meant for one thread at a
                // time; if two threads read this property together, each could build a set and the
                // later assignment would win.
                if ((_SerialNumberConfigurations == null))
                {
                    // CreateObjectSet looks the name up in the context's default container. A name
                    // that matches no entity set throws here, on the first read of the property,
                    // not when the context is created, so a typo shows only when this set is first
                    // used. Calling through base keeps the ObjectContext method in use even if
                    // this partial class declares its own CreateObjectSet.
                    _SerialNumberConfigurations = base.CreateObjectSet<SerialNumberConfiguration>("SerialNumberConfigurations");
                }
                // This is never null. CreateObjectSet either returns a set or throws, and after a
                // throw the field is still null, so the next read tries again.
                return _SerialNumberConfigurations;
            }
        }
        /// <summary>
        /// Only the getter writes this field. There is no setter, so callers cannot swap the set,
        /// and the set stays tied to this context for its whole life.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<SerialNumberConfiguration> _SerialNumberConfigurations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SmsLogging> SmsLoggings
        {
            // Reading this property sends no query. Rows load only when the set is enumerated or a
            // query built on it is run.
            get
            {
                // SmsLoggings is the set name for the entity type SmsLogging. The trailing s
                // belongs only to the string, the property and the field.
                if ((_SmsLoggings == null))
                {
                    // Rows added through this set with AddObject reach the database only when
                    // SaveChanges runs on this same context.
                    _SmsLoggings = base.CreateObjectSet<SmsLogging>("SmsLoggings");
                }
                // Calling LINQ operators such as Where on the returned set builds a new query
                // object each time. The cached set itself is never narrowed by them, so the next
                // read of SmsLoggings still covers every row.
                return _SmsLoggings;
            }
        }
        /// <summary>
        /// The global:: prefix makes System resolve to the root namespace even if a type or
        /// namespace called System is in scope here.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<SmsLogging> _SmsLoggings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxSorting> StockOutBoxSortings
        {
            // This set belongs to the context that made it. After the context is disposed, queries
            // through it throw.
            get
            {
                // StockOutBoxSortings is one of several sorting sets in this class. ItemSortings,
                // CustomerSortings and CouponSortings are read through their own properties, never
                // through this field.
                if ((_StockOutBoxSortings == null))
                {
                    // CreateObjectSet also checks that StockOutBoxSorting is the entity type the
                    // named set holds. A generic argument that does not match the set throws here
                    // rather than returning a set of the wrong type.
                    _StockOutBoxSortings = base.CreateObjectSet<StockOutBoxSorting>("StockOutBoxSortings");
                }
                // A reference kept to this returned set also keeps its context reachable for as
                // long as the reference lives, along with every entity that context tracks.
                return _StockOutBoxSortings;
            }
        }
        /// <summary>
        /// An instance field, so it starts null in each new ErpEntities and is released with it.
        /// Nothing in this class sets it back to null once the set is built.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxSorting> _StockOutBoxSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Supplier> Suppliers
        {
            // Entities read through Suppliers stay tracked by this context until they are detached
            // or the context is disposed. A long-lived context therefore keeps every loaded
            // supplier in memory.
            get
            {
                // With the default AppendOnly merge option, a Supplier row that this context
                // already tracks comes back as the same object. Its current property values are
                // not overwritten by the values just read.
                if ((_Suppliers == null))
                {
                    // The set name Suppliers is the plural of the type Supplier. The string, not
                    // the property name, selects the set.
                    _Suppliers = base.CreateObjectSet<Supplier>("Suppliers");
                }
                // Queries on this set go to the database, so a Supplier passed to AddObject but
                // not yet saved is not among the rows a query returns.
                return _Suppliers;
            }
        }
        /// <summary>
        /// Holds the Suppliers set once it is built. It is a different field from
        /// _Suppliers2PurchaseOrder, even though the two names share a prefix.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<Supplier> _Suppliers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Suppliers2PurchaseOrder> Suppliers2PurchaseOrder
        {
            // Inside this class, Suppliers2PurchaseOrder is the name of both a property and a
            // type. A generic argument looks up only types, so ObjectSet<Suppliers2PurchaseOrder>
            // names the entity type, not this property.
            get
            {
                // The test reads the field, not the property, so it never calls back into this
                // getter.
                if ((_Suppliers2PurchaseOrder == null))
                {
                    // Property, field, type and set name all read Suppliers2PurchaseOrder, with no
                    // plural. The string must keep that exact form.
                    _Suppliers2PurchaseOrder = base.CreateObjectSet<Suppliers2PurchaseOrder>("Suppliers2PurchaseOrder");
                }
                // A query that joins this set with Suppliers or any other set of the same context
                // runs as one SQL statement. Joining it with a set taken from a different context
                // instance throws when the query runs.
                return _Suppliers2PurchaseOrder;
            }
        }
        /// <summary>
        /// Each field has the property's name with a leading underscore. Every set here follows
        /// this pattern, which keeps the field and the property from clashing.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<Suppliers2PurchaseOrder> _Suppliers2PurchaseOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<sysdiagram> sysdiagrams
        {
            // Enumerating sysdiagrams with no filter reads every row of the set into tracked
            // sysdiagram objects. Count() or Any() on the set runs as SQL and loads none of them.
            get
            {
                if ((_sysdiagrams == null))
                {
                    // The lower-case set name sysdiagrams matches the property exactly and must
                    // stay spelled as the model's set.
                    _sysdiagrams = base.CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                // First() on this set throws when the set has no rows, while FirstOrDefault()
                // returns null. The set itself is never null once this line is reached.
                return _sysdiagrams;
            }
        }
        /// <summary>
        /// The type sysdiagram and the field _sysdiagrams keep the same lower-case form as the set
        /// name.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<sysdiagram> _sysdiagrams;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<sysreplserver> sysreplservers
        {
            // An empty sysreplservers table still yields a working set here. The emptiness shows
            // only when the set is enumerated, which then returns no items.
            get
            {
                if ((_sysreplservers == null))
                {
                    // The same holds for sysreplservers: the string, property and type keep their
                    // lower-case form.
                    _sysreplservers = base.CreateObjectSet<sysreplserver>("sysreplservers");
                }
                // ToTraceString on the returned set shows the SQL that enumerating the whole set
                // would run, without running it.
                return _sysreplservers;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<sysreplserver> _sysreplservers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TranslationWord> TranslationWords
        {
            // String comparisons in a LINQ query over this set run in SQL and follow the
            // database's collation, which may ignore case where .NET string equality would not.
            get
            {
                if ((_TranslationWords == null))
                {
                    // Each enumeration of this set queries again. Caching the set object does not
                    // cache the translation rows.
                    _TranslationWords = base.CreateObjectSet<TranslationWord>("TranslationWords");
                }
                // Calling AsEnumerable on the returned set moves later operators into memory.
                // Filters written after it run on the client, after every row has been read.
                return _TranslationWords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TranslationWord> _TranslationWords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<User> Users
        {
            // Each context instance builds its own Users set. Changes tracked by one context are
            // not seen by another until they are saved and queried again.
            get
            {
                // Attach puts a User into this context in the Unchanged state. If the context
                // already tracks a User with the same key, Attach throws instead of replacing it.
                if ((_Users == null))
                {
                    // The first read of Users on a fresh context creates the set here. Later reads
                    // on that context skip this line.
                    _Users = base.CreateObjectSet<User>("Users");
                }
                // DeleteObject throws for a User this context does not track, so the entity must
                // be attached or loaded through this context first.
                return _Users;
            }
        }
        /// <summary>
        /// Backing field for Users. UserProfiles is a separate set with its own field further down.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<User> _Users;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<WebsiteEmailSetting> WebsiteEmailSettings
        {
            // Deleting through this set with DeleteObject only marks the entity. The row is
            // removed when SaveChanges runs on this context.
            get
            {
                // WebsiteEmailSettings is the plural of WebsiteEmailSetting, with the s after
                // Setting.
                if ((_WebsiteEmailSettings == null))
                {
                    // ApplyCurrentValues on this set copies the scalar values of a detached
                    // WebsiteEmailSetting onto the tracked one with the same key and marks the
                    // values that differ as modified. It throws if no entity with that key is
                    // tracked.
                    _WebsiteEmailSettings = base.CreateObjectSet<WebsiteEmailSetting>("WebsiteEmailSettings");
                }
                // Every read returns the same object, so settings changed on it, such as
                // MergeOption, stay in effect for later direct enumerations of this set on this
                // context.
                return _WebsiteEmailSettings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<WebsiteEmailSetting> _WebsiteEmailSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ActivityLinkType> ActivityLinkTypes
        {
            // The EntitySet property of the returned ObjectSet<ActivityLinkType> exposes the
            // model's metadata for this set, including the name passed below and its element type.
            get
            {
                if ((_ActivityLinkTypes == null))
                {
                    // ActivityLinkTypes is the plain plural of the type ActivityLinkType. The same
                    // form holds for most lookup sets in this region.
                    _ActivityLinkTypes = base.CreateObjectSet<ActivityLinkType>("ActivityLinkTypes");
                }
                // Detach removes an ActivityLinkType from this context's tracking, and changes
                // made to it afterwards are not saved. Detach throws for an entity this context
                // does not track.
                return _ActivityLinkTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ActivityLinkType> _ActivityLinkTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ArrearsStatu> ArrearsStatus
        {
            // OfType on a query over this set narrows it to a derived entity type where the model
            // defines one. The set itself stays typed to ArrearsStatu.
            get
            {
                if ((_ArrearsStatus == null))
                {
                    // The set is called ArrearsStatus while its type is ArrearsStatu. The plural
                    // belongs only to the string and the singular only to the generic argument. A
                    // wrong string throws on first read; a wrong type name fails to compile.
                    _ArrearsStatus = base.CreateObjectSet<ArrearsStatu>("ArrearsStatus");
                }
                // CreateObject on this set makes a new ArrearsStatu instance. The context does not
                // track it until it is passed to AddObject or Attach.
                return _ArrearsStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ArrearsStatu> _ArrearsStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ArticleStatu> ArticleStatus
        {
            get
            {
                if ((_ArticleStatus == null))
                {
                    // Type ArticleStatu, set ArticleStatus. The trailing s exists only in the name
                    // string and the property.
                    _ArticleStatus = base.CreateObjectSet<ArticleStatu>("ArticleStatus");
                }
                // Count() on the returned set runs a COUNT query in the database rather than
                // loading ArticleStatu rows.
                return _ArticleStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ArticleStatu> _ArticleStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAduitSorting> BalanceAduitSortings
        {
            get
            {
                if ((_BalanceAduitSortings == null))
                {
                    // BalanceAduitSortings is spelled this way in the type, the field, the
                    // property and the string. All four must change together or not at all.
                    _BalanceAduitSortings = base.CreateObjectSet<BalanceAduitSorting>("BalanceAduitSortings");
                }
                // By default, SaveChanges on this context writes the pending changes of every set
                // in one transaction. A BalanceAduitSorting added here therefore commits or rolls
                // back together with changes made through other sets.
                return _BalanceAduitSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAduitSorting> _BalanceAduitSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailAuditStatu> BalanceDetailAuditStatus
        {
            // BalanceDetailAuditStatus and BalanceAduitSortings spell the same word differently:
            // Audit here, Aduit there. Each string must keep its own spelling.
            get
            {
                if ((_BalanceDetailAuditStatus == null))
                {
                    // The string keeps the full BalanceDetailAuditStatus while the type drops the
                    // last letter. Do not align the two.
                    _BalanceDetailAuditStatus = base.CreateObjectSet<BalanceDetailAuditStatu>("BalanceDetailAuditStatus");
                }
                // If SaveChanges fails, entities added or changed through this set keep their
                // Added or Modified state, so a later SaveChanges on the same context tries the
                // same changes again.
                return _BalanceDetailAuditStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailAuditStatu> _BalanceDetailAuditStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailSortinf> BalanceDetailSortinfs
        {
            get
            {
                if ((_BalanceDetailSortinfs == null))
                {
                    // BalanceDetailSortinfs and BalanceDetailSortings, just below, are two
                    // separate entity sets with separate types, fields and name strings. Editing
                    // one spelling toward the other points this property at the other set, or at
                    // no set at all, so keep both exactly as written.
                    _BalanceDetailSortinfs = base.CreateObjectSet<BalanceDetailSortinf>("BalanceDetailSortinfs");
                }
                return _BalanceDetailSortinfs;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailSortinf> _BalanceDetailSortinfs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailSorting> BalanceDetailSortings
        {
            get
            {
                if ((_BalanceDetailSortings == null))
                {
                    // This set is distinct from BalanceDetailSortinfs above. Both properties must
                    // stay, each with its own field, because each caches a different ObjectSet.
                    _BalanceDetailSortings = base.CreateObjectSet<BalanceDetailSorting>("BalanceDetailSortings");
                }
                return _BalanceDetailSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailSorting> _BalanceDetailSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailType> BalanceDetailTypes
        {
            get
            {
                if ((_BalanceDetailTypes == null))
                {
                    // BalanceDetailTypes, BalanceIncomeTypes, BalancePayTypes and BalanceTypes are
                    // four separate sets. Pick the property by its exact name, not by prefix.
                    _BalanceDetailTypes = base.CreateObjectSet<BalanceDetailType>("BalanceDetailTypes");
                }
                // A query over this set needs an OrderBy before Skip and Take. LINQ to Entities
                // throws NotSupportedException for Skip on unsorted input.
                return _BalanceDetailTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailType> _BalanceDetailTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceIncomeType> BalanceIncomeTypes
        {
            get
            {
                if ((_BalanceIncomeTypes == null))
                {
                    // The string BalanceIncomeTypes is both the property name and the plain plural
                    // of BalanceIncomeType.
                    _BalanceIncomeTypes = base.CreateObjectSet<BalanceIncomeType>("BalanceIncomeTypes");
                }
                // Contains on a local list inside a Where over this set is translated to an SQL IN
                // list, so a very long list produces a very long statement.
                return _BalanceIncomeTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceIncomeType> _BalanceIncomeTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceMasterState> BalanceMasterStates
        {
            get
            {
                if ((_BalanceMasterStates == null))
                {
                    // BalanceMasterStates and BalanceModes just below are unrelated sets despite
                    // the shared Balance prefix.
                    _BalanceMasterStates = base.CreateObjectSet<BalanceMasterState>("BalanceMasterStates");
                }
                // A query over this set that calls a method with no SQL translation, such as most
                // custom methods, still compiles. It throws NotSupportedException only when it is
                // enumerated.
                return _BalanceMasterStates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceMasterState> _BalanceMasterStates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceMode> BalanceModes
        {
            get
            {
                if ((_BalanceModes == null))
                {
                    _BalanceModes = base.CreateObjectSet<BalanceMode>("BalanceModes");
                }
                // Include on a query over this set returns a new query that also loads the named
                // related entities. The cached set itself is left without the Include.
                return _BalanceModes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceMode> _BalanceModes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalancePayType> BalancePayTypes
        {
            get
            {
                if ((_BalancePayTypes == null))
                {
                    // BalancePayTypes uses Pay while BuyPaymentTypes uses Payment. Each string
                    // must keep its own word.
                    _BalancePayTypes = base.CreateObjectSet<BalancePayType>("BalancePayTypes");
                }
                // An ObjectResult from Execute on this set can be enumerated only once. To read
                // the rows a second time, enumerate the set or run a query again.
                return _BalancePayTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalancePayType> _BalancePayTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceType> BalanceTypes
        {
            get
            {
                if ((_BalanceTypes == null))
                {
                    _BalanceTypes = base.CreateObjectSet<BalanceType>("BalanceTypes");
                }
                // Entities read through this set stay tracked and are returned as the same
                // instances by later queries. Two queries that return the same key yield one
                // object, not two.
                return _BalanceTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceType> _BalanceTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Base_Dictionary> Base_Dictionary
        {
            // Base_Dictionary keeps an underscore in the property, field, type and string alike,
            // and the string must keep it as well.
            get
            {
                if ((_Base_Dictionary == null))
                {
                    // Base_Dictionary is singular in type, set and property alike. It is a
                    // different set from Dictionaries, whose type is Dictionary.
                    _Base_Dictionary = base.CreateObjectSet<Base_Dictionary>("Base_Dictionary");
                }
                // TryGetObjectByKey on the context checks tracked Base_Dictionary entities before
                // it queries the database. A plain query over this set always goes to the
                // database.
                return _Base_Dictionary;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Base_Dictionary> _Base_Dictionary;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Base_DicTionaryTypes> Base_DicTionaryTypes
        {
            get
            {
                if ((_Base_DicTionaryTypes == null))
                {
                    // Keep the mixed-case spelling Base_DicTionaryTypes. Type, set name and
                    // property all share it, and the string has to equal the model's set name as
                    // written.
                    _Base_DicTionaryTypes = base.CreateObjectSet<Base_DicTionaryTypes>("Base_DicTionaryTypes");
                }
                // Refresh on the context, given an entity from this set and a RefreshMode, reloads
                // that entity's values from the database. StoreWins discards local changes and
                // ClientWins keeps them.
                return _Base_DicTionaryTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Base_DicTionaryTypes> _Base_DicTionaryTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BoxType> BoxTypes
        {
            get
            {
                if ((_BoxTypes == null))
                {
                    // BoxTypes is a separate set from BoxUpStatus and DistributionServiceBoxes,
                    // and each string opens only the set it names.
                    _BoxTypes = base.CreateObjectSet<BoxType>("BoxTypes");
                }
                // ObjectSet implements IObjectSet<BoxType>, so code that only needs to query, add
                // or delete can take that interface instead of the whole context.
                return _BoxTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BoxType> _BoxTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BoxUpStatu> BoxUpStatus
        {
            get
            {
                if ((_BoxUpStatus == null))
                {
                    // Set BoxUpStatus, type BoxUpStatu. Only the string has to equal the model's
                    // set name.
                    _BoxUpStatus = base.CreateObjectSet<BoxUpStatu>("BoxUpStatus");
                }
                // With MergeOption set to NoTracking on a query over this set, each row becomes a
                // new object this context does not track. Reading the same key twice then gives
                // two instances.
                return _BoxUpStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BoxUpStatu> _BoxUpStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BusinessModel> BusinessModels
        {
            get
            {
                if ((_BusinessModels == null))
                {
                    // BusinessModels is the plain plural of BusinessModel. It shares no field with
                    // BusinessExpresses or the other Business* sets.
                    _BusinessModels = base.CreateObjectSet<BusinessModel>("BusinessModels");
                }
                // AddObject on this set puts the BusinessModel, and any new related objects
                // reachable from it, into the context in the Added state.
                return _BusinessModels;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BusinessModel> _BusinessModels;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BuyIncomeType> BuyIncomeTypes
        {
            get
            {
                if ((_BuyIncomeTypes == null))
                {
                    // BuyIncomeTypes is separate from BalanceIncomeTypes and IncomeTypes. Each has
                    // its own type and cached field.
                    _BuyIncomeTypes = base.CreateObjectSet<BuyIncomeType>("BuyIncomeTypes");
                }
                // Any() on the returned set sends an EXISTS query and reads no BuyIncomeType rows
                // into the context.
                return _BuyIncomeTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BuyIncomeType> _BuyIncomeTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BuyPaymentType> BuyPaymentTypes
        {
            get
            {
                if ((_BuyPaymentTypes == null))
                {
                    // BuyPaymentTypes is not the same set as BalancePayTypes.
                    _BuyPaymentTypes = base.CreateObjectSet<BuyPaymentType>("BuyPaymentTypes");
                }
                // A query over this set that projects into an anonymous or other non-entity type
                // returns plain objects. This context does not track them, and SaveChanges ignores
                // changes made to them.
                return _BuyPaymentTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BuyPaymentType> _BuyPaymentTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CanShowInHomePage> CanShowInHomePages
        {
            get
            {
                if ((_CanShowInHomePages == null))
                {
                    // The set name CanShowInHomePages is the plural of the type CanShowInHomePage.
                    // Keep the string in step with the model if the type is ever renamed there.
                    _CanShowInHomePages = base.CreateObjectSet<CanShowInHomePage>("CanShowInHomePages");
                }
                // A filter that uses a local variable captures the variable itself, so the query
                // over this set uses the value the variable holds when the query runs, not when
                // Where was called.
                return _CanShowInHomePages;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CanShowInHomePage> _CanShowInHomePages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CN2CNFreightTypes> CN2CNFreightTypes
        {
            // As with Suppliers2PurchaseOrder, the generic argument resolves to the type, not to
            // this property of the same name.
            get
            {
                if ((_CN2CNFreightTypes == null))
                {
                    // The type and the set share the plural name CN2CNFreightTypes. This is one of
                    // the few sets here whose generic argument ends in s.
                    _CN2CNFreightTypes = base.CreateObjectSet<CN2CNFreightTypes>("CN2CNFreightTypes");
                }
                // The field stays null until this property is read, so a context that never
                // touches this set never builds it.
                return _CN2CNFreightTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CN2CNFreightTypes> _CN2CNFreightTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CollectBoxStatu> CollectBoxStatus
        {
            get
            {
                if ((_CollectBoxStatus == null))
                {
                    // As with the other status sets, the string CollectBoxStatus and the type
                    // CollectBoxStatu differ by one letter, and each is correct as it stands.
                    _CollectBoxStatus = base.CreateObjectSet<CollectBoxStatu>("CollectBoxStatus");
                }
                // Rows from this set come back in no fixed order unless the query uses OrderBy.
                // Enumerating the set directly follows whatever order the database returns.
                return _CollectBoxStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CollectBoxStatu> _CollectBoxStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CommissionPaymentStatu> CommissionPaymentStatus
        {
            get
            {
                if ((_CommissionPaymentStatus == null))
                {
                    // CommissionPaymentStatus is the set name; CommissionPaymentStatu is the
                    // entity type. Renaming the property does not require touching the string.
                    _CommissionPaymentStatus = base.CreateObjectSet<CommissionPaymentStatu>("CommissionPaymentStatus");
                }
                // SaveChanges does not rebuild sets, so a reference to this set taken before
                // SaveChanges is still the one in use afterwards.
                return _CommissionPaymentStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CommissionPaymentStatu> _CommissionPaymentStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CommonMode> CommonModes
        {
            get
            {
                if ((_CommonModes == null))
                {
                    // CommonModes and CustomModes are different sets that differ by one word.
                    // Check which one a query needs.
                    _CommonModes = base.CreateObjectSet<CommonMode>("CommonModes");
                }
                return _CommonModes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CommonMode> _CommonModes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CompanyType> CompanyTypes
        {
            get
            {
                if ((_CompanyTypes == null))
                {
                    // The string must be the model's set name, which here is the plain plural of
                    // CompanyType.
                    _CompanyTypes = base.CreateObjectSet<CompanyType>("CompanyTypes");
                }
                return _CompanyTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CompanyType> _CompanyTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ComplainType> ComplainTypes
        {
            get
            {
                if ((_ComplainTypes == null))
                {
                    // ComplainTypes and ComplainWays below are two separate lookup sets.
                    _ComplainTypes = base.CreateObjectSet<ComplainType>("ComplainTypes");
                }
                // Each set is typed by its generic argument, so AddObject on ComplainTypes accepts
                // only ComplainType objects, and this is checked at compile time.
                return _ComplainTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ComplainType> _ComplainTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ComplainWay> ComplainWays
        {
            get
            {
                if ((_ComplainWays == null))
                {
                    // ComplainWays is the plain plural of ComplainWay in both the string and the
                    // property.
                    _ComplainWays = base.CreateObjectSet<ComplainWay>("ComplainWays");
                }
                return _ComplainWays;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ComplainWay> _ComplainWays;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Countries1> Countries1
        {
            get
            {
                if ((_Countries1 == null))
                {
                    // Countries1 is both the type and the set name. The trailing digit is part of
                    // the name the model expects.
                    _Countries1 = base.CreateObjectSet<Countries1>("Countries1");
                }
                return _Countries1;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Countries1> _Countries1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CouponConsumeRanx> CouponConsumeRanges
        {
            get
            {
                if ((_CouponConsumeRanges == null))
                {
                    // The set name CouponConsumeRanges and the type CouponConsumeRanx are spelled
                    // differently. The string, not the type name, selects the entity set, so it
                    // must match the model's set name and not be rebuilt from the type.
                    _CouponConsumeRanges = base.CreateObjectSet<CouponConsumeRanx>("CouponConsumeRanges");
                }
                // The type name CouponConsumeRanx cannot be turned back into this set name. To
                // find where the set is defined in the model, search for the string
                // CouponConsumeRanges.
                return _CouponConsumeRanges;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CouponConsumeRanx> _CouponConsumeRanges;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CouponSorting> CouponSortings
        {
            get
            {
                if ((_CouponSortings == null))
                {
                    // CouponSortings, CouponStatus and CouponTypes are three distinct sets. Each
                    // caches its own ObjectSet.
                    _CouponSortings = base.CreateObjectSet<CouponSorting>("CouponSortings");
                }
                return _CouponSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CouponSorting> _CouponSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CouponStatu> CouponStatus
        {
            get
            {
                if ((_CouponStatus == null))
                {
                    // CouponStatus and CouponStatu differ on purpose here: the first is the set,
                    // the second the type.
                    _CouponStatus = base.CreateObjectSet<CouponStatu>("CouponStatus");
                }
                return _CouponStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CouponStatu> _CouponStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CouponType> CouponTypes
        {
            get
            {
                if ((_CouponTypes == null))
                {
                    // CouponTypes is the plain plural of CouponType.
                    _CouponTypes = base.CreateObjectSet<CouponType>("CouponTypes");
                }
                return _CouponTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CouponType> _CouponTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCharacter> CustomerCharacters
        {
            get
            {
                if ((_CustomerCharacters == null))
                {
                    // The string CustomerCharacters is the plain plural of CustomerCharacter.
                    _CustomerCharacters = base.CreateObjectSet<CustomerCharacter>("CustomerCharacters");
                }
                return _CustomerCharacters;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCharacter> _CustomerCharacters;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerLoginAccountStatu> CustomerLoginAccountStatus
        {
            get
            {
                if ((_CustomerLoginAccountStatus == null))
                {
                    // The string CustomerLoginAccountStatus must stay the set name even though the
                    // type ends in Statu.
                    _CustomerLoginAccountStatus = base.CreateObjectSet<CustomerLoginAccountStatu>("CustomerLoginAccountStatus");
                }
                return _CustomerLoginAccountStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerLoginAccountStatu> _CustomerLoginAccountStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderConsumeSorting> CustomerOrderConsumeSortings
        {
            get
            {
                if ((_CustomerOrderConsumeSortings == null))
                {
                    // CustomerOrderConsumeSortings is separate from CustomerSortings further down,
                    // even though both are sorting sets for customers.
                    _CustomerOrderConsumeSortings = base.CreateObjectSet<CustomerOrderConsumeSorting>("CustomerOrderConsumeSortings");
                }
                return _CustomerOrderConsumeSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderConsumeSorting> _CustomerOrderConsumeSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderSource> CustomerOrderSources
        {
            get
            {
                if ((_CustomerOrderSources == null))
                {
                    // CustomerOrderSources and CustomerOrigins are separate sets, and this string
                    // selects only CustomerOrderSources.
                    _CustomerOrderSources = base.CreateObjectSet<CustomerOrderSource>("CustomerOrderSources");
                }
                return _CustomerOrderSources;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderSource> _CustomerOrderSources;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrigin> CustomerOrigins
        {
            get
            {
                if ((_CustomerOrigins == null))
                {
                    // CustomerOrigins is the plain plural of CustomerOrigin.
                    _CustomerOrigins = base.CreateObjectSet<CustomerOrigin>("CustomerOrigins");
                }
                return _CustomerOrigins;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrigin> _CustomerOrigins;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerProfile> CustomerProfiles
        {
            get
            {
                if ((_CustomerProfiles == null))
                {
                    // CustomerProfiles is separate from UserProfiles, and each has its own type
                    // and name string.
                    _CustomerProfiles = base.CreateObjectSet<CustomerProfile>("CustomerProfiles");
                }
                return _CustomerProfiles;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerProfile> _CustomerProfiles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerSorting> CustomerSortings
        {
            get
            {
                if ((_CustomerSortings == null))
                {
                    // The string CustomerSortings is the plain plural of CustomerSorting.
                    _CustomerSortings = base.CreateObjectSet<CustomerSorting>("CustomerSortings");
                }
                return _CustomerSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerSorting> _CustomerSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerType> CustomerTypes
        {
            get
            {
                if ((_CustomerTypes == null))
                {
                    // CustomerTypes and CustomTypes further down are different sets. The names
                    // differ only by "er".
                    _CustomerTypes = base.CreateObjectSet<CustomerType>("CustomerTypes");
                }
                return _CustomerTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerType> _CustomerTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomKind> CustomKinds
        {
            get
            {
                if ((_CustomKinds == null))
                {
                    // CustomKinds is the plain plural of CustomKind.
                    _CustomKinds = base.CreateObjectSet<CustomKind>("CustomKinds");
                }
                return _CustomKinds;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomKind> _CustomKinds;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomMasterState> CustomMasterStates
        {
            get
            {
                if ((_CustomMasterStates == null))
                {
                    // CustomMasterStates is separate from BalanceMasterStates. Each string selects
                    // its own set.
                    _CustomMasterStates = base.CreateObjectSet<CustomMasterState>("CustomMasterStates");
                }
                return _CustomMasterStates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomMasterState> _CustomMasterStates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomMode> CustomModes
        {
            get
            {
                if ((_CustomModes == null))
                {
                    // CustomModes is the plain plural of CustomMode.
                    _CustomModes = base.CreateObjectSet<CustomMode>("CustomModes");
                }
                return _CustomModes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomMode> _CustomModes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomType> CustomTypes
        {
            get
            {
                if ((_CustomTypes == null))
                {
                    // CustomTypes, CustomKinds and CustomModes are three distinct sets.
                    _CustomTypes = base.CreateObjectSet<CustomType>("CustomTypes");
                }
                return _CustomTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomType> _CustomTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DataReason> DataReasons
        {
            get
            {
                if ((_DataReasons == null))
                {
                    // DataReasons and DataRecordTypes below share a prefix but are unrelated sets.
                    _DataReasons = base.CreateObjectSet<DataReason>("DataReasons");
                }
                return _DataReasons;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DataReason> _DataReasons;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DataRecordType> DataRecordTypes
        {
            get
            {
                if ((_DataRecordTypes == null))
                {
                    // DataRecordTypes is the plain plural of DataRecordType.
                    _DataRecordTypes = base.CreateObjectSet<DataRecordType>("DataRecordTypes");
                }
                return _DataRecordTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DataRecordType> _DataRecordTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DeliveryPlaceType> DeliveryPlaceTypes
        {
            get
            {
                if ((_DeliveryPlaceTypes == null))
                {
                    // DeliveryPlaceTypes is the plural of the type DeliveryPlaceType.
                    _DeliveryPlaceTypes = base.CreateObjectSet<DeliveryPlaceType>("DeliveryPlaceTypes");
                }
                return _DeliveryPlaceTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DeliveryPlaceType> _DeliveryPlaceTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Dictionary> Dictionaries
        {
            get
            {
                if ((_Dictionaries == null))
                {
                    // Dictionary with no type arguments names the entity type in this namespace.
                    // The generic collection Dictionary<TKey, TValue> has a different arity, so
                    // both can be in scope together without ambiguity.
                    _Dictionaries = base.CreateObjectSet<Dictionary>("Dictionaries");
                }
                return _Dictionaries;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Dictionary> _Dictionaries;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DiscountType> DiscountTypes
        {
            get
            {
                if ((_DiscountTypes == null))
                {
                    // DiscountTypes is separate from CouponTypes. Each set has its own cached
                    // field.
                    _DiscountTypes = base.CreateObjectSet<DiscountType>("DiscountTypes");
                }
                return _DiscountTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DiscountType> _DiscountTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DispatchOrderState> DispatchOrderStates
        {
            get
            {
                if ((_DispatchOrderStates == null))
                {
                    // DispatchOrderStates is separate from the express order status sets.
                    _DispatchOrderStates = base.CreateObjectSet<DispatchOrderState>("DispatchOrderStates");
                }
                return _DispatchOrderStates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DispatchOrderState> _DispatchOrderStates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DocumentItemType> DocumentItemTypes
        {
            get
            {
                if ((_DocumentItemTypes == null))
                {
                    // DocumentItemTypes and DocumentTypes below are separate sets. A query over
                    // one never returns rows of the other.
                    _DocumentItemTypes = base.CreateObjectSet<DocumentItemType>("DocumentItemTypes");
                }
                return _DocumentItemTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DocumentItemType> _DocumentItemTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DocumentType> DocumentTypes
        {
            get
            {
                if ((_DocumentTypes == null))
                {
                    // DocumentTypes is the plain plural of DocumentType.
                    _DocumentTypes = base.CreateObjectSet<DocumentType>("DocumentTypes");
                }
                return _DocumentTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DocumentType> _DocumentTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Duty> Duties
        {
            get
            {
                if ((_Duties == null))
                {
                    // The set name Duties is the plural of the type Duty with the y changed to
                    // ies. It is not formed by adding an s.
                    _Duties = base.CreateObjectSet<Duty>("Duties");
                }
                return _Duties;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Duty> _Duties;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EducationDegree> EducationDegrees
        {
            get
            {
                if ((_EducationDegrees == null))
                {
                    // EducationDegrees is the plural of the type EducationDegree.
                    _EducationDegrees = base.CreateObjectSet<EducationDegree>("EducationDegrees");
                }
                return _EducationDegrees;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EducationDegree> _EducationDegrees;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EirType> EirTypes
        {
            get
            {
                if ((_EirTypes == null))
                {
                    // EirTypes keeps its spelling as written, in the type and the string alike.
                    _EirTypes = base.CreateObjectSet<EirType>("EirTypes");
                }
                return _EirTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EirType> _EirTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EmployeementMode> EmployeementModes
        {
            get
            {
                if ((_EmployeementModes == null))
                {
                    // EmployeementModes shares the spelling Employeement with EmployeementStatus.
                    // Both strings must keep it.
                    _EmployeementModes = base.CreateObjectSet<EmployeementMode>("EmployeementModes");
                }
                return _EmployeementModes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EmployeementMode> _EmployeementModes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EmployeementStatu> EmployeementStatus
        {
            get
            {
                if ((_EmployeementStatus == null))
                {
                    // Set EmployeementStatus, type EmployeementStatu. Both keep the spelling
                    // Employeement, which is also used by EmployeementModes.
                    _EmployeementStatus = base.CreateObjectSet<EmployeementStatu>("EmployeementStatus");
                }
                return _EmployeementStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EmployeementStatu> _EmployeementStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExceptionType> ExceptionTypes
        {
            get
            {
                if ((_ExceptionTypes == null))
                {
                    // ExceptionType here is the entity type in this namespace, not a .NET
                    // exception class, and the set holds its rows.
                    _ExceptionTypes = base.CreateObjectSet<ExceptionType>("ExceptionTypes");
                }
                return _ExceptionTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExceptionType> _ExceptionTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExchangeDirection> ExchangeDirections
        {
            get
            {
                if ((_ExchangeDirections == null))
                {
                    // ExchangeDirections and ExchangeRateLevels below are independent sets.
                    _ExchangeDirections = base.CreateObjectSet<ExchangeDirection>("ExchangeDirections");
                }
                return _ExchangeDirections;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExchangeDirection> _ExchangeDirections;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExchangeRateLevel> ExchangeRateLevels
        {
            get
            {
                if ((_ExchangeRateLevels == null))
                {
                    // ExchangeRateLevels is the plain plural of ExchangeRateLevel.
                    _ExchangeRateLevels = base.CreateObjectSet<ExchangeRateLevel>("ExchangeRateLevels");
                }
                return _ExchangeRateLevels;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExchangeRateLevel> _ExchangeRateLevels;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExportObject> ExportObjects
        {
            get
            {
                if ((_ExportObjects == null))
                {
                    // ExportObjects is the plural of the type ExportObject.
                    _ExportObjects = base.CreateObjectSet<ExportObject>("ExportObjects");
                }
                return _ExportObjects;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExportObject> _ExportObjects;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressFreightType> ExpressFreightTypes
        {
            get
            {
                if ((_ExpressFreightTypes == null))
                {
                    // ExpressFreightTypes, ItemFreightTypes and CN2CNFreightTypes are three
                    // different freight-type sets.
                    _ExpressFreightTypes = base.CreateObjectSet<ExpressFreightType>("ExpressFreightTypes");
                }
                return _ExpressFreightTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressFreightType> _ExpressFreightTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrderItemStatu> ExpressOrderItemStatus
        {
            get
            {
                if ((_ExpressOrderItemStatus == null))
                {
                    // ExpressOrderItemStatus and ExpressOrderItemStockStatus below are separate
                    // sets. Each string picks only its own set.
                    _ExpressOrderItemStatus = base.CreateObjectSet<ExpressOrderItemStatu>("ExpressOrderItemStatus");
                }
                return _ExpressOrderItemStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrderItemStatu> _ExpressOrderItemStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrderItemStockStatu> ExpressOrderItemStockStatus
        {
            get
            {
                if ((_ExpressOrderItemStockStatus == null))
                {
                    // This string adds Stock to the ExpressOrderItemStatus name. Dropping that
                    // word would silently point this property at the other set's name, and the
                    // generic type would then no longer match it.
                    _ExpressOrderItemStockStatus = base.CreateObjectSet<ExpressOrderItemStockStatu>("ExpressOrderItemStockStatus");
                }
                return _ExpressOrderItemStockStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrderItemStockStatu> _ExpressOrderItemStockStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrdersSorting> ExpressOrdersSortings
        {
            get
            {
                if ((_ExpressOrdersSortings == null))
                {
                    // The set name ExpressOrdersSortings keeps Orders in the plural inside the
                    // name. Keep that spelling in the string.
                    _ExpressOrdersSortings = base.CreateObjectSet<ExpressOrdersSorting>("ExpressOrdersSortings");
                }
                return _ExpressOrdersSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrdersSorting> _ExpressOrdersSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrderStatu> ExpressOrderStatus
        {
            get
            {
                if ((_ExpressOrderStatus == null))
                {
                    // ExpressOrderStatus is the order-level set. ExpressOrderItemStatus above is a
                    // different set with its own type.
                    _ExpressOrderStatus = base.CreateObjectSet<ExpressOrderStatu>("ExpressOrderStatus");
                }
                return _ExpressOrderStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrderStatu> _ExpressOrderStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOwnerStatu> ExpressOwnerStatus
        {
            get
            {
                if ((_ExpressOwnerStatus == null))
                {
                    // Set ExpressOwnerStatus, type ExpressOwnerStatu. The string is what
                    // CreateObjectSet resolves.
                    _ExpressOwnerStatus = base.CreateObjectSet<ExpressOwnerStatu>("ExpressOwnerStatus");
                }
                return _ExpressOwnerStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOwnerStatu> _ExpressOwnerStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPackageStatu> ExpressPackageStatus
        {
            get
            {
                if ((_ExpressPackageStatus == null))
                {
                    // Set ExpressPackageStatus, type ExpressPackageStatu. Keep the two spellings
                    // independent.
                    _ExpressPackageStatus = base.CreateObjectSet<ExpressPackageStatu>("ExpressPackageStatus");
                }
                return _ExpressPackageStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPackageStatu> _ExpressPackageStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FailureReasonType> FailureReasonTypes
        {
            get
            {
                if ((_FailureReasonTypes == null))
                {
                    // FailureReasonTypes is a separate set from DataReasons. Each is cached in its
                    // own field.
                    _FailureReasonTypes = base.CreateObjectSet<FailureReasonType>("FailureReasonTypes");
                }
                return _FailureReasonTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FailureReasonType> _FailureReasonTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FileType> FileTypes
        {
            get
            {
                if ((_FileTypes == null))
                {
                    // FileTypes is the plural of the type FileType, and the string selects the set
                    // of that name.
                    _FileTypes = base.CreateObjectSet<FileType>("FileTypes");
                }
                return _FileTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FileType> _FileTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceCreateType> FinanceCreateTypes
        {
            get
            {
                if ((_FinanceCreateTypes == null))
                {
                    // FinanceCreateTypes is separate from FinanceFeeTypes below.
                    _FinanceCreateTypes = base.CreateObjectSet<FinanceCreateType>("FinanceCreateTypes");
                }
                return _FinanceCreateTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceCreateType> _FinanceCreateTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceFeeStatu> FinanceFeeStatus
        {
            get
            {
                if ((_FinanceFeeStatus == null))
                {
                    // FinanceFeeStatus and FinanceFeeTypes further down are different sets, even
                    // though both describe finance fees.
                    _FinanceFeeStatus = base.CreateObjectSet<FinanceFeeStatu>("FinanceFeeStatus");
                }
                return _FinanceFeeStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceFeeStatu> _FinanceFeeStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceFeeType> FinanceFeeTypes
        {
            get
            {
                if ((_FinanceFeeTypes == null))
                {
                    // FinanceFeeTypes pairs by name with FinanceFeeStatus above, but each is its
                    // own set.
                    _FinanceFeeTypes = base.CreateObjectSet<FinanceFeeType>("FinanceFeeTypes");
                }
                return _FinanceFeeTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceFeeType> _FinanceFeeTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceWithholdAuditStatu> FinanceWithholdAuditStatus
        {
            get
            {
                if ((_FinanceWithholdAuditStatus == null))
                {
                    // Set FinanceWithholdAuditStatus, type FinanceWithholdAuditStatu. The string
                    // must equal the model's set name letter for letter.
                    _FinanceWithholdAuditStatus = base.CreateObjectSet<FinanceWithholdAuditStatu>("FinanceWithholdAuditStatus");
                }
                return _FinanceWithholdAuditStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceWithholdAuditStatu> _FinanceWithholdAuditStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FreightCalculateMode> FreightCalculateModes
        {
            get
            {
                if ((_FreightCalculateModes == null))
                {
                    // FreightCalculateModes is not the same set as
                    // GoodsCategoryFreightCalculateTypes.
                    _FreightCalculateModes = base.CreateObjectSet<FreightCalculateMode>("FreightCalculateModes");
                }
                return _FreightCalculateModes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FreightCalculateMode> _FreightCalculateModes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FreightRecordStatu> FreightRecordStatus
        {
            get
            {
                if ((_FreightRecordStatus == null))
                {
                    // Set FreightRecordStatus, type FreightRecordStatu.
                    _FreightRecordStatus = base.CreateObjectSet<FreightRecordStatu>("FreightRecordStatus");
                }
                return _FreightRecordStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FreightRecordStatu> _FreightRecordStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FuelType> FuelTypes
        {
            get
            {
                if ((_FuelTypes == null))
                {
                    // FuelTypes is separate from the freight-type sets.
                    _FuelTypes = base.CreateObjectSet<FuelType>("FuelTypes");
                }
                return _FuelTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FuelType> _FuelTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<GoodsCategoryFreightCalculateType> GoodsCategoryFreightCalculateTypes
        {
            get
            {
                if ((_GoodsCategoryFreightCalculateTypes == null))
                {
                    // This is the longest set name here. The string must match the model in full;
                    // a shortened form throws on first read.
                    _GoodsCategoryFreightCalculateTypes = base.CreateObjectSet<GoodsCategoryFreightCalculateType>("GoodsCategoryFreightCalculateTypes");
                }
                return _GoodsCategoryFreightCalculateTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<GoodsCategoryFreightCalculateType> _GoodsCategoryFreightCalculateTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<GoodType> GoodTypes
        {
            get
            {
                if ((_GoodTypes == null))
                {
                    // GoodTypes, not GoodsTypes. The string follows the type name GoodType.
                    _GoodTypes = base.CreateObjectSet<GoodType>("GoodTypes");
                }
                return _GoodTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<GoodType> _GoodTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<GTCPickUpType> GTCPickUpTypes
        {
            get
            {
                if ((_GTCPickUpTypes == null))
                {
                    // GTCPickUpTypes keeps its capital letters as written, in both the type and
                    // the string.
                    _GTCPickUpTypes = base.CreateObjectSet<GTCPickUpType>("GTCPickUpTypes");
                }
                return _GTCPickUpTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<GTCPickUpType> _GTCPickUpTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<HealthStatu> HealthStatus
        {
            get
            {
                if ((_HealthStatus == null))
                {
                    // Set HealthStatus, type HealthStatu. Only the set name ends in s.
                    _HealthStatus = base.CreateObjectSet<HealthStatu>("HealthStatus");
                }
                return _HealthStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<HealthStatu> _HealthStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<HotProductSorting> HotProductSortings
        {
            get
            {
                if ((_HotProductSortings == null))
                {
                    // HotProductSortings is one of several sorting lookup sets. Each is read
                    // through its own property.
                    _HotProductSortings = base.CreateObjectSet<HotProductSorting>("HotProductSortings");
                }
                return _HotProductSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<HotProductSorting> _HotProductSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<IncomeMode> IncomeModes
        {
            get
            {
                if ((_IncomeModes == null))
                {
                    // IncomeModes is separate from CommonModes and CustomModes.
                    _IncomeModes = base.CreateObjectSet<IncomeMode>("IncomeModes");
                }
                return _IncomeModes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<IncomeMode> _IncomeModes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<IncomeStatu> IncomeStatus
        {
            get
            {
                if ((_IncomeStatus == null))
                {
                    // IncomeStatus, IncomeModes and IncomeTypes are three separate sets. None of
                    // them is a view of another.
                    _IncomeStatus = base.CreateObjectSet<IncomeStatu>("IncomeStatus");
                }
                return _IncomeStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<IncomeStatu> _IncomeStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<IncomeType> IncomeTypes
        {
            get
            {
                if ((_IncomeTypes == null))
                {
                    // IncomeTypes is separate from BalanceIncomeTypes and BuyIncomeTypes.
                    _IncomeTypes = base.CreateObjectSet<IncomeType>("IncomeTypes");
                }
                return _IncomeTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<IncomeType> _IncomeTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InspectionType> InspectionTypes
        {
            get
            {
                if ((_InspectionTypes == null))
                {
                    // InspectionTypes and InsureTypes below are unrelated sets.
                    _InspectionTypes = base.CreateObjectSet<InspectionType>("InspectionTypes");
                }
                return _InspectionTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InspectionType> _InspectionTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InStockStatu> InStockStatus
        {
            get
            {
                if ((_InStockStatus == null))
                {
                    // Note the capital S in InStockStatus. The string has to equal the model's set
                    // name as written, and the type InStockStatu shares that casing.
                    _InStockStatus = base.CreateObjectSet<InStockStatu>("InStockStatus");
                }
                return _InStockStatus;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InStockStatu> _InStockStatus;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InsureType> InsureTypes
        {
            get
            {
                if ((_InsureTypes == null))
                {
                    // InsureTypes is the plain plural of InsureType. InsurancePriceRules, further
                    // down, is a separate set.
                    _InsureTypes = base.CreateObjectSet<InsureType>("InsureTypes");
                }
                return _InsureTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InsureType> _InsureTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<IsSatisfaction> IsSatisfactions
        {
            get
            {
                if ((_IsSatisfactions == null))
                {
                    // IsSatisfactions is the plural of the type IsSatisfaction. The string keeps
                    // that form.
                    _IsSatisfactions = base.CreateObjectSet<IsSatisfaction>("IsSatisfactions");
                }
                return _IsSatisfactions;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<IsSatisfaction> _IsSatisfactions;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ItemFreightType> ItemFreightTypes
        {
            get
            {
                if ((_ItemFreightTypes == null))
                {
                    // ItemFreightTypes is separate from ExpressFreightTypes.
                    _ItemFreightTypes = base.CreateObjectSet<ItemFreightType>("ItemFreightTypes");
                }
                return _ItemFreightTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ItemFreightType> _ItemFreightTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ItemSorting> ItemSortings
        {
            get
            {
                if ((_ItemSortings == null))
                {
                    // ItemSortings is separate from ExpressOrdersSortings and the other sorting
                    // sets.
                    _ItemSortings = base.CreateObjectSet<ItemSorting>("ItemSortings");
                }
                return _ItemSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ItemSorting> _ItemSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<JobTitle> JobTitles
        {
            get
            {
                if ((_JobTitles == null))
                {
                    // JobTitles, Duties and EducationDegrees are separate sets.
                    _JobTitles = base.CreateObjectSet<JobTitle>("JobTitles");
                }
                return _JobTitles;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<JobTitle> _JobTitles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LoadingType> LoadingTypes
        {
            get
            {
                if ((_LoadingTypes == null))
                {
                    // LoadingTypes is the plural of the type LoadingType.
                    _LoadingTypes = base.CreateObjectSet<LoadingType>("LoadingTypes");
                }
                return _LoadingTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LoadingType> _LoadingTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LoanState> LoanStates
        {
            get
            {
                if ((_LoanStates == null))
                {
                    // LoanStates and LoanTypes below are two sets. Each is created on its own
                    // first read.
                    _LoanStates = base.CreateObjectSet<LoanState>("LoanStates");
                }
                return _LoanStates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LoanState> _LoanStates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LoanType> LoanTypes
        {
            get
            {
                // Like every set here, LoanTypes is built once per context and reused. A new
                // context builds it again.
                if ((_LoanTypes == null))
                {
                    // LoanTypes is the plain plural of LoanType.
                    _LoanTypes = base.CreateObjectSet<LoanType>("LoanTypes");
                }
                return _LoanTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LoanType> _LoanTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LocationType> LocationTypes
        {
            get
            {
                if ((_LocationTypes == null))
                {
                    // LocationTypes is separate from DeliveryPlaceTypes.
                    _LocationTypes = base.CreateObjectSet<LocationType>("LocationTypes");
                }
                return _LocationTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LocationType> _LocationTypes;

    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbnormalOperationRecord> AbnormalOperationRecords
        {
            get
            {
                if ((_AbnormalOperationRecords == null))
                {
                    // AbnormalOperationRecords is the plain plural of AbnormalOperationRecord.
                    _AbnormalOperationRecords = base.CreateObjectSet<AbnormalOperationRecord>("AbnormalOperationRecords");
                }
                // The set can grow without limit, and enumerating it with no filter reads every
                // row. A query with OrderBy and Take limits how many rows are sent back.
                return _AbnormalOperationRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbnormalOperationRecord> _AbnormalOperationRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadReceiveFee> AbroadReceiveFees
        {
            get
            {
                if ((_AbroadReceiveFees == null))
                {
                    // AbroadReceiveFees is the plain plural of AbroadReceiveFee.
                    // AbroadReceiveRecords, just below, is a separate set.
                    _AbroadReceiveFees = base.CreateObjectSet<AbroadReceiveFee>("AbroadReceiveFees");
                }
                // Sum over a non-nullable column of an empty result from this set throws
                // InvalidOperationException, because SQL returns NULL for it. Casting the column
                // to a nullable type first yields null instead.
                return _AbroadReceiveFees;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadReceiveFee> _AbroadReceiveFees;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadReceiveRecord> AbroadReceiveRecords
        {
            get
            {
                if ((_AbroadReceiveRecords == null))
                {
                    // AbroadReceiveRecords is the plain plural of AbroadReceiveRecord.
                    _AbroadReceiveRecords = base.CreateObjectSet<AbroadReceiveRecord>("AbroadReceiveRecords");
                }
                return _AbroadReceiveRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadReceiveRecord> _AbroadReceiveRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadStockInventory> AbroadStockInventories
        {
            get
            {
                if ((_AbroadStockInventories == null))
                {
                    // The set name changes the final y of AbroadStockInventory to ies. Adding a
                    // plain s gives a name that throws on first read.
                    _AbroadStockInventories = base.CreateObjectSet<AbroadStockInventory>("AbroadStockInventories");
                }
                // Entities read here and in AbroadStockInventoryDetails come from the same
                // context, so a query joining the two sets runs as one statement.
                return _AbroadStockInventories;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadStockInventory> _AbroadStockInventories;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadStockInventoryDetail> AbroadStockInventoryDetails
        {
            get
            {
                if ((_AbroadStockInventoryDetails == null))
                {
                    // AbroadStockInventoryDetails is the plain plural of
                    // AbroadStockInventoryDetail. Unlike AbroadStockInventories above, the y is
                    // not changed here.
                    _AbroadStockInventoryDetails = base.CreateObjectSet<AbroadStockInventoryDetail>("AbroadStockInventoryDetails");
                }
                return _AbroadStockInventoryDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadStockInventoryDetail> _AbroadStockInventoryDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadStockOutCardRecord> AbroadStockOutCardRecords
        {
            get
            {
                if ((_AbroadStockOutCardRecords == null))
                {
                    // AbroadStockOutCardRecords is the plain plural of AbroadStockOutCardRecord.
                    _AbroadStockOutCardRecords = base.CreateObjectSet<AbroadStockOutCardRecord>("AbroadStockOutCardRecords");
                }
                return _AbroadStockOutCardRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadStockOutCardRecord> _AbroadStockOutCardRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferBoxRecord> AbroadTransferBoxRecords
        {
            get
            {
                if ((_AbroadTransferBoxRecords == null))
                {
                    // AbroadTransferBoxRecords is the plain plural of AbroadTransferBoxRecord.
                    _AbroadTransferBoxRecords = base.CreateObjectSet<AbroadTransferBoxRecord>("AbroadTransferBoxRecords");
                }
                return _AbroadTransferBoxRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferBoxRecord> _AbroadTransferBoxRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferLoadCarDetail> AbroadTransferLoadCarDetails
        {
            get
            {
                if ((_AbroadTransferLoadCarDetails == null))
                {
                    // AbroadTransferLoadCarDetails and AbroadTransferLoadCarRecords, just below,
                    // differ only in their last word. Each string opens its own set.
                    _AbroadTransferLoadCarDetails = base.CreateObjectSet<AbroadTransferLoadCarDetail>("AbroadTransferLoadCarDetails");
                }
                // By default, rows added through this set and through AbroadTransferLoadCarRecords
                // are written by the same SaveChanges, in one transaction.
                return _AbroadTransferLoadCarDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferLoadCarDetail> _AbroadTransferLoadCarDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferLoadCarRecord> AbroadTransferLoadCarRecords
        {
            get
            {
                if ((_AbroadTransferLoadCarRecords == null))
                {
                    // AbroadTransferLoadCarRecords is the plain plural of
                    // AbroadTransferLoadCarRecord.
                    _AbroadTransferLoadCarRecords = base.CreateObjectSet<AbroadTransferLoadCarRecord>("AbroadTransferLoadCarRecords");
                }
                // Entity Framework orders the insert commands that SaveChanges sends using the
                // model's relationships, not the order in which AddObject was called on this set
                // and its neighbours.
                return _AbroadTransferLoadCarRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferLoadCarRecord> _AbroadTransferLoadCarRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferReleaseImage> AbroadTransferReleaseImages
        {
            get
            {
                if ((_AbroadTransferReleaseImages == null))
                {
                    // AbroadTransferReleaseImages is the plain plural of
                    // AbroadTransferReleaseImage.
                    _AbroadTransferReleaseImages = base.CreateObjectSet<AbroadTransferReleaseImage>("AbroadTransferReleaseImages");
                }
                // Reading whole entities loads every mapped column. A query that projects with
                // Select reads only the columns it names.
                return _AbroadTransferReleaseImages;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransferReleaseImage> _AbroadTransferReleaseImages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransportationRoute> AbroadTransportationRoutes
        {
            get
            {
                if ((_AbroadTransportationRoutes == null))
                {
                    // AbroadTransportationRoutes is the plain plural of AbroadTransportationRoute.
                    _AbroadTransportationRoutes = base.CreateObjectSet<AbroadTransportationRoute>("AbroadTransportationRoutes");
                }
                return _AbroadTransportationRoutes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AbroadTransportationRoute> _AbroadTransportationRoutes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AccountSession> AccountSessions
        {
            get
            {
                if ((_AccountSessions == null))
                {
                    // AccountSessions is the plain plural of AccountSession.
                    _AccountSessions = base.CreateObjectSet<AccountSession>("AccountSessions");
                }
                // ObjectSet's Context property returns the ErpEntities instance that built this
                // set, so code handed only the set can still reach SaveChanges.
                return _AccountSessions;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AccountSession> _AccountSessions;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Agent2FreightRules> Agent2FreightRules
        {
            get
            {
                // The type itself is named Agent2FreightRules, in the plural, and the set has the
                // same name. The generic argument resolves to that type, not to this property of
                // the same name.
                if ((_Agent2FreightRules == null))
                {
                    // Compare Customer2AgentFreightRules, whose type is singular while its set
                    // name is plural. In this set both forms are identical.
                    _Agent2FreightRules = base.CreateObjectSet<Agent2FreightRules>("Agent2FreightRules");
                }
                return _Agent2FreightRules;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Agent2FreightRules> _Agent2FreightRules;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Agent2FreightTemplatePriceDetails> Agent2FreightTemplatePriceDetails
        {
            get
            {
                if ((_Agent2FreightTemplatePriceDetails == null))
                {
                    // Type, set name and property are all Agent2FreightTemplatePriceDetails, so
                    // all three change together or not at all.
                    _Agent2FreightTemplatePriceDetails = base.CreateObjectSet<Agent2FreightTemplatePriceDetails>("Agent2FreightTemplatePriceDetails");
                }
                // Queries over this set can use a local list in Contains, which becomes an SQL IN
                // clause. An empty list matches no rows.
                return _Agent2FreightTemplatePriceDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Agent2FreightTemplatePriceDetails> _Agent2FreightTemplatePriceDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AgentCustomerCombine> AgentCustomerCombines
        {
            get
            {
                if ((_AgentCustomerCombines == null))
                {
                    // AgentCustomerCombines is the plain plural of AgentCustomerCombine.
                    _AgentCustomerCombines = base.CreateObjectSet<AgentCustomerCombine>("AgentCustomerCombines");
                }
                return _AgentCustomerCombines;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AgentCustomerCombine> _AgentCustomerCombines;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AgentFreightTemplate> AgentFreightTemplates
        {
            get
            {
                if ((_AgentFreightTemplates == null))
                {
                    // AgentFreightTemplates is the plain plural of AgentFreightTemplate, and the
                    // set is separate from Agent2FreightTemplatePriceDetails.
                    _AgentFreightTemplates = base.CreateObjectSet<AgentFreightTemplate>("AgentFreightTemplates");
                }
                return _AgentFreightTemplates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AgentFreightTemplate> _AgentFreightTemplates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AgentSettlementFeeRateDetail> AgentSettlementFeeRateDetails
        {
            get
            {
                if ((_AgentSettlementFeeRateDetails == null))
                {
                    // AgentSettlementFeeRateDetails is the plain plural of
                    // AgentSettlementFeeRateDetail.
                    _AgentSettlementFeeRateDetails = base.CreateObjectSet<AgentSettlementFeeRateDetail>("AgentSettlementFeeRateDetails");
                }
                // Max or Min over a non-nullable column of an empty query on this set throws
                // InvalidOperationException, because the SQL result is NULL. Casting to a nullable
                // type gives null instead.
                return _AgentSettlementFeeRateDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AgentSettlementFeeRateDetail> _AgentSettlementFeeRateDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Agents2SettlementCustomer> Agents2SettlementCustomer
        {
            get
            {
                if ((_Agents2SettlementCustomer == null))
                {
                    // The set name keeps Agents in the plural and Customer in the singular,
                    // exactly as the type does.
                    _Agents2SettlementCustomer = base.CreateObjectSet<Agents2SettlementCustomer>("Agents2SettlementCustomer");
                }
                // Two contexts can each add a row with the same key through this set without
                // error. The conflict shows only at SaveChanges, which then throws an
                // UpdateException.
                return _Agents2SettlementCustomer;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Agents2SettlementCustomer> _Agents2SettlementCustomer;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AlibabaPurchaseTradeSyncTrace> AlibabaPurchaseTradeSyncTraces
        {
            get
            {
                if ((_AlibabaPurchaseTradeSyncTraces == null))
                {
                    _AlibabaPurchaseTradeSyncTraces = base.CreateObjectSet<AlibabaPurchaseTradeSyncTrace>("AlibabaPurchaseTradeSyncTraces");
                }
                return _AlibabaPurchaseTradeSyncTraces;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AlibabaPurchaseTradeSyncTrace> _AlibabaPurchaseTradeSyncTraces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AsyncProcessingRecord> AsyncProcessingRecords
        {
            get
            {
                if ((_AsyncProcessingRecords == null))
                {
                    // AsyncProcessingRecords is the plain plural of AsyncProcessingRecord.
                    _AsyncProcessingRecords = base.CreateObjectSet<AsyncProcessingRecord>("AsyncProcessingRecords");
                }
                // ObjectStateManager.GetObjectStateEntries on the context lists the pending Added,
                // Modified or Deleted entities of this set and all the others before SaveChanges
                // runs.
                return _AsyncProcessingRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AsyncProcessingRecord> _AsyncProcessingRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<AsyncWorkerSetting> AsyncWorkerSettings
        {
            get
            {
                if ((_AsyncWorkerSettings == null))
                {
                    // AsyncWorkerSettings is the plain plural of AsyncWorkerSetting.
                    _AsyncWorkerSettings = base.CreateObjectSet<AsyncWorkerSetting>("AsyncWorkerSettings");
                }
                // A setting row changed in the database after this context loaded it keeps its old
                // values here until Refresh is called or a query runs with a merge option that
                // overwrites them.
                return _AsyncWorkerSettings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<AsyncWorkerSetting> _AsyncWorkerSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Box> BalanceAudit2Boxes
        {
            get
            {
                if ((_BalanceAudit2Boxes == null))
                {
                    // The set name adds es to BalanceAudit2Box, giving BalanceAudit2Boxes. A plain
                    // s gives a name the model does not contain.
                    _BalanceAudit2Boxes = base.CreateObjectSet<BalanceAudit2Box>("BalanceAudit2Boxes");
                }
                return _BalanceAudit2Boxes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Box> _BalanceAudit2Boxes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Business> BalanceAudit2Business
        {
            get
            {
                if ((_BalanceAudit2Business == null))
                {
                    // BalanceAudit2Business is the same in the type and the set name, with no
                    // plural added.
                    _BalanceAudit2Business = base.CreateObjectSet<BalanceAudit2Business>("BalanceAudit2Business");
                }
                return _BalanceAudit2Business;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Business> _BalanceAudit2Business;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Details> BalanceAudit2Details
        {
            get
            {
                if ((_BalanceAudit2Details == null))
                {
                    // Type and set share the name BalanceAudit2Details. The generic argument
                    // resolves to the type, not to this property.
                    _BalanceAudit2Details = base.CreateObjectSet<BalanceAudit2Details>("BalanceAudit2Details");
                }
                // By default, SaveChanges sends one command per added, changed or deleted row, so
                // a batch of details added here produces that many commands.
                return _BalanceAudit2Details;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Details> _BalanceAudit2Details;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Fees> BalanceAudit2Fees
        {
            get
            {
                if ((_BalanceAudit2Fees == null))
                {
                    // BalanceAudit2Fees names both the type and the set, and the string must match
                    // it letter for letter.
                    _BalanceAudit2Fees = base.CreateObjectSet<BalanceAudit2Fees>("BalanceAudit2Fees");
                }
                return _BalanceAudit2Fees;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2Fees> _BalanceAudit2Fees;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2ImageInfos> BalanceAudit2ImageInfos
        {
            get
            {
                if ((_BalanceAudit2ImageInfos == null))
                {
                    // BalanceAudit2ImageInfos ends in Infos, unlike CustomerBasicInfoes further
                    // down. Each string keeps its own plural.
                    _BalanceAudit2ImageInfos = base.CreateObjectSet<BalanceAudit2ImageInfos>("BalanceAudit2ImageInfos");
                }
                // Whole-entity reads from this set load every mapped column. Projecting with
                // Select reads only the chosen columns.
                return _BalanceAudit2ImageInfos;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAudit2ImageInfos> _BalanceAudit2ImageInfos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpress2Comments> BusinessExpress2Comments
        {
            get
            {
                if ((_BusinessExpress2Comments == null))
                {
                    // BusinessExpress2Comments is both the type name and the set name.
                    _BusinessExpress2Comments = base.CreateObjectSet<BusinessExpress2Comments>("BusinessExpress2Comments");
                }
                return _BusinessExpress2Comments;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpress2Comments> _BusinessExpress2Comments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpressExtend> BusinessExpressExtends
        {
            get
            {
                if ((_BusinessExpressExtends == null))
                {
                    // BusinessExpressExtends is the plain plural of BusinessExpressExtend.
                    _BusinessExpressExtends = base.CreateObjectSet<BusinessExpressExtend>("BusinessExpressExtends");
                }
                return _BusinessExpressExtends;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpressExtend> _BusinessExpressExtends;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpressSplitNo> BusinessExpressSplitNoes
        {
            get
            {
                if ((_BusinessExpressSplitNoes == null))
                {
                    // The set name adds es to BusinessExpressSplitNo, giving
                    // BusinessExpressSplitNoes, while PackageStockInSerialNos further down adds
                    // only s. Neither string may follow the other's form.
                    _BusinessExpressSplitNoes = base.CreateObjectSet<BusinessExpressSplitNo>("BusinessExpressSplitNoes");
                }
                // Single() on a query over this set throws when zero rows or more than one row
                // match. SingleOrDefault returns null for zero rows and still throws for more than
                // one.
                return _BusinessExpressSplitNoes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpressSplitNo> _BusinessExpressSplitNoes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpress> BusinessExpresses
        {
            get
            {
                if ((_BusinessExpresses == null))
                {
                    // The set name adds es to BusinessExpress, giving BusinessExpresses, and must
                    // not be shortened to a plain s.
                    _BusinessExpresses = base.CreateObjectSet<BusinessExpress>("BusinessExpresses");
                }
                // CommandTimeout on the context applies to every query and SaveChanges it runs,
                // including queries over this set.
                return _BusinessExpresses;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BusinessExpress> _BusinessExpresses;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CarRecord2FinanceDetails> CarRecord2FinanceDetails
        {
            get
            {
                if ((_CarRecord2FinanceDetails == null))
                {
                    // CarRecord2FinanceDetails is both the type name and the set name.
                    _CarRecord2FinanceDetails = base.CreateObjectSet<CarRecord2FinanceDetails>("CarRecord2FinanceDetails");
                }
                return _CarRecord2FinanceDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CarRecord2FinanceDetails> _CarRecord2FinanceDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ClaimUnownedPackages> ClaimUnownedPackages
        {
            get
            {
                if ((_ClaimUnownedPackages == null))
                {
                    // ClaimUnownedPackages is the type name and the set name, both already in the
                    // plural.
                    _ClaimUnownedPackages = base.CreateObjectSet<ClaimUnownedPackages>("ClaimUnownedPackages");
                }
                return _ClaimUnownedPackages;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ClaimUnownedPackages> _ClaimUnownedPackages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CouponActivityRule> CouponActivityRules
        {
            get
            {
                if ((_CouponActivityRules == null))
                {
                    // CouponActivityRules is the plain plural of CouponActivityRule.
                    _CouponActivityRules = base.CreateObjectSet<CouponActivityRule>("CouponActivityRules");
                }
                return _CouponActivityRules;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CouponActivityRule> _CouponActivityRules;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomReply> CustomReplies
        {
            get
            {
                if ((_CustomReplies == null))
                {
                    // The set name changes the final y of CustomReply to ies.
                    _CustomReplies = base.CreateObjectSet<CustomReply>("CustomReplies");
                }
                return _CustomReplies;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomReply> _CustomReplies;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Customer2AgentFreightRule> Customer2AgentFreightRules
        {
            get
            {
                if ((_Customer2AgentFreightRules == null))
                {
                    // Here the type Customer2AgentFreightRule is singular and only the set name
                    // adds the s, the reverse of Agent2FreightRules.
                    _Customer2AgentFreightRules = base.CreateObjectSet<Customer2AgentFreightRule>("Customer2AgentFreightRules");
                }
                return _Customer2AgentFreightRules;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Customer2AgentFreightRule> _Customer2AgentFreightRules;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Customer2CS> Customer2CS
        {
            get
            {
                if ((_Customer2CS == null))
                {
                    // Customer2CS keeps its capital CS in the type, the field and the string.
                    _Customer2CS = base.CreateObjectSet<Customer2CS>("Customer2CS");
                }
                return _Customer2CS;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Customer2CS> _Customer2CS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Customer2DistributionServices> Customer2DistributionServices
        {
            get
            {
                if ((_Customer2DistributionServices == null))
                {
                    // Customer2DistributionServices is both the type name and the set name.
                    _Customer2DistributionServices = base.CreateObjectSet<Customer2DistributionServices>("Customer2DistributionServices");
                }
                return _Customer2DistributionServices;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Customer2DistributionServices> _Customer2DistributionServices;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Customer2PushMessage> Customer2PushMessage
        {
            get
            {
                if ((_Customer2PushMessage == null))
                {
                    // Customer2PushMessage is singular in the type and the set name, with no s
                    // added.
                    _Customer2PushMessage = base.CreateObjectSet<Customer2PushMessage>("Customer2PushMessage");
                }
                // ExecuteStoreQuery on the context runs raw SQL and bypasses this set. Its results
                // are tracked as entities of this set only when the overload that takes an entity
                // set name is given that name.
                return _Customer2PushMessage;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Customer2PushMessage> _Customer2PushMessage;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Customer2Rate> Customer2Rate
        {
            get
            {
                if ((_Customer2Rate == null))
                {
                    // Customer2Rate is singular in the type, the set name and the property alike.
                    _Customer2Rate = base.CreateObjectSet<Customer2Rate>("Customer2Rate");
                }
                return _Customer2Rate;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Customer2Rate> _Customer2Rate;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Customer2TransportWarehouses> Customer2TransportWarehouses
        {
            get
            {
                if ((_Customer2TransportWarehouses == null))
                {
                    // Customer2TransportWarehouses is both the type name and the set name.
                    _Customer2TransportWarehouses = base.CreateObjectSet<Customer2TransportWarehouses>("Customer2TransportWarehouses");
                }
                return _Customer2TransportWarehouses;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Customer2TransportWarehouses> _Customer2TransportWarehouses;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAddress2ImageInfos> CustomerAddress2ImageInfos
        {
            get
            {
                if ((_CustomerAddress2ImageInfos == null))
                {
                    // CustomerAddress2ImageInfos is both the type name and the set name, ending in
                    // Infos.
                    _CustomerAddress2ImageInfos = base.CreateObjectSet<CustomerAddress2ImageInfos>("CustomerAddress2ImageInfos");
                }
                return _CustomerAddress2ImageInfos;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAddress2ImageInfos> _CustomerAddress2ImageInfos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAddressesTemplate> CustomerAddressesTemplates
        {
            get
            {
                if ((_CustomerAddressesTemplates == null))
                {
                    // Addresses is already plural inside the type name CustomerAddressesTemplate,
                    // and the set adds an s only at the end.
                    _CustomerAddressesTemplates = base.CreateObjectSet<CustomerAddressesTemplate>("CustomerAddressesTemplates");
                }
                return _CustomerAddressesTemplates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAddressesTemplate> _CustomerAddressesTemplates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAndExpressTemplateDetail> CustomerAndExpressTemplateDetails
        {
            get
            {
                if ((_CustomerAndExpressTemplateDetails == null))
                {
                    // CustomerAndExpressTemplateDetails is the plain plural of
                    // CustomerAndExpressTemplateDetail, and the set is separate from
                    // CustomerAndExpressTemplates below.
                    _CustomerAndExpressTemplateDetails = base.CreateObjectSet<CustomerAndExpressTemplateDetail>("CustomerAndExpressTemplateDetails");
                }
                return _CustomerAndExpressTemplateDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAndExpressTemplateDetail> _CustomerAndExpressTemplateDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAndExpressTemplate> CustomerAndExpressTemplates
        {
            get
            {
                if ((_CustomerAndExpressTemplates == null))
                {
                    // CustomerAndExpressTemplates is the plain plural of
                    // CustomerAndExpressTemplate.
                    _CustomerAndExpressTemplates = base.CreateObjectSet<CustomerAndExpressTemplate>("CustomerAndExpressTemplates");
                }
                return _CustomerAndExpressTemplates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerAndExpressTemplate> _CustomerAndExpressTemplates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerBasicInfo> CustomerBasicInfoes
        {
            get
            {
                if ((_CustomerBasicInfoes == null))
                {
                    // The set name adds es to CustomerBasicInfo, giving CustomerBasicInfoes, while
                    // HSCodeInfos and OrderItemDeclaredInfos add only s. Each string must stay as
                    // written.
                    _CustomerBasicInfoes = base.CreateObjectSet<CustomerBasicInfo>("CustomerBasicInfoes");
                }
                return _CustomerBasicInfoes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerBasicInfo> _CustomerBasicInfoes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerBasicSetting> CustomerBasicSettings
        {
            get
            {
                if ((_CustomerBasicSettings == null))
                {
                    // CustomerBasicSettings is the plain plural of CustomerBasicSetting.
                    _CustomerBasicSettings = base.CreateObjectSet<CustomerBasicSetting>("CustomerBasicSettings");
                }
                return _CustomerBasicSettings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerBasicSetting> _CustomerBasicSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCodApplyRejection> CustomerCodApplyRejections
        {
            get
            {
                if ((_CustomerCodApplyRejections == null))
                {
                    // CustomerCodApplyRejections is the plain plural of CustomerCodApplyRejection.
                    _CustomerCodApplyRejections = base.CreateObjectSet<CustomerCodApplyRejection>("CustomerCodApplyRejections");
                }
                return _CustomerCodApplyRejections;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCodApplyRejection> _CustomerCodApplyRejections;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCodIdentity> CustomerCodIdentities
        {
            get
            {
                if ((_CustomerCodIdentities == null))
                {
                    // The set name changes the final y of CustomerCodIdentity to ies.
                    _CustomerCodIdentities = base.CreateObjectSet<CustomerCodIdentity>("CustomerCodIdentities");
                }
                return _CustomerCodIdentities;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCodIdentity> _CustomerCodIdentities;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCodService> CustomerCodServices
        {
            get
            {
                if ((_CustomerCodServices == null))
                {
                    // CustomerCodServices is the plain plural of CustomerCodService.
                    _CustomerCodServices = base.CreateObjectSet<CustomerCodService>("CustomerCodServices");
                }
                return _CustomerCodServices;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerCodService> _CustomerCodServices;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerFavorite> CustomerFavorites
        {
            get
            {
                if ((_CustomerFavorites == null))
                {
                    // CustomerFavorites is the plain plural of CustomerFavorite.
                    _CustomerFavorites = base.CreateObjectSet<CustomerFavorite>("CustomerFavorites");
                }
                return _CustomerFavorites;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerFavorite> _CustomerFavorites;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerIdentityInfo> CustomerIdentityInfoes
        {
            get
            {
                if ((_CustomerIdentityInfoes == null))
                {
                    // The set name adds es to CustomerIdentityInfo, as CustomerBasicInfoes does.
                    _CustomerIdentityInfoes = base.CreateObjectSet<CustomerIdentityInfo>("CustomerIdentityInfoes");
                }
                return _CustomerIdentityInfoes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerIdentityInfo> _CustomerIdentityInfoes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerMemberDayOrder> CustomerMemberDayOrders
        {
            get
            {
                if ((_CustomerMemberDayOrders == null))
                {
                    // CustomerMemberDayOrders is the plain plural of CustomerMemberDayOrder.
                    _CustomerMemberDayOrders = base.CreateObjectSet<CustomerMemberDayOrder>("CustomerMemberDayOrders");
                }
                return _CustomerMemberDayOrders;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerMemberDayOrder> _CustomerMemberDayOrders;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerMobileDevice> CustomerMobileDevices
        {
            get
            {
                if ((_CustomerMobileDevices == null))
                {
                    // CustomerMobileDevices is the plain plural of CustomerMobileDevice.
                    _CustomerMobileDevices = base.CreateObjectSet<CustomerMobileDevice>("CustomerMobileDevices");
                }
                return _CustomerMobileDevices;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerMobileDevice> _CustomerMobileDevices;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderCarRentalDetail> CustomerOrderCarRentalDetails
        {
            get
            {
                if ((_CustomerOrderCarRentalDetails == null))
                {
                    // CustomerOrderCarRentalDetails is the plain plural of
                    // CustomerOrderCarRentalDetail.
                    _CustomerOrderCarRentalDetails = base.CreateObjectSet<CustomerOrderCarRentalDetail>("CustomerOrderCarRentalDetails");
                }
                return _CustomerOrderCarRentalDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderCarRentalDetail> _CustomerOrderCarRentalDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderItem2ArriveStockOut> CustomerOrderItem2ArriveStockOut
        {
            get
            {
                if ((_CustomerOrderItem2ArriveStockOut == null))
                {
                    // CustomerOrderItem2ArriveStockOut is singular in the type and the set name
                    // alike.
                    _CustomerOrderItem2ArriveStockOut = base.CreateObjectSet<CustomerOrderItem2ArriveStockOut>("CustomerOrderItem2ArriveStockOut");
                }
                return _CustomerOrderItem2ArriveStockOut;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderItem2ArriveStockOut> _CustomerOrderItem2ArriveStockOut;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderItem2Notes> CustomerOrderItem2Notes
        {
            get
            {
                if ((_CustomerOrderItem2Notes == null))
                {
                    // CustomerOrderItem2Notes is both the type name and the set name.
                    _CustomerOrderItem2Notes = base.CreateObjectSet<CustomerOrderItem2Notes>("CustomerOrderItem2Notes");
                }
                return _CustomerOrderItem2Notes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderItem2Notes> _CustomerOrderItem2Notes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderViaPoint> CustomerOrderViaPoints
        {
            get
            {
                if ((_CustomerOrderViaPoints == null))
                {
                    // CustomerOrderViaPoints is the plain plural of CustomerOrderViaPoint.
                    _CustomerOrderViaPoints = base.CreateObjectSet<CustomerOrderViaPoint>("CustomerOrderViaPoints");
                }
                return _CustomerOrderViaPoints;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerOrderViaPoint> _CustomerOrderViaPoints;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CustomerPwdLockRecord> CustomerPwdLockRecords
        {
            get
            {
                if ((_CustomerPwdLockRecords == null))
                {
                    // CustomerPwdLockRecords is the plain plural of CustomerPwdLockRecord.
                    _CustomerPwdLockRecords = base.CreateObjectSet<CustomerPwdLockRecord>("CustomerPwdLockRecords");
                }
                return _CustomerPwdLockRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CustomerPwdLockRecord> _CustomerPwdLockRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<DistributionServiceBox> DistributionServiceBoxes
        {
            get
            {
                if ((_DistributionServiceBoxes == null))
                {
                    // The set name adds es to DistributionServiceBox, giving
                    // DistributionServiceBoxes.
                    _DistributionServiceBoxes = base.CreateObjectSet<DistributionServiceBox>("DistributionServiceBoxes");
                }
                return _DistributionServiceBoxes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<DistributionServiceBox> _DistributionServiceBoxes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EStationLightStrip> EStationLightStrips
        {
            get
            {
                if ((_EStationLightStrips == null))
                {
                    // EStationLightStrips keeps the capital S after the leading E, as the type
                    // EStationLightStrip does.
                    _EStationLightStrips = base.CreateObjectSet<EStationLightStrip>("EStationLightStrips");
                }
                return _EStationLightStrips;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EStationLightStrip> _EStationLightStrips;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EStation> EStations
        {
            get
            {
                if ((_EStations == null))
                {
                    // EStations is the plain plural of EStation, and the set is separate from
                    // EStationLightStrips above.
                    _EStations = base.CreateObjectSet<EStation>("EStations");
                }
                return _EStations;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EStation> _EStations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EndBillOfLadingDetail> EndBillOfLadingDetails
        {
            get
            {
                if ((_EndBillOfLadingDetails == null))
                {
                    // EndBillOfLadingDetails is the plain plural of EndBillOfLadingDetail.
                    _EndBillOfLadingDetails = base.CreateObjectSet<EndBillOfLadingDetail>("EndBillOfLadingDetails");
                }
                return _EndBillOfLadingDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EndBillOfLadingDetail> _EndBillOfLadingDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EndBillOfLading> EndBillOfLadings
        {
            get
            {
                if ((_EndBillOfLadings == null))
                {
                    // The set name adds s to the whole type name EndBillOfLading, not to Bill.
                    _EndBillOfLadings = base.CreateObjectSet<EndBillOfLading>("EndBillOfLadings");
                }
                return _EndBillOfLadings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EndBillOfLading> _EndBillOfLadings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrder2BoxFreight> TransnationalOrder2BoxFreights
        {
            // The ?? operator returns the field when it is not null. Otherwise the assignment in
            // parentheses stores the set CreateObjectSet builds and yields it, so this one-line
            // getter builds the set on first read and returns the same object afterwards, like the
            // getters around it.
            get { return _TransnationalOrder2BoxFreights ?? (_TransnationalOrder2BoxFreights = base.CreateObjectSet<TransnationalOrder2BoxFreight>("TransnationalOrder2BoxFreights")); }
        }
        /// <summary>
        /// TransnationalOrder2BoxFreight is singular, and only the set name
        /// TransnationalOrder2BoxFreights adds the s.
        /// </summary>
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrder2BoxFreight> _TransnationalOrder2BoxFreights;

        public global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelBillOfLadingDetail> EndParcelBillOfLadingDetails
        {
            get
            {
                if ((_EndParcelBillOfLadingDetails == null))
                {
                    // EndParcelBillOfLadingDetails is the plain plural of
                    // EndParcelBillOfLadingDetail.
                    _EndParcelBillOfLadingDetails = base.CreateObjectSet<EndParcelBillOfLadingDetail>("EndParcelBillOfLadingDetails");
                }
                return _EndParcelBillOfLadingDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelBillOfLadingDetail> _EndParcelBillOfLadingDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelBillOfLading> EndParcelBillOfLadings
        {
            get
            {
                if ((_EndParcelBillOfLadings == null))
                {
                    // The set name adds s to the whole type name EndParcelBillOfLading.
                    _EndParcelBillOfLadings = base.CreateObjectSet<EndParcelBillOfLading>("EndParcelBillOfLadings");
                }
                return _EndParcelBillOfLadings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelBillOfLading> _EndParcelBillOfLadings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelDetailProduct> EndParcelDetailProducts
        {
            get
            {
                if ((_EndParcelDetailProducts == null))
                {
                    // EndParcelDetailProducts is the plain plural of EndParcelDetailProduct, and
                    // the set is separate from EndParcelDetails below.
                    _EndParcelDetailProducts = base.CreateObjectSet<EndParcelDetailProduct>("EndParcelDetailProducts");
                }
                return _EndParcelDetailProducts;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelDetailProduct> _EndParcelDetailProducts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelDetail> EndParcelDetails
        {
            get
            {
                if ((_EndParcelDetails == null))
                {
                    // EndParcelDetails is the plain plural of EndParcelDetail.
                    _EndParcelDetails = base.CreateObjectSet<EndParcelDetail>("EndParcelDetails");
                }
                return _EndParcelDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EndParcelDetail> _EndParcelDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<EndParcel> EndParcels
        {
            get
            {
                if ((_EndParcels == null))
                {
                    // EndParcels is the plain plural of EndParcel.
                    _EndParcels = base.CreateObjectSet<EndParcel>("EndParcels");
                }
                return _EndParcels;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<EndParcel> _EndParcels;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Express2AgentSettlement> Express2AgentSettlements
        {
            get
            {
                if ((_Express2AgentSettlements == null))
                {
                    // Express2AgentSettlement is singular, and only the set name adds the s.
                    _Express2AgentSettlements = base.CreateObjectSet<Express2AgentSettlement>("Express2AgentSettlements");
                }
                return _Express2AgentSettlements;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Express2AgentSettlement> _Express2AgentSettlements;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Express2CollectBox> Express2CollectBoxes
        {
            get
            {
                if ((_Express2CollectBoxes == null))
                {
                    // The set name adds es to Express2CollectBox, giving Express2CollectBoxes.
                    _Express2CollectBoxes = base.CreateObjectSet<Express2CollectBox>("Express2CollectBoxes");
                }
                return _Express2CollectBoxes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Express2CollectBox> _Express2CollectBoxes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Express2ContactInfoes> Express2ContactInfoes
        {
            get
            {
                if ((_Express2ContactInfoes == null))
                {
                    // The type Express2ContactInfoes already ends in oes, and the set name repeats
                    // it unchanged.
                    _Express2ContactInfoes = base.CreateObjectSet<Express2ContactInfoes>("Express2ContactInfoes");
                }
                return _Express2ContactInfoes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Express2ContactInfoes> _Express2ContactInfoes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Express2ImageInfos> Express2ImageInfos
        {
            get
            {
                if ((_Express2ImageInfos == null))
                {
                    // Express2ImageInfos ends in Infos in both the type and the set name, unlike
                    // Express2ContactInfoes above.
                    _Express2ImageInfos = base.CreateObjectSet<Express2ImageInfos>("Express2ImageInfos");
                }
                return _Express2ImageInfos;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Express2ImageInfos> _Express2ImageInfos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressCodDetailRecord> ExpressCodDetailRecords
        {
            get
            {
                if ((_ExpressCodDetailRecords == null))
                {
                    // ExpressCodDetailRecords is the plain plural of ExpressCodDetailRecord.
                    _ExpressCodDetailRecords = base.CreateObjectSet<ExpressCodDetailRecord>("ExpressCodDetailRecords");
                }
                return _ExpressCodDetailRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressCodDetailRecord> _ExpressCodDetailRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressNoTrace> ExpressNoTraces
        {
            get
            {
                if ((_ExpressNoTraces == null))
                {
                    // ExpressNoTraces is the plain plural of ExpressNoTrace.
                    _ExpressNoTraces = base.CreateObjectSet<ExpressNoTrace>("ExpressNoTraces");
                }
                return _ExpressNoTraces;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressNoTrace> _ExpressNoTraces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOperationTrace> ExpressOperationTraces
        {
            get
            {
                if ((_ExpressOperationTraces == null))
                {
                    // ExpressOperationTraces is the plain plural of ExpressOperationTrace, and the
                    // set is separate from ExpressNoTraces above.
                    _ExpressOperationTraces = base.CreateObjectSet<ExpressOperationTrace>("ExpressOperationTraces");
                }
                return _ExpressOperationTraces;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOperationTrace> _ExpressOperationTraces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrder2Attributes> ExpressOrder2Attributes
        {
            get
            {
                if ((_ExpressOrder2Attributes == null))
                {
                    // ExpressOrder2Attributes is both the type name and the set name.
                    _ExpressOrder2Attributes = base.CreateObjectSet<ExpressOrder2Attributes>("ExpressOrder2Attributes");
                }
                return _ExpressOrder2Attributes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrder2Attributes> _ExpressOrder2Attributes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrder2Distincts> ExpressOrder2Distincts
        {
            get
            {
                if ((_ExpressOrder2Distincts == null))
                {
                    // ExpressOrder2Distincts is both the type name and the set name.
                    // Order2Distincts, further down, is a separate set.
                    _ExpressOrder2Distincts = base.CreateObjectSet<ExpressOrder2Distincts>("ExpressOrder2Distincts");
                }
                return _ExpressOrder2Distincts;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressOrder2Distincts> _ExpressOrder2Distincts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPackageItem> ExpressPackageItems
        {
            get
            {
                if ((_ExpressPackageItems == null))
                {
                    // ExpressPackageItems is the plain plural of ExpressPackageItem.
                    _ExpressPackageItems = base.CreateObjectSet<ExpressPackageItem>("ExpressPackageItems");
                }
                return _ExpressPackageItems;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPackageItem> _ExpressPackageItems;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPackageTemplate> ExpressPackageTemplates
        {
            get
            {
                if ((_ExpressPackageTemplates == null))
                {
                    // ExpressPackageTemplates is the plain plural of ExpressPackageTemplate.
                    _ExpressPackageTemplates = base.CreateObjectSet<ExpressPackageTemplate>("ExpressPackageTemplates");
                }
                return _ExpressPackageTemplates;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPackageTemplate> _ExpressPackageTemplates;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPaymentRecord2Items> ExpressPaymentRecord2Items
        {
            get
            {
                if ((_ExpressPaymentRecord2Items == null))
                {
                    // ExpressPaymentRecord2Items is both the type name and the set name, and the
                    // set is separate from ExpressPaymentRecords below.
                    _ExpressPaymentRecord2Items = base.CreateObjectSet<ExpressPaymentRecord2Items>("ExpressPaymentRecord2Items");
                }
                return _ExpressPaymentRecord2Items;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPaymentRecord2Items> _ExpressPaymentRecord2Items;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPaymentRecord> ExpressPaymentRecords
        {
            get
            {
                if ((_ExpressPaymentRecords == null))
                {
                    // ExpressPaymentRecords is the plain plural of ExpressPaymentRecord.
                    _ExpressPaymentRecords = base.CreateObjectSet<ExpressPaymentRecord>("ExpressPaymentRecords");
                }
                return _ExpressPaymentRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPaymentRecord> _ExpressPaymentRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPlatform> ExpressPlatforms
        {
            get
            {
                if ((_ExpressPlatforms == null))
                {
                    // ExpressPlatforms is the plain plural of ExpressPlatform.
                    _ExpressPlatforms = base.CreateObjectSet<ExpressPlatform>("ExpressPlatforms");
                }
                return _ExpressPlatforms;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ExpressPlatform> _ExpressPlatforms;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceAccountBalanceDetail> FinanceAccountBalanceDetails
        {
            get
            {
                if ((_FinanceAccountBalanceDetails == null))
                {
                    // FinanceAccountBalanceDetails is the plain plural of
                    // FinanceAccountBalanceDetail.
                    _FinanceAccountBalanceDetails = base.CreateObjectSet<FinanceAccountBalanceDetail>("FinanceAccountBalanceDetails");
                }
                // Sum over a non-nullable amount in a query over this set throws
                // InvalidOperationException when no rows match. A nullable cast yields null
                // instead.
                return _FinanceAccountBalanceDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceAccountBalanceDetail> _FinanceAccountBalanceDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceAccountRelation> FinanceAccountRelations
        {
            get
            {
                if ((_FinanceAccountRelations == null))
                {
                    // FinanceAccountRelations is the plain plural of FinanceAccountRelation.
                    _FinanceAccountRelations = base.CreateObjectSet<FinanceAccountRelation>("FinanceAccountRelations");
                }
                return _FinanceAccountRelations;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceAccountRelation> _FinanceAccountRelations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceCloseAccount> FinanceCloseAccounts
        {
            get
            {
                if ((_FinanceCloseAccounts == null))
                {
                    // FinanceCloseAccounts is the plain plural of FinanceCloseAccount.
                    _FinanceCloseAccounts = base.CreateObjectSet<FinanceCloseAccount>("FinanceCloseAccounts");
                }
                return _FinanceCloseAccounts;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceCloseAccount> _FinanceCloseAccounts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceSettlementCenterDetail> FinanceSettlementCenterDetails
        {
            get
            {
                if ((_FinanceSettlementCenterDetails == null))
                {
                    // FinanceSettlementCenterDetails is the plain plural of
                    // FinanceSettlementCenterDetail, and the set is separate from
                    // FinanceSettlementCenters below.
                    _FinanceSettlementCenterDetails = base.CreateObjectSet<FinanceSettlementCenterDetail>("FinanceSettlementCenterDetails");
                }
                return _FinanceSettlementCenterDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceSettlementCenterDetail> _FinanceSettlementCenterDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<FinanceSettlementCenter> FinanceSettlementCenters
        {
            get
            {
                if ((_FinanceSettlementCenters == null))
                {
                    // FinanceSettlementCenters is the plain plural of FinanceSettlementCenter.
                    _FinanceSettlementCenters = base.CreateObjectSet<FinanceSettlementCenter>("FinanceSettlementCenters");
                }
                return _FinanceSettlementCenters;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<FinanceSettlementCenter> _FinanceSettlementCenters;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<HSCodeInfo> HSCodeInfos
        {
            get
            {
                if ((_HSCodeInfos == null))
                {
                    // HSCodeInfos keeps the capital HS and adds only s to HSCodeInfo.
                    _HSCodeInfos = base.CreateObjectSet<HSCodeInfo>("HSCodeInfos");
                }
                return _HSCodeInfos;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<HSCodeInfo> _HSCodeInfos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<IPPool> IPPools
        {
            get
            {
                if ((_IPPools == null))
                {
                    // IPPools keeps the capital IP of the type IPPool and adds s.
                    _IPPools = base.CreateObjectSet<IPPool>("IPPools");
                }
                return _IPPools;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<IPPool> _IPPools;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ImageAnalysisRecord> ImageAnalysisRecords
        {
            get
            {
                if ((_ImageAnalysisRecords == null))
                {
                    // ImageAnalysisRecords is the plain plural of ImageAnalysisRecord.
                    _ImageAnalysisRecords = base.CreateObjectSet<ImageAnalysisRecord>("ImageAnalysisRecords");
                }
                return _ImageAnalysisRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ImageAnalysisRecord> _ImageAnalysisRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InsurancePriceRule> InsurancePriceRules
        {
            get
            {
                if ((_InsurancePriceRules == null))
                {
                    // InsurancePriceRules is the plain plural of InsurancePriceRule.
                    _InsurancePriceRules = base.CreateObjectSet<InsurancePriceRule>("InsurancePriceRules");
                }
                return _InsurancePriceRules;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InsurancePriceRule> _InsurancePriceRules;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<InterceptPackageRecord> InterceptPackageRecords
        {
            get
            {
                if ((_InterceptPackageRecords == null))
                {
                    // InterceptPackageRecords is the plain plural of InterceptPackageRecord.
                    _InterceptPackageRecords = base.CreateObjectSet<InterceptPackageRecord>("InterceptPackageRecords");
                }
                return _InterceptPackageRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<InterceptPackageRecord> _InterceptPackageRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Invoices2StockNotices> Invoices2StockNotices
        {
            get
            {
                if ((_Invoices2StockNotices == null))
                {
                    // Invoices2StockNotices is both the type name and the set name, and the set is
                    // separate from Invoices2Transnationals below.
                    _Invoices2StockNotices = base.CreateObjectSet<Invoices2StockNotices>("Invoices2StockNotices");
                }
                return _Invoices2StockNotices;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Invoices2StockNotices> _Invoices2StockNotices;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Invoices2Transnationals> Invoices2Transnationals
        {
            get
            {
                if ((_Invoices2Transnationals == null))
                {
                    // Invoices2Transnationals is both the type name and the set name.
                    _Invoices2Transnationals = base.CreateObjectSet<Invoices2Transnationals>("Invoices2Transnationals");
                }
                return _Invoices2Transnationals;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Invoices2Transnationals> _Invoices2Transnationals;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Item2Replacement> Item2Replacement
        {
            get
            {
                if ((_Item2Replacement == null))
                {
                    // Item2Replacement is singular in the type, the set name and the property.
                    _Item2Replacement = base.CreateObjectSet<Item2Replacement>("Item2Replacement");
                }
                return _Item2Replacement;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Item2Replacement> _Item2Replacement;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LogisticsOperationRecord> LogisticsOperationRecords
        {
            get
            {
                if ((_LogisticsOperationRecords == null))
                {
                    // LogisticsOperationRecords is the plain plural of LogisticsOperationRecord.
                    _LogisticsOperationRecords = base.CreateObjectSet<LogisticsOperationRecord>("LogisticsOperationRecords");
                }
                return _LogisticsOperationRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LogisticsOperationRecord> _LogisticsOperationRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<LogisticsRefusedPackage> LogisticsRefusedPackages
        {
            get
            {
                if ((_LogisticsRefusedPackages == null))
                {
                    // LogisticsRefusedPackages is the plain plural of LogisticsRefusedPackage.
                    _LogisticsRefusedPackages = base.CreateObjectSet<LogisticsRefusedPackage>("LogisticsRefusedPackages");
                }
                return _LogisticsRefusedPackages;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<LogisticsRefusedPackage> _LogisticsRefusedPackages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Mails2SyncOrders> Mails2SyncOrders
        {
            get
            {
                if ((_Mails2SyncOrders == null))
                {
                    // Mails2SyncOrders is both the type name and the set name.
                    _Mails2SyncOrders = base.CreateObjectSet<Mails2SyncOrders>("Mails2SyncOrders");
                }
                return _Mails2SyncOrders;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Mails2SyncOrders> _Mails2SyncOrders;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<MakePayment2Order> MakePayment2Order
        {
            get
            {
                if ((_MakePayment2Order == null))
                {
                    // MakePayment2Order is singular in the type and the set name alike.
                    _MakePayment2Order = base.CreateObjectSet<MakePayment2Order>("MakePayment2Order");
                }
                return _MakePayment2Order;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<MakePayment2Order> _MakePayment2Order;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<MemberDayDiscountRule> MemberDayDiscountRules
        {
            get
            {
                if ((_MemberDayDiscountRules == null))
                {
                    // MemberDayDiscountRules is the plain plural of MemberDayDiscountRule.
                    _MemberDayDiscountRules = base.CreateObjectSet<MemberDayDiscountRule>("MemberDayDiscountRules");
                }
                return _MemberDayDiscountRules;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<MemberDayDiscountRule> _MemberDayDiscountRules;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<MessagePushTask> MessagePushTasks
        {
            get
            {
                if ((_MessagePushTasks == null))
                {
                    // MessagePushTasks is the plain plural of MessagePushTask.
                    _MessagePushTasks = base.CreateObjectSet<MessagePushTask>("MessagePushTasks");
                }
                return _MessagePushTasks;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<MessagePushTask> _MessagePushTasks;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Order2Discounts> Order2Discounts
        {
            get
            {
                if ((_Order2Discounts == null))
                {
                    // Order2Discounts is both the type name and the set name, and the set is
                    // separate from OrderItem2Discounts further down.
                    _Order2Discounts = base.CreateObjectSet<Order2Discounts>("Order2Discounts");
                }
                return _Order2Discounts;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Order2Discounts> _Order2Discounts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Order2Distincts> Order2Distincts
        {
            get
            {
                if ((_Order2Distincts == null))
                {
                    // Order2Distincts is both the type name and the set name.
                    _Order2Distincts = base.CreateObjectSet<Order2Distincts>("Order2Distincts");
                }
                return _Order2Distincts;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Order2Distincts> _Order2Distincts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Order2IP> Order2IP
        {
            get
            {
                if ((_Order2IP == null))
                {
                    // Order2IP keeps the capital IP and takes no plural, in the type and the set
                    // name alike.
                    _Order2IP = base.CreateObjectSet<Order2IP>("Order2IP");
                }
                return _Order2IP;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Order2IP> _Order2IP;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<OrderItem2Discounts> OrderItem2Discounts
        {
            get
            {
                if ((_OrderItem2Discounts == null))
                {
                    // OrderItem2Discounts is both the type name and the set name.
                    _OrderItem2Discounts = base.CreateObjectSet<OrderItem2Discounts>("OrderItem2Discounts");
                }
                return _OrderItem2Discounts;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<OrderItem2Discounts> _OrderItem2Discounts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<OrderItemDeclaredInfo> OrderItemDeclaredInfos
        {
            get
            {
                if ((_OrderItemDeclaredInfos == null))
                {
                    // OrderItemDeclaredInfos adds only s to OrderItemDeclaredInfo.
                    _OrderItemDeclaredInfos = base.CreateObjectSet<OrderItemDeclaredInfo>("OrderItemDeclaredInfos");
                }
                return _OrderItemDeclaredInfos;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<OrderItemDeclaredInfo> _OrderItemDeclaredInfos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<OrderSyncTrace> OrderSyncTraces
        {
            get
            {
                if ((_OrderSyncTraces == null))
                {
                    // OrderSyncTraces is the plain plural of OrderSyncTrace.
                    _OrderSyncTraces = base.CreateObjectSet<OrderSyncTrace>("OrderSyncTraces");
                }
                return _OrderSyncTraces;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<OrderSyncTrace> _OrderSyncTraces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<OwnerCustomer2NetworkWarehouse> OwnerCustomer2NetworkWarehouse
        {
            get
            {
                if ((_OwnerCustomer2NetworkWarehouse == null))
                {
                    // OwnerCustomer2NetworkWarehouse is singular in the type and the set name
                    // alike.
                    _OwnerCustomer2NetworkWarehouse = base.CreateObjectSet<OwnerCustomer2NetworkWarehouse>("OwnerCustomer2NetworkWarehouse");
                }
                return _OwnerCustomer2NetworkWarehouse;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<OwnerCustomer2NetworkWarehouse> _OwnerCustomer2NetworkWarehouse;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PSIMessageDetail> PSIMessageDetails
        {
            get
            {
                if ((_PSIMessageDetails == null))
                {
                    // PSIMessageDetails keeps the capital PSI of PSIMessageDetail and adds s.
                    _PSIMessageDetails = base.CreateObjectSet<PSIMessageDetail>("PSIMessageDetails");
                }
                return _PSIMessageDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PSIMessageDetail> _PSIMessageDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PSIMessageRecord> PSIMessageRecords
        {
            get
            {
                if ((_PSIMessageRecords == null))
                {
                    // PSIMessageRecords is the plain plural of PSIMessageRecord, and the set is
                    // separate from PSIMessageDetails above.
                    _PSIMessageRecords = base.CreateObjectSet<PSIMessageRecord>("PSIMessageRecords");
                }
                return _PSIMessageRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PSIMessageRecord> _PSIMessageRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PackageCombineDetail> PackageCombineDetails
        {
            get
            {
                if ((_PackageCombineDetails == null))
                {
                    // PackageCombineDetails is the plain plural of PackageCombineDetail.
                    _PackageCombineDetails = base.CreateObjectSet<PackageCombineDetail>("PackageCombineDetails");
                }
                return _PackageCombineDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PackageCombineDetail> _PackageCombineDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PackageCombineRecord> PackageCombineRecords
        {
            get
            {
                if ((_PackageCombineRecords == null))
                {
                    // PackageCombineRecords is the plain plural of PackageCombineRecord.
                    _PackageCombineRecords = base.CreateObjectSet<PackageCombineRecord>("PackageCombineRecords");
                }
                return _PackageCombineRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PackageCombineRecord> _PackageCombineRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PackageItem2FinanceDetails> PackageItem2FinanceDetails
        {
            get
            {
                if ((_PackageItem2FinanceDetails == null))
                {
                    // PackageItem2FinanceDetails is both the type name and the set name.
                    _PackageItem2FinanceDetails = base.CreateObjectSet<PackageItem2FinanceDetails>("PackageItem2FinanceDetails");
                }
                return _PackageItem2FinanceDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PackageItem2FinanceDetails> _PackageItem2FinanceDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PackageSignRecord> PackageSignRecords
        {
            get
            {
                if ((_PackageSignRecords == null))
                {
                    // PackageSignRecords is the plain plural of PackageSignRecord.
                    _PackageSignRecords = base.CreateObjectSet<PackageSignRecord>("PackageSignRecords");
                }
                return _PackageSignRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PackageSignRecord> _PackageSignRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PackageStockInDetail> PackageStockInDetails
        {
            get
            {
                if ((_PackageStockInDetails == null))
                {
                    // PackageStockInDetails is the plain plural of PackageStockInDetail.
                    _PackageStockInDetails = base.CreateObjectSet<PackageStockInDetail>("PackageStockInDetails");
                }
                return _PackageStockInDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PackageStockInDetail> _PackageStockInDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PackageStockInRecord> PackageStockInRecords
        {
            get
            {
                if ((_PackageStockInRecords == null))
                {
                    // PackageStockInRecords is the plain plural of PackageStockInRecord.
                    _PackageStockInRecords = base.CreateObjectSet<PackageStockInRecord>("PackageStockInRecords");
                }
                return _PackageStockInRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PackageStockInRecord> _PackageStockInRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PackageStockInSerialNo> PackageStockInSerialNos
        {
            get
            {
                if ((_PackageStockInSerialNos == null))
                {
                    // PackageStockInSerialNos adds only s to PackageStockInSerialNo, unlike
                    // BusinessExpressSplitNoes, which adds es.
                    _PackageStockInSerialNos = base.CreateObjectSet<PackageStockInSerialNo>("PackageStockInSerialNos");
                }
                return _PackageStockInSerialNos;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PackageStockInSerialNo> _PackageStockInSerialNos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PlatformSignFailedReason> PlatformSignFailedReasons
        {
            get
            {
                if ((_PlatformSignFailedReasons == null))
                {
                    // PlatformSignFailedReasons is the plain plural of PlatformSignFailedReason.
                    _PlatformSignFailedReasons = base.CreateObjectSet<PlatformSignFailedReason>("PlatformSignFailedReasons");
                }
                return _PlatformSignFailedReasons;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PlatformSignFailedReason> _PlatformSignFailedReasons;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PlatformUpdateTagetWarehouse> PlatformUpdateTagetWarehouses
        {
            get
            {
                if ((_PlatformUpdateTagetWarehouses == null))
                {
                    // PlatformUpdateTagetWarehouses keeps the spelling Taget of the type
                    // PlatformUpdateTagetWarehouse, and the string must keep it as well.
                    _PlatformUpdateTagetWarehouses = base.CreateObjectSet<PlatformUpdateTagetWarehouse>("PlatformUpdateTagetWarehouses");
                }
                return _PlatformUpdateTagetWarehouses;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PlatformUpdateTagetWarehouse> _PlatformUpdateTagetWarehouses;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ProductClickQuantity> ProductClickQuantities
        {
            get
            {
                if ((_ProductClickQuantities == null))
                {
                    // The set name changes the final y of ProductClickQuantity to ies.
                    _ProductClickQuantities = base.CreateObjectSet<ProductClickQuantity>("ProductClickQuantities");
                }
                return _ProductClickQuantities;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ProductClickQuantity> _ProductClickQuantities;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrder2FinanceOperations> PurchaseOrder2FinanceOperations
        {
            get
            {
                if ((_PurchaseOrder2FinanceOperations == null))
                {
                    // PurchaseOrder2FinanceOperations is both the type name and the set name.
                    _PurchaseOrder2FinanceOperations = base.CreateObjectSet<PurchaseOrder2FinanceOperations>("PurchaseOrder2FinanceOperations");
                }
                return _PurchaseOrder2FinanceOperations;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrder2FinanceOperations> _PurchaseOrder2FinanceOperations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrder2OutTrades> PurchaseOrder2OutTrades
        {
            get
            {
                if ((_PurchaseOrder2OutTrades == null))
                {
                    // PurchaseOrder2OutTrades is both the type name and the set name.
                    _PurchaseOrder2OutTrades = base.CreateObjectSet<PurchaseOrder2OutTrades>("PurchaseOrder2OutTrades");
                }
                return _PurchaseOrder2OutTrades;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrder2OutTrades> _PurchaseOrder2OutTrades;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrder2Settlements> PurchaseOrder2Settlements
        {
            get
            {
                if ((_PurchaseOrder2Settlements == null))
                {
                    // PurchaseOrder2Settlements is both the type name and the set name.
                    _PurchaseOrder2Settlements = base.CreateObjectSet<PurchaseOrder2Settlements>("PurchaseOrder2Settlements");
                }
                return _PurchaseOrder2Settlements;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrder2Settlements> _PurchaseOrder2Settlements;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrderFinanceAmountRecord> PurchaseOrderFinanceAmountRecords
        {
            get
            {
                if ((_PurchaseOrderFinanceAmountRecords == null))
                {
                    // PurchaseOrderFinanceAmountRecords is the plain plural of
                    // PurchaseOrderFinanceAmountRecord.
                    _PurchaseOrderFinanceAmountRecords = base.CreateObjectSet<PurchaseOrderFinanceAmountRecord>("PurchaseOrderFinanceAmountRecords");
                }
                return _PurchaseOrderFinanceAmountRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<PurchaseOrderFinanceAmountRecord> _PurchaseOrderFinanceAmountRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<RepurchaseOrderItem> RepurchaseOrderItems
        {
            get
            {
                if ((_RepurchaseOrderItems == null))
                {
                    // RepurchaseOrderItems is the plain plural of RepurchaseOrderItem, and the set
                    // is separate from RepurchaseOrders below.
                    _RepurchaseOrderItems = base.CreateObjectSet<RepurchaseOrderItem>("RepurchaseOrderItems");
                }
                return _RepurchaseOrderItems;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<RepurchaseOrderItem> _RepurchaseOrderItems;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<RepurchaseOrder> RepurchaseOrders
        {
            get
            {
                if ((_RepurchaseOrders == null))
                {
                    // RepurchaseOrders is the plain plural of RepurchaseOrder.
                    _RepurchaseOrders = base.CreateObjectSet<RepurchaseOrder>("RepurchaseOrders");
                }
                return _RepurchaseOrders;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<RepurchaseOrder> _RepurchaseOrders;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SerialBasicInfoSetting> SerialBasicInfoSettings
        {
            get
            {
                if ((_SerialBasicInfoSettings == null))
                {
                    // SerialBasicInfoSettings is the plain plural of SerialBasicInfoSetting, and
                    // the set is separate from SerialNumberConfigurations at the top.
                    _SerialBasicInfoSettings = base.CreateObjectSet<SerialBasicInfoSetting>("SerialBasicInfoSettings");
                }
                return _SerialBasicInfoSettings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<SerialBasicInfoSetting> _SerialBasicInfoSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SessionConfig> SessionConfigs
        {
            get
            {
                if ((_SessionConfigs == null))
                {
                    // SessionConfigs is the plain plural of SessionConfig.
                    _SessionConfigs = base.CreateObjectSet<SessionConfig>("SessionConfigs");
                }
                return _SessionConfigs;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<SessionConfig> _SessionConfigs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Settlement2FinanceDetails> Settlement2FinanceDetails
        {
            get
            {
                if ((_Settlement2FinanceDetails == null))
                {
                    // Settlement2FinanceDetails is both the type name and the set name.
                    _Settlement2FinanceDetails = base.CreateObjectSet<Settlement2FinanceDetails>("Settlement2FinanceDetails");
                }
                return _Settlement2FinanceDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Settlement2FinanceDetails> _Settlement2FinanceDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockInOrder2DeclareDetails> StockInOrder2DeclareDetails
        {
            get
            {
                if ((_StockInOrder2DeclareDetails == null))
                {
                    // StockInOrder2DeclareDetails is both the type name and the set name.
                    _StockInOrder2DeclareDetails = base.CreateObjectSet<StockInOrder2DeclareDetails>("StockInOrder2DeclareDetails");
                }
                return _StockInOrder2DeclareDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockInOrder2DeclareDetails> _StockInOrder2DeclareDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockInOrderPrintBoxDetail> StockInOrderPrintBoxDetails
        {
            get
            {
                if ((_StockInOrderPrintBoxDetails == null))
                {
                    // StockInOrderPrintBoxDetails is the plain plural of
                    // StockInOrderPrintBoxDetail.
                    _StockInOrderPrintBoxDetails = base.CreateObjectSet<StockInOrderPrintBoxDetail>("StockInOrderPrintBoxDetails");
                }
                return _StockInOrderPrintBoxDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockInOrderPrintBoxDetail> _StockInOrderPrintBoxDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBox2CollectBoxes> StockOutBox2CollectBoxes
        {
            get
            {
                if ((_StockOutBox2CollectBoxes == null))
                {
                    // StockOutBox2CollectBoxes is both the type name and the set name, with Box
                    // singular before the 2.
                    _StockOutBox2CollectBoxes = base.CreateObjectSet<StockOutBox2CollectBoxes>("StockOutBox2CollectBoxes");
                }
                return _StockOutBox2CollectBoxes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBox2CollectBoxes> _StockOutBox2CollectBoxes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxDiscountAmount> StockOutBoxDiscountAmounts
        {
            get
            {
                if ((_StockOutBoxDiscountAmounts == null))
                {
                    // StockOutBoxDiscountAmounts is the plain plural of StockOutBoxDiscountAmount.
                    _StockOutBoxDiscountAmounts = base.CreateObjectSet<StockOutBoxDiscountAmount>("StockOutBoxDiscountAmounts");
                }
                return _StockOutBoxDiscountAmounts;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxDiscountAmount> _StockOutBoxDiscountAmounts;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxExtend> StockOutBoxExtends
        {
            get
            {
                if ((_StockOutBoxExtends == null))
                {
                    // StockOutBoxExtends is the plain plural of StockOutBoxExtend.
                    _StockOutBoxExtends = base.CreateObjectSet<StockOutBoxExtend>("StockOutBoxExtends");
                }
                return _StockOutBoxExtends;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxExtend> _StockOutBoxExtends;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxes2Settlements> StockOutBoxes2Settlements
        {
            get
            {
                if ((_StockOutBoxes2Settlements == null))
                {
                    // StockOutBoxes2Settlements puts Boxes in the plural before the 2, while
                    // StockOutBox2CollectBoxes above uses Box. Each string must keep its own form.
                    _StockOutBoxes2Settlements = base.CreateObjectSet<StockOutBoxes2Settlements>("StockOutBoxes2Settlements");
                }
                return _StockOutBoxes2Settlements;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxes2Settlements> _StockOutBoxes2Settlements;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxesOperationRecord> StockOutBoxesOperationRecords
        {
            get
            {
                if ((_StockOutBoxesOperationRecords == null))
                {
                    // StockOutBoxesOperationRecords keeps Boxes in the plural inside the name and
                    // adds s to StockOutBoxesOperationRecord.
                    _StockOutBoxesOperationRecords = base.CreateObjectSet<StockOutBoxesOperationRecord>("StockOutBoxesOperationRecords");
                }
                return _StockOutBoxesOperationRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutBoxesOperationRecord> _StockOutBoxesOperationRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarOperationRecord> StockOutCarOperationRecords
        {
            get
            {
                if ((_StockOutCarOperationRecords == null))
                {
                    // StockOutCarOperationRecords is the plain plural of
                    // StockOutCarOperationRecord.
                    _StockOutCarOperationRecords = base.CreateObjectSet<StockOutCarOperationRecord>("StockOutCarOperationRecords");
                }
                return _StockOutCarOperationRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarOperationRecord> _StockOutCarOperationRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarRecord> StockOutCarRecords
        {
            get
            {
                if ((_StockOutCarRecords == null))
                {
                    // StockOutCarRecords is the plain plural of StockOutCarRecord.
                    _StockOutCarRecords = base.CreateObjectSet<StockOutCarRecord>("StockOutCarRecords");
                }
                return _StockOutCarRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarRecord> _StockOutCarRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarRecords2Lock> StockOutCarRecords2Lock
        {
            get
            {
                if ((_StockOutCarRecords2Lock == null))
                {
                    // StockOutCarRecords2Lock is both the type name and the set name, with Records
                    // plural and Lock singular.
                    _StockOutCarRecords2Lock = base.CreateObjectSet<StockOutCarRecords2Lock>("StockOutCarRecords2Lock");
                }
                return _StockOutCarRecords2Lock;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarRecords2Lock> _StockOutCarRecords2Lock;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarRecordsMapNode> StockOutCarRecordsMapNodes
        {
            get
            {
                if ((_StockOutCarRecordsMapNodes == null))
                {
                    // StockOutCarRecordsMapNodes keeps Records in the plural inside the name and
                    // adds s to StockOutCarRecordsMapNode.
                    _StockOutCarRecordsMapNodes = base.CreateObjectSet<StockOutCarRecordsMapNode>("StockOutCarRecordsMapNodes");
                }
                return _StockOutCarRecordsMapNodes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCarRecordsMapNode> _StockOutCarRecordsMapNodes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCheck2CarRecords> StockOutCheck2CarRecords
        {
            get
            {
                if ((_StockOutCheck2CarRecords == null))
                {
                    // StockOutCheck2CarRecords is both the type name and the set name.
                    _StockOutCheck2CarRecords = base.CreateObjectSet<StockOutCheck2CarRecords>("StockOutCheck2CarRecords");
                }
                return _StockOutCheck2CarRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCheck2CarRecords> _StockOutCheck2CarRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCollect2AbroadCardRecords> StockOutCollect2AbroadCardRecords
        {
            get
            {
                if ((_StockOutCollect2AbroadCardRecords == null))
                {
                    // StockOutCollect2AbroadCardRecords is both the type name and the set name.
                    _StockOutCollect2AbroadCardRecords = base.CreateObjectSet<StockOutCollect2AbroadCardRecords>("StockOutCollect2AbroadCardRecords");
                }
                return _StockOutCollect2AbroadCardRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCollect2AbroadCardRecords> _StockOutCollect2AbroadCardRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCollect2ReceiveRecords> StockOutCollect2ReceiveRecords
        {
            get
            {
                if ((_StockOutCollect2ReceiveRecords == null))
                {
                    // StockOutCollect2ReceiveRecords is both the type name and the set name.
                    _StockOutCollect2ReceiveRecords = base.CreateObjectSet<StockOutCollect2ReceiveRecords>("StockOutCollect2ReceiveRecords");
                }
                return _StockOutCollect2ReceiveRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutCollect2ReceiveRecords> _StockOutCollect2ReceiveRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StockOutNoticeFreightRecord> StockOutNoticeFreightRecords
        {
            get
            {
                if ((_StockOutNoticeFreightRecords == null))
                {
                    // StockOutNoticeFreightRecords is the plain plural of
                    // StockOutNoticeFreightRecord.
                    _StockOutNoticeFreightRecords = base.CreateObjectSet<StockOutNoticeFreightRecord>("StockOutNoticeFreightRecords");
                }
                return _StockOutNoticeFreightRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StockOutNoticeFreightRecord> _StockOutNoticeFreightRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<StoragesMapAbility> StoragesMapAbilities
        {
            get
            {
                if ((_StoragesMapAbilities == null))
                {
                    // The set name changes the final y of StoragesMapAbility to ies, while keeping
                    // Storages in the plural at the front.
                    _StoragesMapAbilities = base.CreateObjectSet<StoragesMapAbility>("StoragesMapAbilities");
                }
                return _StoragesMapAbilities;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<StoragesMapAbility> _StoragesMapAbilities;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SyncAccountLog> SyncAccountLogs
        {
            get
            {
                if ((_SyncAccountLogs == null))
                {
                    // SyncAccountLogs is the plain plural of SyncAccountLog.
                    _SyncAccountLogs = base.CreateObjectSet<SyncAccountLog>("SyncAccountLogs");
                }
                return _SyncAccountLogs;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<SyncAccountLog> _SyncAccountLogs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SyncAliOrderRecord> SyncAliOrderRecords
        {
            get
            {
                if ((_SyncAliOrderRecords == null))
                {
                    _SyncAliOrderRecords = base.CreateObjectSet<SyncAliOrderRecord>("SyncAliOrderRecords");
                }
                return _SyncAliOrderRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<SyncAliOrderRecord> _SyncAliOrderRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SyncOrderEmail> SyncOrderEmails
        {
            get
            {
                if ((_SyncOrderEmails == null))
                {
                    // SyncOrderEmails is the plain plural of SyncOrderEmail.
                    _SyncOrderEmails = base.CreateObjectSet<SyncOrderEmail>("SyncOrderEmails");
                }
                return _SyncOrderEmails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<SyncOrderEmail> _SyncOrderEmails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<SyncUserConfig> SyncUserConfigs
        {
            get
            {
                if ((_SyncUserConfigs == null))
                {
                    // SyncUserConfigs is the plain plural of SyncUserConfig.
                    _SyncUserConfigs = base.CreateObjectSet<SyncUserConfig>("SyncUserConfigs");
                }
                return _SyncUserConfigs;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<SyncUserConfig> _SyncUserConfigs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TempStockInOrder> TempStockInOrders
        {
            get
            {
                if ((_TempStockInOrders == null))
                {
                    // TempStockInOrders is the plain plural of TempStockInOrder.
                    _TempStockInOrders = base.CreateObjectSet<TempStockInOrder>("TempStockInOrders");
                }
                return _TempStockInOrders;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TempStockInOrder> _TempStockInOrders;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TemplatePushChannel> TemplatePushChannels
        {
            get
            {
                if ((_TemplatePushChannels == null))
                {
                    // TemplatePushChannels is the plain plural of TemplatePushChannel.
                    _TemplatePushChannels = base.CreateObjectSet<TemplatePushChannel>("TemplatePushChannels");
                }
                return _TemplatePushChannels;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TemplatePushChannel> _TemplatePushChannels;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TemuImportRecord> TemuImportRecords
        {
            get
            {
                if ((_TemuImportRecords == null))
                {
                    _TemuImportRecords = base.CreateObjectSet<TemuImportRecord>("TemuImportRecords");
                }
                return _TemuImportRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TemuImportRecord> _TemuImportRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransferBoxConfirm> TransferBoxConfirms
        {
            get
            {
                if ((_TransferBoxConfirms == null))
                {
                    // TransferBoxConfirms is the plain plural of TransferBoxConfirm.
                    _TransferBoxConfirms = base.CreateObjectSet<TransferBoxConfirm>("TransferBoxConfirms");
                }
                return _TransferBoxConfirms;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransferBoxConfirm> _TransferBoxConfirms;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransferBoxDetail> TransferBoxDetails
        {
            get
            {
                if ((_TransferBoxDetails == null))
                {
                    // TransferBoxDetails is the plain plural of TransferBoxDetail.
                    _TransferBoxDetails = base.CreateObjectSet<TransferBoxDetail>("TransferBoxDetails");
                }
                return _TransferBoxDetails;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransferBoxDetail> _TransferBoxDetails;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransferOperationLog> TransferOperationLogs
        {
            get
            {
                if ((_TransferOperationLogs == null))
                {
                    // TransferOperationLogs is the plain plural of TransferOperationLog.
                    _TransferOperationLogs = base.CreateObjectSet<TransferOperationLog>("TransferOperationLogs");
                }
                return _TransferOperationLogs;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransferOperationLog> _TransferOperationLogs;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransferSignRecord> TransferSignRecords
        {
            get
            {
                if ((_TransferSignRecords == null))
                {
                    // TransferSignRecords is the plain plural of TransferSignRecord.
                    _TransferSignRecords = base.CreateObjectSet<TransferSignRecord>("TransferSignRecords");
                }
                return _TransferSignRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransferSignRecord> _TransferSignRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalExpressSignFailed> TransnationalExpressSignFaileds
        {
            get
            {
                if ((_TransnationalExpressSignFaileds == null))
                {
                    // TransnationalExpressSignFaileds adds s to TransnationalExpressSignFailed,
                    // and the string must keep the form Faileds.
                    _TransnationalExpressSignFaileds = base.CreateObjectSet<TransnationalExpressSignFailed>("TransnationalExpressSignFaileds");
                }
                return _TransnationalExpressSignFaileds;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalExpressSignFailed> _TransnationalExpressSignFaileds;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrder2Comments> TransnationalOrder2Comments
        {
            get
            {
                if ((_TransnationalOrder2Comments == null))
                {
                    // TransnationalOrder2Comments is both the type name and the set name.
                    _TransnationalOrder2Comments = base.CreateObjectSet<TransnationalOrder2Comments>("TransnationalOrder2Comments");
                }
                return _TransnationalOrder2Comments;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrder2Comments> _TransnationalOrder2Comments;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrder2PickingHandOvers> TransnationalOrder2PickingHandOvers
        {
            get
            {
                if ((_TransnationalOrder2PickingHandOvers == null))
                {
                    // TransnationalOrder2PickingHandOvers keeps the capital O in HandOvers, in the
                    // type and the string alike.
                    _TransnationalOrder2PickingHandOvers = base.CreateObjectSet<TransnationalOrder2PickingHandOvers>("TransnationalOrder2PickingHandOvers");
                }
                return _TransnationalOrder2PickingHandOvers;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrder2PickingHandOvers> _TransnationalOrder2PickingHandOvers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrderApproveResultSnap> TransnationalOrderApproveResultSnaps
        {
            get
            {
                if ((_TransnationalOrderApproveResultSnaps == null))
                {
                    // TransnationalOrderApproveResultSnaps is the plain plural of
                    // TransnationalOrderApproveResultSnap.
                    _TransnationalOrderApproveResultSnaps = base.CreateObjectSet<TransnationalOrderApproveResultSnap>("TransnationalOrderApproveResultSnaps");
                }
                return _TransnationalOrderApproveResultSnaps;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrderApproveResultSnap> _TransnationalOrderApproveResultSnaps;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrderOperationRecord> TransnationalOrderOperationRecords
        {
            get
            {
                if ((_TransnationalOrderOperationRecords == null))
                {
                    // TransnationalOrderOperationRecords is the plain plural of
                    // TransnationalOrderOperationRecord.
                    _TransnationalOrderOperationRecords = base.CreateObjectSet<TransnationalOrderOperationRecord>("TransnationalOrderOperationRecords");
                }
                return _TransnationalOrderOperationRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransnationalOrderOperationRecord> _TransnationalOrderOperationRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackage2VVipSubUsers> TransportPackage2VVipSubUsers
        {
            get
            {
                if ((_TransportPackage2VVipSubUsers == null))
                {
                    // TransportPackage2VVipSubUsers keeps the capitals VVip and is both the type
                    // name and the set name.
                    _TransportPackage2VVipSubUsers = base.CreateObjectSet<TransportPackage2VVipSubUsers>("TransportPackage2VVipSubUsers");
                }
                return _TransportPackage2VVipSubUsers;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackage2VVipSubUsers> _TransportPackage2VVipSubUsers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageAndWarehouseRelation> TransportPackageAndWarehouseRelations
        {
            get
            {
                if ((_TransportPackageAndWarehouseRelations == null))
                {
                    // TransportPackageAndWarehouseRelations is the plain plural of
                    // TransportPackageAndWarehouseRelation.
                    _TransportPackageAndWarehouseRelations = base.CreateObjectSet<TransportPackageAndWarehouseRelation>("TransportPackageAndWarehouseRelations");
                }
                return _TransportPackageAndWarehouseRelations;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageAndWarehouseRelation> _TransportPackageAndWarehouseRelations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageConfiguration> TransportPackageConfigurations
        {
            get
            {
                if ((_TransportPackageConfigurations == null))
                {
                    // TransportPackageConfigurations is the plain plural of
                    // TransportPackageConfiguration.
                    _TransportPackageConfigurations = base.CreateObjectSet<TransportPackageConfiguration>("TransportPackageConfigurations");
                }
                return _TransportPackageConfigurations;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageConfiguration> _TransportPackageConfigurations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageExtend> TransportPackageExtends
        {
            get
            {
                if ((_TransportPackageExtends == null))
                {
                    // TransportPackageExtends is the plain plural of TransportPackageExtend.
                    _TransportPackageExtends = base.CreateObjectSet<TransportPackageExtend>("TransportPackageExtends");
                }
                return _TransportPackageExtends;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageExtend> _TransportPackageExtends;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageItem> TransportPackageItems
        {
            get
            {
                if ((_TransportPackageItems == null))
                {
                    // TransportPackageItems is the plain plural of TransportPackageItem.
                    _TransportPackageItems = base.CreateObjectSet<TransportPackageItem>("TransportPackageItems");
                }
                return _TransportPackageItems;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageItem> _TransportPackageItems;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageTrace> TransportPackageTraces
        {
            get
            {
                if ((_TransportPackageTraces == null))
                {
                    // TransportPackageTraces is the plain plural of TransportPackageTrace.
                    _TransportPackageTraces = base.CreateObjectSet<TransportPackageTrace>("TransportPackageTraces");
                }
                return _TransportPackageTraces;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<TransportPackageTrace> _TransportPackageTraces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<UnownedBoxRecord> UnownedBoxRecords
        {
            get
            {
                if ((_UnownedBoxRecords == null))
                {
                    // UnownedBoxRecords is the plain plural of UnownedBoxRecord.
                    _UnownedBoxRecords = base.CreateObjectSet<UnownedBoxRecord>("UnownedBoxRecords");
                }
                return _UnownedBoxRecords;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<UnownedBoxRecord> _UnownedBoxRecords;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<User2AssignOrders> User2AssignOrders
        {
            get
            {
                if ((_User2AssignOrders == null))
                {
                    // User2AssignOrders is both the type name and the set name.
                    _User2AssignOrders = base.CreateObjectSet<User2AssignOrders>("User2AssignOrders");
                }
                return _User2AssignOrders;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<User2AssignOrders> _User2AssignOrders;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<UserProfile> UserProfiles
        {
            get
            {
                if ((_UserProfiles == null))
                {
                    // UserProfiles is the plain plural of UserProfile.
                    _UserProfiles = base.CreateObjectSet<UserProfile>("UserProfiles");
                }
                return _UserProfiles;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<UserProfile> _UserProfiles;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<UtmOrderRelation> UtmOrderRelations
        {
            get
            {
                if ((_UtmOrderRelations == null))
                {
                    // UtmOrderRelations is the plain plural of UtmOrderRelation.
                    _UtmOrderRelations = base.CreateObjectSet<UtmOrderRelation>("UtmOrderRelations");
                }
                return _UtmOrderRelations;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<UtmOrderRelation> _UtmOrderRelations;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<UtmTrace> UtmTraces
        {
            get
            {
                if ((_UtmTraces == null))
                {
                    // UtmTraces is the plain plural of UtmTrace, and the set is separate from
                    // UtmOrderRelations above.
                    _UtmTraces = base.CreateObjectSet<UtmTrace>("UtmTraces");
                }
                return _UtmTraces;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<UtmTrace> _UtmTraces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<VVipUser2Customer> VVipUser2Customers
        {
            get
            {
                if ((_VVipUser2Customers == null))
                {
                    // VVipUser2Customer is singular, and only the set name VVipUser2Customers adds
                    // the s.
                    _VVipUser2Customers = base.CreateObjectSet<VVipUser2Customer>("VVipUser2Customers");
                }
                return _VVipUser2Customers;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<VVipUser2Customer> _VVipUser2Customers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<WeChatConfiguration> WeChatConfigurations
        {
            get
            {
                if ((_WeChatConfigurations == null))
                {
                    _WeChatConfigurations = base.CreateObjectSet<WeChatConfiguration>("WeChatConfigurations");
                }
                return _WeChatConfigurations;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<WeChatConfiguration> _WeChatConfigurations;

        #endregion
    }
}
