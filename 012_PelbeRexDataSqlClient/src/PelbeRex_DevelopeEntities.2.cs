#pragma warning disable 1591

namespace PelbeRex.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class PelbeRex_DevelopeEntities : global::System.Data.Entity.Core.Objects.ObjectContext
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
                if ((_SmsLoggings == null))
                {
                    // Rows added through this set with AddObject reach the database only when
                    // SaveChanges runs on this same context.
                    _SmsLoggings = base.CreateObjectSet<SmsLogging>("SmsLoggings");
                }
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
                if ((_StockOutBoxSortings == null))
                {
                    _StockOutBoxSortings = base.CreateObjectSet<StockOutBoxSorting>("StockOutBoxSortings");
                }
                return _StockOutBoxSortings;
            }
        }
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
                if ((_Suppliers == null))
                {
                    // The set name Suppliers is the plural of the type Supplier. The string, not
                    // the property name, selects the set.
                    _Suppliers = base.CreateObjectSet<Supplier>("Suppliers");
                }
                return _Suppliers;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Supplier> _Suppliers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Suppliers2PurchaseOrder> Suppliers2PurchaseOrder
        {
            get
            {
                if ((_Suppliers2PurchaseOrder == null))
                {
                    // Property, field, type and set name all read Suppliers2PurchaseOrder, with no
                    // plural. The string must keep that exact form.
                    _Suppliers2PurchaseOrder = base.CreateObjectSet<Suppliers2PurchaseOrder>("Suppliers2PurchaseOrder");
                }
                return _Suppliers2PurchaseOrder;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Suppliers2PurchaseOrder> _Suppliers2PurchaseOrder;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<sysdiagram> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    // The lower-case set name sysdiagrams matches the property exactly and must
                    // stay spelled as the model's set.
                    _sysdiagrams = base.CreateObjectSet<sysdiagram>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<sysdiagram> _sysdiagrams;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<sysreplserver> sysreplservers
        {
            get
            {
                if ((_sysreplservers == null))
                {
                    // The same holds for sysreplservers: the string, property and type keep their
                    // lower-case form.
                    _sysreplservers = base.CreateObjectSet<sysreplserver>("sysreplservers");
                }
                return _sysreplservers;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<sysreplserver> _sysreplservers;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<TranslationWord> TranslationWords
        {
            get
            {
                if ((_TranslationWords == null))
                {
                    // Each enumeration of this set queries again. Caching the set object does not
                    // cache the translation rows.
                    _TranslationWords = base.CreateObjectSet<TranslationWord>("TranslationWords");
                }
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
                if ((_Users == null))
                {
                    // The first read of Users on a fresh context creates the set here. Later reads
                    // on that context skip this line.
                    _Users = base.CreateObjectSet<User>("Users");
                }
                return _Users;
            }
        }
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
                if ((_WebsiteEmailSettings == null))
                {
                    _WebsiteEmailSettings = base.CreateObjectSet<WebsiteEmailSetting>("WebsiteEmailSettings");
                }
                return _WebsiteEmailSettings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<WebsiteEmailSetting> _WebsiteEmailSettings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ActivityLinkType> ActivityLinkTypes
        {
            get
            {
                if ((_ActivityLinkTypes == null))
                {
                    // ActivityLinkTypes is the plain plural of the type ActivityLinkType. The same
                    // form holds for most lookup sets in this region.
                    _ActivityLinkTypes = base.CreateObjectSet<ActivityLinkType>("ActivityLinkTypes");
                }
                return _ActivityLinkTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<ActivityLinkType> _ActivityLinkTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<ArrearsStatu> ArrearsStatus
        {
            get
            {
                if ((_ArrearsStatus == null))
                {
                    // The set is called ArrearsStatus while its type is ArrearsStatu. The plural
                    // belongs only to the string and the singular only to the generic argument. A
                    // wrong string throws on first read; a wrong type name fails to compile.
                    _ArrearsStatus = base.CreateObjectSet<ArrearsStatu>("ArrearsStatus");
                }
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
                return _BalanceAduitSortings;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceAduitSorting> _BalanceAduitSortings;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<BalanceDetailAuditStatu> BalanceDetailAuditStatus
        {
            get
            {
                if ((_BalanceDetailAuditStatus == null))
                {
                    // The string keeps the full BalanceDetailAuditStatus while the type drops the
                    // last letter. Do not align the two.
                    _BalanceDetailAuditStatus = base.CreateObjectSet<BalanceDetailAuditStatu>("BalanceDetailAuditStatus");
                }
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
                    _BalanceIncomeTypes = base.CreateObjectSet<BalanceIncomeType>("BalanceIncomeTypes");
                }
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
                    _BalancePayTypes = base.CreateObjectSet<BalancePayType>("BalancePayTypes");
                }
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
                return _BalanceTypes;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<BalanceType> _BalanceTypes;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Base_Dictionary> Base_Dictionary
        {
            get
            {
                if ((_Base_Dictionary == null))
                {
                    // Base_Dictionary is singular in type, set and property alike. It is a
                    // different set from Dictionaries, whose type is Dictionary.
                    _Base_Dictionary = base.CreateObjectSet<Base_Dictionary>("Base_Dictionary");
                }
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
                    _BoxTypes = base.CreateObjectSet<BoxType>("BoxTypes");
                }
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
                    _BusinessModels = base.CreateObjectSet<BusinessModel>("BusinessModels");
                }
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
                return _CanShowInHomePages;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<CanShowInHomePage> _CanShowInHomePages;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<CN2CNFreightTypes> CN2CNFreightTypes
        {
            get
            {
                if ((_CN2CNFreightTypes == null))
                {
                    // The type and the set share the plural name CN2CNFreightTypes. This is one of
                    // the few sets here whose generic argument ends in s.
                    _CN2CNFreightTypes = base.CreateObjectSet<CN2CNFreightTypes>("CN2CNFreightTypes");
                }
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

        #endregion
    }
}
