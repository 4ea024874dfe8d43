/*
 * Defines the entity classes of an Entity Framework ObjectContext model: user tokens, attributes,
 * attribute values, basic configuration entries, a migration-history row and a
 * category-to-shop-type link. Each class derives from EntityObject and keeps its data in private
 * backing fields. Every scalar setter brackets the store between ReportPropertyChanging and
 * ReportPropertyChanged, so an attached context's change tracker and any PropertyChanged listeners
 * see the change in that order. The static Create methods fill in only the key and the
 * non-nullable values. Navigation properties hold no fields of their own; they resolve through the
 * RelationshipManager using relationship-name strings that must match the model.
 */
namespace Pelberex.Shop.Data.SqlClient {
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AbpUserTokens")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AbpUserTokens : EntityObject {
        /// <summary>
        /// 创建新的“AbpUserTokens”对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="userId">UserId 属性的初始值。</param>
        public static AbpUserTokens CreateAbpUserTokens(long id, long userId) {
            // Only the key and the required UserId are assigned. LoginProvider, Name, Value,
            // TenantId and ExpireDate stay null, which their IsNullable=true mappings allow. The
            // values go through the property setters, but the object is not yet attached to a
            // context, so the change reports have no tracker to record them.
            AbpUserTokens abpUserTokens = new AbpUserTokens();
            abpUserTokens.Id = id;
            abpUserTokens.UserId = userId;
            return abpUserTokens;
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long Id {
            get {
                return _Id;
            }
            set {
                // Key setter guard: assigning the current key again skips both notifications and
                // the store. For example, Id 5 set to 5 does nothing, while 5 set to 6 reports
                // Changing, stores 6 and then reports Changed. The non-key setters below have no
                // such guard.
                if ((_Id != value)) {
                    // Changing must be reported before the field is overwritten so the change
                    // tracker can capture the old value; swapping it with the store would record
                    // the new value as the original.
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until the factory or the setter assigns it.
        /// </summary>
        private long _Id;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LoginProvider {
            get {
                return _LoginProvider;
            }
            set {
                // There is no equality check, so assigning the same string again still raises both
                // notifications and can mark the property modified in an attached context.
                this.ReportPropertyChanging("LoginProvider");
                // The true argument declares the column nullable, so null is stored as-is instead
                // of being rejected.
                _LoginProvider = StructuralObject.SetValidValue(value, true, "LoginProvider");
                this.ReportPropertyChanged("LoginProvider");
            }
        }
        private string _LoginProvider;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                _Name = StructuralObject.SetValidValue(value, true, "Name");
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> TenantId {
            get {
                return _TenantId;
            }
            set {
                this.ReportPropertyChanging("TenantId");
                // A null TenantId is a legal value here and is stored as an empty Nullable rather
                // than as 0.
                _TenantId = StructuralObject.SetValidValue(value, "TenantId");
                this.ReportPropertyChanged("TenantId");
            }
        }
        private Nullable<int> _TenantId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long UserId {
            get {
                return _UserId;
            }
            set {
                // UserId is not the entity key, so unlike Id it is reported as changing even when
                // the new value equals the old one.
                this.ReportPropertyChanging("UserId");
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                this.ReportPropertyChanged("UserId");
            }
        }
        /// <summary>
        /// Defaults to 0 when the object is created with new instead of CreateAbpUserTokens.
        /// </summary>
        private long _UserId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Value {
            get {
                return _Value;
            }
            set {
                this.ReportPropertyChanging("Value");
                // Value accepts null because the flag is true; the empty string is also stored
                // unchanged, so null and empty remain different values.
                _Value = StructuralObject.SetValidValue(value, true, "Value");
                this.ReportPropertyChanged("Value");
            }
        }
        private string _Value;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpireDate {
            get {
                return _ExpireDate;
            }
            set {
                this.ReportPropertyChanging("ExpireDate");
                // ExpireDate may be null, and nothing in this setter compares it with the current
                // time or with any other field.
                _ExpireDate = StructuralObject.SetValidValue(value, "ExpireDate");
                this.ReportPropertyChanged("ExpireDate");
            }
        }
        private Nullable<global::System.DateTime> _ExpireDate;

        /// <summary>
        /// 没有针对相关末端“PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId”的元数据文档。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_AbpUserTokens_AbpUsers_UserId", "AbpUsers")]
        public AbpUsers AbpUsers {
            get {
                // Looks up the EntityReference for this association by its full name and returns
                // its Value, the single related AbpUsers object. The relationship name is a
                // string, so a typo here fails only at run time.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId", "AbpUsers").Value;
            }
            // Assigning through Value creates or replaces the relationship in the
            // RelationshipManager; assigning null clears it.
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId", "AbpUsers").Value = value;
            }
        }
        /// <summary>
        /// 没有针对相关末端“PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId”的元数据文档。
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<AbpUsers> AbpUsersReference {
            get {
                // Returns the EntityReference object itself rather than the user, so callers can
                // reach its Load, IsLoaded and EntityKey members.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId", "AbpUsers");
            }
            set {
                // A null assignment is ignored and the existing reference stays in place. A
                // non-null reference is hooked into this entity with InitializeRelatedReference,
                // which serializers need when they rebuild the object graph.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<AbpUsers>("PelbeRex_SellersModel.FK_AbpUserTokens_AbpUsers_UserId", "AbpUsers", value);
                }
            }
        }
    }
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="Attributes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Attributes : EntityObject {
        /// <summary>
        /// 创建新的“Attributes”对象。
        /// </summary>
        /// <param name="attributeId">AttributeId 属性的初始值。</param>
        /// <param name="isDeleted">IsDeleted 属性的初始值。</param>
        public static Attributes CreateAttributes(global::System.Guid attributeId, bool isDeleted) {
            // Only the Guid key and the required IsDeleted flag are set. CategoryId, ProductId,
            // the name strings and CreationTime stay null until assigned.
            Attributes attributes = new Attributes();
            attributes.AttributeId = attributeId;
            attributes.IsDeleted = isDeleted;
            return attributes;
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AttributeId {
            get {
                return _AttributeId;
            }
            set {
                // Guid comparison is by value, so assigning an equal Guid built separately still
                // counts as unchanged and raises no notifications.
                if ((_AttributeId != value)) {
                    this.ReportPropertyChanging("AttributeId");
                    _AttributeId = StructuralObject.SetValidValue(value, "AttributeId");
                    this.ReportPropertyChanged("AttributeId");
                }
            }
        }
        /// <summary>
        /// Holds Guid.Empty until a key is assigned; nothing in this class generates a key itself.
        /// </summary>
        private global::System.Guid _AttributeId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> CategoryId {
            get {
                return _CategoryId;
            }
            set {
                // CategoryId here is nullable long, unlike the non-nullable long CategoryId on
                // Categories2ShopType, so null must be handled when comparing the two.
                this.ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                this.ReportPropertyChanged("CategoryId");
            }
        }
        private Nullable<long> _CategoryId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ProductId {
            get {
                return _ProductId;
            }
            set {
                this.ReportPropertyChanging("ProductId");
                // ProductId is optional, so an attribute can exist with no product value set.
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                this.ReportPropertyChanged("ProductId");
            }
        }
        private Nullable<long> _ProductId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AttributeName {
            get {
                return _AttributeName;
            }
            set {
                this.ReportPropertyChanging("AttributeName");
                // AttributeName, AttributeEnName and AttributeCnName are stored independently;
                // setting one never updates the others.
                _AttributeName = StructuralObject.SetValidValue(value, true, "AttributeName");
                this.ReportPropertyChanged("AttributeName");
            }
        }
        private string _AttributeName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AttributeEnName {
            get {
                return _AttributeEnName;
            }
            set {
                this.ReportPropertyChanging("AttributeEnName");
                _AttributeEnName = StructuralObject.SetValidValue(value, true, "AttributeEnName");
                // Accepts null because the nullable flag is true.
                this.ReportPropertyChanged("AttributeEnName");
            }
        }
        private string _AttributeEnName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AttributeCnName {
            get {
                return _AttributeCnName;
            }
            set {
                this.ReportPropertyChanging("AttributeCnName");
                _AttributeCnName = StructuralObject.SetValidValue(value, true, "AttributeCnName");
                // Accepts null as well; no trimming or length check happens in this setter.
                this.ReportPropertyChanged("AttributeCnName");
            }
        }
        private string _AttributeCnName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> OutAttributeId {
            get {
                return _OutAttributeId;
            }
            set {
                this.ReportPropertyChanging("OutAttributeId");
                _OutAttributeId = StructuralObject.SetValidValue(value, "OutAttributeId");
                // OutAttributeId is a plain nullable long with no relationship attached to it in
                // this class.
                this.ReportPropertyChanged("OutAttributeId");
            }
        }
        private Nullable<long> _OutAttributeId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OutUriName {
            get {
                return _OutUriName;
            }
            set {
                this.ReportPropertyChanging("OutUriName");
                // Stored exactly as given; nothing here checks that the text forms a well-formed
                // URI.
                _OutUriName = StructuralObject.SetValidValue(value, true, "OutUriName");
                this.ReportPropertyChanged("OutUriName");
            }
        }
        private string _OutUriName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OutUriType {
            get {
                return _OutUriType;
            }
            set {
                this.ReportPropertyChanging("OutUriType");
                // Free-text value; any string or null is accepted.
                _OutUriType = StructuralObject.SetValidValue(value, true, "OutUriType");
                this.ReportPropertyChanged("OutUriType");
            }
        }
        private string _OutUriType;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Sort {
            get {
                return _Sort;
            }
            set {
                this.ReportPropertyChanging("Sort");
                // Sort is nullable, so callers that order by it must decide where null values go.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                this.ReportPropertyChanged("Sort");
            }
        }
        private Nullable<int> _Sort;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreationTime {
            get {
                return _CreationTime;
            }
            set {
                this.ReportPropertyChanging("CreationTime");
                // Nothing in this class fills CreationTime automatically, and the factory does not
                // set it, so it stays null unless a caller assigns it.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private Nullable<global::System.DateTime> _CreationTime;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return _IsDeleted;
            }
            set {
                this.ReportPropertyChanging("IsDeleted");
                // IsDeleted is only a stored flag: setting it to true does not remove the entity
                // from the context, and nothing in these classes filters on it.
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                this.ReportPropertyChanged("IsDeleted");
            }
        }
        /// <summary>
        /// Defaults to false when the object is created with new.
        /// </summary>
        private bool _IsDeleted;

        /// <summary>
        /// 没有针对相关末端“PelbeRex_SellersModel.FK_Category2Attributes_Attributes”的元数据文档。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_Category2Attributes_Attributes", "Category2Attributes")]
        public EntityCollection<Category2Attributes> Category2Attributes {
            get {
                // Returns the EntityCollection of Category2Attributes rows related through
                // FK_Category2Attributes_Attributes; the collection belongs to the
                // RelationshipManager, not to a field of this class.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Category2Attributes>("PelbeRex_SellersModel.FK_Category2Attributes_Attributes", "Category2Attributes");
            }
            set {
                // Null is ignored. A non-null collection is attached with
                // InitializeRelatedCollection, which deserialization uses to rebuild the graph.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Category2Attributes>("PelbeRex_SellersModel.FK_Category2Attributes_Attributes", "Category2Attributes", value);
                }
            }
        }
        /// <summary>
        /// 没有针对相关末端“PelbeRex_SellersModel.FK_Category2AttributeValues_Attributes”的元数据文档。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_Category2AttributeValues_Attributes", "Category2AttributeValues")]
        public EntityCollection<Category2AttributeValues> Category2AttributeValues {
            get {
                // Uses the association FK_Category2AttributeValues_Attributes, which is different
                // from FK_Category2AttributeValues_AttributeValues on AttributeValues even though
                // both properties share a name.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Category2AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_Attributes", "Category2AttributeValues");
            }
            set {
                // Same null rule as the other collection setters: null leaves the current
                // collection untouched.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Category2AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_Attributes", "Category2AttributeValues", value);
                }
            }
        }
    }
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="AttributeValues")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class AttributeValues : EntityObject {
        /// <summary>
        /// 创建新的“AttributeValues”对象。
        /// </summary>
        /// <param name="attributeValueId">AttributeValueId 属性的初始值。</param>
        /// <param name="isDeleted">IsDeleted 属性的初始值。</param>
        public static AttributeValues CreateAttributeValues(global::System.Guid attributeValueId, bool isDeleted) {
            // Sets the Guid key and IsDeleted. AttributeId and every other value stay null, so a
            // value created here is linked to no attribute.
            AttributeValues attributeValues = new AttributeValues();
            attributeValues.AttributeValueId = attributeValueId;
            attributeValues.IsDeleted = isDeleted;
            return attributeValues;
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AttributeValueId {
            get {
                return _AttributeValueId;
            }
            set {
                // The same value-equality guard as the other key setters: re-assigning an equal
                // Guid skips the notifications.
                if ((_AttributeValueId != value)) {
                    this.ReportPropertyChanging("AttributeValueId");
                    _AttributeValueId = StructuralObject.SetValidValue(value, "AttributeValueId");
                    this.ReportPropertyChanged("AttributeValueId");
                }
            }
        }
        private global::System.Guid _AttributeValueId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AttributeValueName {
            get {
                return _AttributeValueName;
            }
            set {
                this.ReportPropertyChanging("AttributeValueName");
                // The display names AttributeValueName, AttributeValueEnName and
                // AttributeValueCnName are independent nullable strings.
                _AttributeValueName = StructuralObject.SetValidValue(value, true, "AttributeValueName");
                this.ReportPropertyChanged("AttributeValueName");
            }
        }
        private string _AttributeValueName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AttributeValueEnName {
            get {
                return _AttributeValueEnName;
            }
            set {
                this.ReportPropertyChanging("AttributeValueEnName");
                // Null is allowed, as with the other name columns.
                _AttributeValueEnName = StructuralObject.SetValidValue(value, true, "AttributeValueEnName");
                this.ReportPropertyChanged("AttributeValueEnName");
            }
        }
        private string _AttributeValueEnName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AttributeId {
            get {
                return _AttributeId;
            }
            set {
                this.ReportPropertyChanging("AttributeId");
                // AttributeId is a nullable Guid, the same type as the Attributes key, so the two
                // can be compared directly once HasValue is checked.
                _AttributeId = StructuralObject.SetValidValue(value, "AttributeId");
                this.ReportPropertyChanged("AttributeId");
            }
        }
        private Nullable<global::System.Guid> _AttributeId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> ProductId {
            get {
                return _ProductId;
            }
            set {
                this.ReportPropertyChanging("ProductId");
                // ProductId is optional here, as on Attributes.
                _ProductId = StructuralObject.SetValidValue(value, "ProductId");
                this.ReportPropertyChanged("ProductId");
            }
        }
        private Nullable<long> _ProductId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> Sort {
            get {
                return _Sort;
            }
            set {
                this.ReportPropertyChanging("Sort");
                // A nullable int with no range check.
                _Sort = StructuralObject.SetValidValue(value, "Sort");
                this.ReportPropertyChanged("Sort");
            }
        }
        private Nullable<int> _Sort;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string AttributeValueCnName {
            get {
                return _AttributeValueCnName;
            }
            set {
                this.ReportPropertyChanging("AttributeValueCnName");
                // Stores the Chinese-named variant alongside the other names; nothing keeps the
                // three in step.
                _AttributeValueCnName = StructuralObject.SetValidValue(value, true, "AttributeValueCnName");
                this.ReportPropertyChanged("AttributeValueCnName");
            }
        }
        private string _AttributeValueCnName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<long> OutValueId {
            get {
                return _OutValueId;
            }
            set {
                this.ReportPropertyChanging("OutValueId");
                // OutValueId is stored as a nullable long only; this class declares no navigation
                // property for it.
                _OutValueId = StructuralObject.SetValidValue(value, "OutValueId");
                this.ReportPropertyChanged("OutValueId");
            }
        }
        private Nullable<long> _OutValueId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OutUriName {
            get {
                return _OutUriName;
            }
            set {
                this.ReportPropertyChanging("OutUriName");
                // Stored exactly as given, with no URI validation.
                _OutUriName = StructuralObject.SetValidValue(value, true, "OutUriName");
                this.ReportPropertyChanged("OutUriName");
            }
        }
        private string _OutUriName;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OutUriType {
            get {
                return _OutUriType;
            }
            set {
                this.ReportPropertyChanging("OutUriType");
                // Free text that may be null.
                _OutUriType = StructuralObject.SetValidValue(value, true, "OutUriType");
                this.ReportPropertyChanged("OutUriType");
            }
        }
        private string _OutUriType;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreationTime {
            get {
                return _CreationTime;
            }
            set {
                this.ReportPropertyChanging("CreationTime");
                // Not set by the factory, so it stays null unless a caller assigns it.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                this.ReportPropertyChanged("CreationTime");
            }
        }
        private Nullable<global::System.DateTime> _CreationTime;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return _IsDeleted;
            }
            set {
                this.ReportPropertyChanging("IsDeleted");
                // Raises notifications even when the flag does not change, because only key
                // setters compare first.
                _IsDeleted = StructuralObject.SetValidValue(value, "IsDeleted");
                this.ReportPropertyChanged("IsDeleted");
            }
        }
        private bool _IsDeleted;

        /// <summary>
        /// 没有针对相关末端“PelbeRex_SellersModel.FK_Category2AttributeValues_AttributeValues”的元数据文档。
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_SellersModel", "FK_Category2AttributeValues_AttributeValues", "Category2AttributeValues")]
        public EntityCollection<Category2AttributeValues> Category2AttributeValues {
            get {
                // Returns the collection linked through
                // FK_Category2AttributeValues_AttributeValues, distinct from the Attributes
                // association of the same property name.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Category2AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_AttributeValues", "Category2AttributeValues");
            }
            set {
                // A null collection assignment is silently ignored.
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Category2AttributeValues>("PelbeRex_SellersModel.FK_Category2AttributeValues_AttributeValues", "Category2AttributeValues", value);
                }
            }
        }
    }
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="BasicConfigurations")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class BasicConfigurations : EntityObject {
        /// <summary>
        /// 创建新的“BasicConfigurations”对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="basicTypeId">BasicTypeId 属性的初始值。</param>
        /// <param name="basicValue">BasicValue 属性的初始值。</param>
        /// <param name="operationTime">OperationTime 属性的初始值。</param>
        public static BasicConfigurations CreateBasicConfigurations(global::System.Guid id, byte basicTypeId, string basicValue, global::System.DateTime operationTime) {
            // All four values are required. Because BasicValue is non-nullable, passing null for
            // basicValue throws inside the factory when the setter runs.
            BasicConfigurations basicConfigurations = new BasicConfigurations();
            basicConfigurations.Id = id;
            basicConfigurations.BasicTypeId = basicTypeId;
            basicConfigurations.BasicValue = basicValue;
            basicConfigurations.OperationTime = operationTime;
            return basicConfigurations;
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                // The key guard skips the notifications when the same Guid is assigned again.
                if ((_Id != value)) {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte BasicTypeId {
            get {
                return _BasicTypeId;
            }
            set {
                // BasicTypeId is a byte, so values are limited to 0 to 255, and an int caller must
                // cast. No other range check is made.
                this.ReportPropertyChanging("BasicTypeId");
                _BasicTypeId = StructuralObject.SetValidValue(value, "BasicTypeId");
                this.ReportPropertyChanged("BasicTypeId");
            }
        }
        private byte _BasicTypeId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string BasicValue {
            get {
                return _BasicValue;
            }
            set {
                this.ReportPropertyChanging("BasicValue");
                // The false flag makes SetValidValue reject null with a ConstraintException; an
                // empty string is still accepted.
                _BasicValue = StructuralObject.SetValidValue(value, false, "BasicValue");
                this.ReportPropertyChanged("BasicValue");
            }
        }
        private string _BasicValue;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark {
            get {
                return _Remark;
            }
            set {
                this.ReportPropertyChanging("Remark");
                // Remark is optional, so null is stored.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private string _Remark;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime {
            get {
                return _OperationTime;
            }
            set {
                this.ReportPropertyChanging("OperationTime");
                // OperationTime is not nullable. An instance created with new instead of the
                // factory keeps DateTime.MinValue until it is set.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                this.ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.DateTime _OperationTime;
    }
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="C__EFMigrationsHistory")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class C__EFMigrationsHistory : EntityObject {
        /// <summary>
        /// 创建新的“C__EFMigrationsHistory”对象。
        /// </summary>
        /// <param name="migrationId">MigrationId 属性的初始值。</param>
        /// <param name="productVersion">ProductVersion 属性的初始值。</param>
        public static C__EFMigrationsHistory CreateC__EFMigrationsHistory(string migrationId, string productVersion) {
            // Both strings are required, but see the key setter for the case where a null
            // migrationId is passed on a fresh object.
            C__EFMigrationsHistory c__EFMigrationsHistory = new C__EFMigrationsHistory();
            c__EFMigrationsHistory.MigrationId = migrationId;
            c__EFMigrationsHistory.ProductVersion = productVersion;
            return c__EFMigrationsHistory;
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string MigrationId {
            get {
                return _MigrationId;
            }
            set {
                // String inequality is ordinal value comparison, and null equals null. On a fresh
                // object _MigrationId is null, so assigning null skips the setter body and the
                // non-null check below never runs; for example, CreateC__EFMigrationsHistory(null,
                // "x") returns without throwing.
                if ((_MigrationId != value)) {
                    this.ReportPropertyChanging("MigrationId");
                    // Reached only when the value differs from the current one; a non-null to null
                    // change throws here because the nullable flag is false.
                    _MigrationId = StructuralObject.SetValidValue(value, false, "MigrationId");
                    this.ReportPropertyChanged("MigrationId");
                }
            }
        }
        private string _MigrationId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string ProductVersion {
            get {
                return _ProductVersion;
            }
            set {
                this.ReportPropertyChanging("ProductVersion");
                // No equality guard here, so a null ProductVersion always reaches SetValidValue
                // and throws.
                _ProductVersion = StructuralObject.SetValidValue(value, false, "ProductVersion");
                this.ReportPropertyChanged("ProductVersion");
            }
        }
        private string _ProductVersion;
    }
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_SellersModel", Name="Categories2ShopType")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Categories2ShopType : EntityObject {
        /// <summary>
        /// 创建新的“Categories2ShopType”对象。
        /// </summary>
        /// <param name="id">Id 属性的初始值。</param>
        /// <param name="categoryId">CategoryId 属性的初始值。</param>
        /// <param name="shopTypeId">ShopTypeId 属性的初始值。</param>
        public static Categories2ShopType CreateCategories2ShopType(global::System.Guid id, long categoryId, byte shopTypeId) {
            // Sets all three values, and each is non-nullable, so a link created here is complete
            // without further assignments.
            Categories2ShopType categories2ShopType = new Categories2ShopType();
            categories2ShopType.Id = id;
            categories2ShopType.CategoryId = categoryId;
            categories2ShopType.ShopTypeId = shopTypeId;
            return categories2ShopType;
        }
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id {
            get {
                return _Id;
            }
            set {
                // Re-assigning the same Guid is a no-op, like the other key setters.
                if ((_Id != value)) {
                    this.ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        private global::System.Guid _Id;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public long CategoryId {
            get {
                return _CategoryId;
            }
            set {
                // Non-nullable long; reassigning the same value still raises both notifications.
                this.ReportPropertyChanging("CategoryId");
                _CategoryId = StructuralObject.SetValidValue(value, "CategoryId");
                this.ReportPropertyChanged("CategoryId");
            }
        }
        private long _CategoryId;

        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ShopTypeId {
            get {
                return _ShopTypeId;
            }
            set {
                this.ReportPropertyChanging("ShopTypeId");
                // A byte like BasicConfigurations.BasicTypeId, so shop type ids are limited to 0
                // to 255.
                _ShopTypeId = StructuralObject.SetValidValue(value, "ShopTypeId");
                this.ReportPropertyChanged("ShopTypeId");
            }
        }
        /// <summary>
        /// Defaults to 0 when the object is created with new.
        /// </summary>
        private byte _ShopTypeId;
    }
}
