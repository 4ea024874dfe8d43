/*
 * Maps one row of the FrontWebsite entity type in the PelbeRex_DevelopeModel conceptual model onto
 * an Entity Framework EntityObject. Scalar values live in private backing fields, and every setter
 * wraps the write between ReportPropertyChanging and ReportPropertyChanged so the change tracker
 * sees each edit. Setters pass values through StructuralObject.SetValidValue, which for strings
 * enforces the nullability the model declares. The collection properties keep no field of their
 * own: each asks this entity's RelationshipManager for one end of a named foreign-key
 * relationship, so all reads and writes go through state the manager holds. CreateFrontWebsite
 * builds a detached instance with every required scalar filled in.
 */
namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Marked serializable and as a data contract with IsReference=true, so data-contract
    /// serialization writes each object once and refers back to it afterwards; graphs where related
    /// items point back at the same website can then round-trip without looping. The EdmEntityType
    /// namespace and name must match the conceptual model exactly, or the context cannot map this
    /// class to its entity type.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FrontWebsite")]
    public class FrontWebsite : EntityObject
    {
        
        #region 工厂方法
        /// <summary>
        /// Sets every property the model marks non-nullable and leaves the two nullable ones,
        /// AppKey and AppSecret, unset as null. Each assignment runs through the property setter,
        /// so a null websiteName, homePage, countryCode, defaultCurrencyCode, createdByName or
        /// modifiedByName makes SetValidValue throw partway through and no instance is returned.
        /// </summary>
        public static FrontWebsite CreateFrontWebsite(int websiteId, string websiteName, string homePage, string countryCode, string defaultCurrencyCode, long createdById, global::System.DateTime createdOn, string createdByName, long modifiedById, global::System.DateTime modifiedOn, string modifiedByName, byte deletionStateCode, global::System.Guid uniqueId, int nativeWarehouseId)
        {
            // The instance is not attached to any context here; the caller has to add or attach it
            // before it can be saved.
            FrontWebsite frontWebsite = new FrontWebsite();
            frontWebsite.WebsiteId = websiteId;
            frontWebsite.WebsiteName = websiteName;
            frontWebsite.HomePage = homePage;
            frontWebsite.CountryCode = countryCode;
            frontWebsite.DefaultCurrencyCode = defaultCurrencyCode;
            frontWebsite.CreatedById = createdById;
            frontWebsite.CreatedOn = createdOn;
            frontWebsite.CreatedByName = createdByName;
            frontWebsite.ModifiedById = modifiedById;
            frontWebsite.ModifiedOn = modifiedOn;
            frontWebsite.ModifiedByName = modifiedByName;
            frontWebsite.DeletionStateCode = deletionStateCode;
            frontWebsite.UniqueId = uniqueId;
            frontWebsite.NativeWarehouseId = nativeWarehouseId;
            return frontWebsite;
        }
        #endregion
        #region 简单属性
        /// <summary>
        /// The entity key, flagged by EntityKeyProperty=true. It is the only scalar in this class
        /// whose setter compares before writing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // Skipping equal values means re-assigning the current key raises no
                // notifications, which keeps that harmless on a tracked entity; assigning a
                // different key to an entity the state manager tracks as unchanged or modified is
                // refused by the tracker during ReportPropertyChanging.
                if (_WebsiteId != value)
                {
                    // Raised before the field changes so the tracker can capture the original
                    // value; ReportPropertyChanged after the write then records the property as
                    // changed.
                    ReportPropertyChanging("WebsiteId");
                    _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                    ReportPropertyChanged("WebsiteId");
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly bypasses both notifications and validation, so the
        /// tracker would not learn of the change.
        /// </summary>
        private int _WebsiteId;
    
        /// <summary>
        /// Required string: IsNullable=false here and the false passed to SetValidValue below must
        /// agree with the model's column definition.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string WebsiteName
        {
            get
            {
                return _WebsiteName;
            }
            // No equality check in this setter, so assigning the value it already holds still
            // raises both notifications.
            set
            {
                ReportPropertyChanging("WebsiteName");
                // The false argument declares the value non-nullable: a null throws here, before
                // the field is written, so the stored value never becomes null through this
                // setter.
                _WebsiteName = StructuralObject.SetValidValue(value, false, "WebsiteName");
                ReportPropertyChanged("WebsiteName");
            }
        }
        private string _WebsiteName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string HomePage
        {
            get
            {
                return _HomePage;
            }
            set
            {
                ReportPropertyChanging("HomePage");
                _HomePage = StructuralObject.SetValidValue(value, false, "HomePage");
                ReportPropertyChanged("HomePage");
            }
        }
        private string _HomePage;
    
        /// <summary>
        /// Nullable in the model, which is why the factory does not ask for it and the setter
        /// passes true to SetValidValue, letting null through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AppKey
        {
            get
            {
                return _AppKey;
            }
            set
            {
                ReportPropertyChanging("AppKey");
                _AppKey = StructuralObject.SetValidValue(value, true, "AppKey");
                ReportPropertyChanged("AppKey");
            }
        }
        private string _AppKey;
    
        /// <summary>
        /// Same nullable pattern as AppKey; null is accepted and stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AppSecret
        {
            get
            {
                return _AppSecret;
            }
            set
            {
                ReportPropertyChanging("AppSecret");
                _AppSecret = StructuralObject.SetValidValue(value, true, "AppSecret");
                ReportPropertyChanged("AppSecret");
            }
        }
        private string _AppSecret;
    
        /// <summary>
        /// Required string like WebsiteName; a null assignment throws in SetValidValue and leaves
        /// the previous value in place.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                ReportPropertyChanging("CountryCode");
                _CountryCode = StructuralObject.SetValidValue(value, false, "CountryCode");
                ReportPropertyChanged("CountryCode");
            }
        }
        private string _CountryCode;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string DefaultCurrencyCode
        {
            get
            {
                return _DefaultCurrencyCode;
            }
            set
            {
                ReportPropertyChanging("DefaultCurrencyCode");
                _DefaultCurrencyCode = StructuralObject.SetValidValue(value, false, "DefaultCurrencyCode");
                ReportPropertyChanged("DefaultCurrencyCode");
            }
        }
        private string _DefaultCurrencyCode;
    
        /// <summary>
        /// A long, while the entity key WebsiteId is an int; the factory parameter is typed long to
        /// match.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
    
        /// <summary>
        /// DateTime goes through the value-type overload of SetValidValue, which has no null to
        /// reject, so whatever DateTime is passed in, including default(DateTime), is stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    
        /// <summary>
        /// A single byte, so it only holds values from 0 to 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>
        /// Required Guid that is not the entity key; WebsiteId is, so changing this value on a
        /// tracked entity is an ordinary property change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// A plain int column; nothing in this class ties it to a related entity, so setting it
        /// only updates this value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int NativeWarehouseId
        {
            get
            {
                return _NativeWarehouseId;
            }
            set
            {
                ReportPropertyChanging("NativeWarehouseId");
                _NativeWarehouseId = StructuralObject.SetValidValue(value, "NativeWarehouseId");
                ReportPropertyChanged("NativeWarehouseId");
            }
        }
        private int _NativeWarehouseId;
    
        #endregion

        #region 导航属性
    
        /// <summary>
        /// Navigation collections are excluded from XML and SOAP serialization but kept for
        /// data-contract serialization, where IsReference on the class stops back-references from
        /// looping. The relationship name and target role in this attribute must stay identical to
        /// the strings passed to the RelationshipManager below.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Coupons_FrontWebsites", "Coupon")]
        public EntityCollection<Coupon> Coupons
        {
            get
            {
                // Looks up the Coupon end of FK_Coupons_FrontWebsites by its namespace-qualified
                // relationship name; the returned EntityCollection is the manager's own, so adding
                // or removing items through it changes this entity's relationship state rather
                // than a copy.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Coupon>("PelbeRex_DevelopeModel.FK_Coupons_FrontWebsites", "Coupon");
            }
            set
            {
                // The setter lets the data-contract serializer hand over a deserialized collection
                // through InitializeRelatedCollection; a null value is ignored, leaving the
                // collection the manager already holds in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Coupon>("PelbeRex_DevelopeModel.FK_Coupons_FrontWebsites", "Coupon", value);
                }
            }
        }
    
        /// <summary>
        /// Same navigation pattern, over FK_ExpressFreightRecords_FrontWebsites with
        /// ExpressFreightRecord as the target role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ExpressFreightRecords_FrontWebsites", "ExpressFreightRecord")]
        public EntityCollection<ExpressFreightRecord> ExpressFreightRecords
        {
            get
            {
                // Renaming the relationship in the model means updating this string, the setter's
                // string and the attribute together.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FrontWebsites", "ExpressFreightRecord");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ExpressFreightRecord>("PelbeRex_DevelopeModel.FK_ExpressFreightRecords_FrontWebsites", "ExpressFreightRecord", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over FK_RefundAduit_FrontWebsites; the relationship and role names are
        /// spelled as the model spells them and must stay that way to resolve.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundAduit_FrontWebsites", "RefundAduit")]
        public EntityCollection<RefundAduit> RefundAduits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_FrontWebsites", "RefundAduit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RefundAduit>("PelbeRex_DevelopeModel.FK_RefundAduit_FrontWebsites", "RefundAduit", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over FK_RefundPayOutBills_FrontWebsites with RefundPayOutBill as the target
        /// role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_RefundPayOutBills_FrontWebsites", "RefundPayOutBill")]
        public EntityCollection<RefundPayOutBill> RefundPayOutBills
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RefundPayOutBill>("PelbeRex_DevelopeModel.FK_RefundPayOutBills_FrontWebsites", "RefundPayOutBill");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RefundPayOutBill>("PelbeRex_DevelopeModel.FK_RefundPayOutBills_FrontWebsites", "RefundPayOutBill", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over FK_WithdrawCashAudits_FrontWebsites with WithdrawCashAudit as the
        /// target role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_WithdrawCashAudits_FrontWebsites", "WithdrawCashAudit")]
        public EntityCollection<WithdrawCashAudit> WithdrawCashAudits
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<WithdrawCashAudit>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_FrontWebsites", "WithdrawCashAudit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<WithdrawCashAudit>("PelbeRex_DevelopeModel.FK_WithdrawCashAudits_FrontWebsites", "WithdrawCashAudit", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern, but the relationship it resolves is
        /// FK_QuestionCategories_QuestionCategories; the getter, setter and attribute all use that
        /// exact name, and changing only one of them breaks the lookup.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_QuestionCategories_QuestionCategories", "QuestionCategory")]
        public EntityCollection<QuestionCategory> QuestionCategories
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<QuestionCategory>("PelbeRex_DevelopeModel.FK_QuestionCategories_QuestionCategories", "QuestionCategory");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<QuestionCategory>("PelbeRex_DevelopeModel.FK_QuestionCategories_QuestionCategories", "QuestionCategory", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over FK_EmailAccounts_FrontWebsites with EmailAccount as the target role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_EmailAccounts_FrontWebsites", "EmailAccount")]
        public EntityCollection<EmailAccount> EmailAccounts
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EmailAccount>("PelbeRex_DevelopeModel.FK_EmailAccounts_FrontWebsites", "EmailAccount");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EmailAccount>("PelbeRex_DevelopeModel.FK_EmailAccounts_FrontWebsites", "EmailAccount", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over FK_Hishop_Categories_FrontWebsites; here the property name, the entity
        /// type and the target role are all Hishop_Categories.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Hishop_Categories_FrontWebsites", "Hishop_Categories")]
        public EntityCollection<Hishop_Categories> Hishop_Categories
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Hishop_Categories>("PelbeRex_DevelopeModel.FK_Hishop_Categories_FrontWebsites", "Hishop_Categories");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Hishop_Categories>("PelbeRex_DevelopeModel.FK_Hishop_Categories_FrontWebsites", "Hishop_Categories", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern, resolving the relationship FK_SellerFinanceJournal_Orders with
        /// SellerFinanceJournal as the target role; the lookup depends only on those strings, not
        /// on the property name.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_Orders", "SellerFinanceJournal")]
        public EntityCollection<SellerFinanceJournal> SellerFinanceJournals
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Orders", "SellerFinanceJournal");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_Orders", "SellerFinanceJournal", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over FK_CustomerOrders_FrontWebsites with CustomerOrder as the target role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CustomerOrders_FrontWebsites", "CustomerOrder")]
        public EntityCollection<CustomerOrder> CustomerOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrders_FrontWebsites", "CustomerOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CustomerOrder>("PelbeRex_DevelopeModel.FK_CustomerOrders_FrontWebsites", "CustomerOrder", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern over FK_ReturnOrders_FrontWebsites with ReturnOrder as the target role.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ReturnOrders_FrontWebsites", "ReturnOrder")]
        public EntityCollection<ReturnOrder> ReturnOrders
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_FrontWebsites", "ReturnOrder");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ReturnOrder>("PelbeRex_DevelopeModel.FK_ReturnOrders_FrontWebsites", "ReturnOrder", value);
                }
            }
        }

        #endregion

    }
}
