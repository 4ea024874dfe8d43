/*
 * Defines three Entity Framework entity classes for the PelbeRex_DevelopeModel conceptual model:
 * two status records keyed by a byte, and a seller record keyed by a Guid that links to a
 * collection of shops. Callers build each object with its static factory, which sets only the
 * values the model marks as required, and then fill the rest through property setters. Every
 * setter runs the same sequence: a partial Changing hook, a change-tracker notification, a
 * validated write to the private backing field, a changed notification, and then a partial Changed
 * hook. The backing fields hold the scalar state. The relationship manager inherited from
 * EntityObject holds the seller-to-shop links.
 */
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Core.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;
[assembly: EdmSchemaAttribute()]
namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SalesCommissionStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SalesCommissionStatu : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// 创建一个新的SalesCommissionStatu对象。
        /// </summary>
        /// <param name="id">ID初始值。</param>
        public static SalesCommissionStatu CreateSalesCommissionStatu(global::System.Byte id)
        {
            // Only the key is required because every other column of this entity is marked
            // nullable, so the rest stay null until assigned. The assignment goes through the ID
            // setter, so the hooks and notifications run even on a brand-new object. The exception
            // is an id of 0: it equals the field's starting value, so the setter's equality guard
            // skips everything.
            SalesCommissionStatu salesCommissionStatu = new SalesCommissionStatu();
            salesCommissionStatu.ID = id;
            return salesCommissionStatu;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// This is the key property, and its setter acts only when the value differs. The change
        /// tracker refuses key changes on a tracked entity that is not newly added, so the guard
        /// lets code reassign the same key without hitting that rejection. A byte limits keys to 0
        /// through 255. An unchecked cast such as (byte)300 wraps to 44 (300 − 256), which can
        /// silently select a different row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                // The getter returns the field directly and does no validation, loading or
                // tracking of its own.
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    // The hook runs before anything is reported, so it sees the old value in _ID
                    // and the incoming value as its argument. If it throws, the field and the
                    // tracker are left untouched.
                    OnIDChanging(value);
                    // This must come before the assignment so the tracker can take the value still
                    // in the field as the original. PropertyChanging listeners are raised here as
                    // well.
                    ReportPropertyChanging("ID");
                    // A byte cannot be null, so this overload has nothing to reject and the value
                    // is stored as given.
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    // This completes the pair begun by ReportPropertyChanging. From here the
                    // member counts as modified for the tracked entity, and PropertyChanged
                    // listeners see the new value.
                    ReportPropertyChanged("ID");
                    // This hook runs last, when the field already holds the new value.
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field for the key, which is 0 until assigned.
        /// </summary>
        private global::System.Byte _ID;
        /// <summary>
        /// A partial method that has no body anywhere does nothing when called, so these hooks have
        /// no effect unless implemented elsewhere in this partial class.
        /// </summary>
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
        
        /// <summary>
        /// Non-key setters have no equality guard. Assigning the value already held still runs both
        /// hooks and both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                // Hook names on this entity use the On prefix. An implementation must match this
                // exact name and signature.
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Passing true lets null through, because Code is optional in the model. The same
                // call with false throws a ConstraintException on null, as CnName in
                // SellerAgreementStatu does.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private global::System.String _Code;
        partial void OnCodeChanging(global::System.String value);
        partial void OnCodeChanged();
        
        /// <summary>
        /// This is one of six name columns on this entity: EnName, CnName, ThName, IdName, KHName
        /// and VNName. All six are optional strings handled the same way.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void OnEnNameChanging(global::System.String value);
        partial void OnEnNameChanged();
        
        /// <summary>
        /// CnName is optional here, unlike the CnName of SellerAgreementStatu, whose setter rejects
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                _CnName = StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void OnCnNameChanging(global::System.String value);
        partial void OnCnNameChanged();
        
        /// <summary>
        /// Because the type is nullable, an unset DataIndex reads as null rather than 0. Readers
        /// must handle the null case and not assume a default.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // The Nullable overload stores null as given, so clearing the value is allowed.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();
        
        /// <summary>
        /// This is a nullable byte: 0 through 255, or null when no code is stored. The class
        /// attaches no meaning to the values and only stores them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
        
        /// <summary>
        /// The audit columns CreateBy, CreateOn, ModifiedBy and ModifiedOn are plain nullable
        /// values here. No setter fills them automatically, so whoever saves the entity must assign
        /// them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        partial void OnCreateByChanging(Nullable<global::System.Int32> value);
        partial void OnCreateByChanged();
        
        /// <summary>
        /// CreateOn is stored through the same notify-then-assign sequence as the other nullable
        /// values. A null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<global::System.Int32> value);
        partial void OnModifiedByChanged();
        
        /// <summary>
        /// ModifiedOn is not refreshed when other properties change. It changes only when assigned
        /// directly.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
        
        /// <summary>
        /// Remark is an optional free-text string. Null passes the check because true is given to
        /// SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
        
        /// <summary>
        /// UniqueId is a nullable Guid, separate from the byte key. The class never generates it,
        /// so a new object carries null here until a caller assigns one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
        
        /// <summary>
        /// ThName is optional like EnName, and null and any string are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                OnThNameChanging(value);
                ReportPropertyChanging("ThName");
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private global::System.String _ThName;
        partial void OnThNameChanging(global::System.String value);
        partial void OnThNameChanged();
        
        /// <summary>
        /// IdName follows the same optional-string handling as the other name columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                OnIdNameChanging(value);
                ReportPropertyChanging("IdName");
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private global::System.String _IdName;
        partial void OnIdNameChanging(global::System.String value);
        partial void OnIdNameChanged();
        
        /// <summary>
        /// KHName follows the same optional-string handling as the other name columns.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private global::System.String _KHName;
        partial void OnKHNameChanging(global::System.String value);
        partial void OnKHNameChanged();
        
        /// <summary>
        /// VNName is the last of the six name columns, with the same optional-string handling as
        /// EnName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private global::System.String _VNName;
        partial void OnVNNameChanging(global::System.String value);
        partial void OnVNNameChanged();

        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="Seller")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Seller : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// 创建一个新的Seller对象。
        /// </summary>
        /// <param name="sellerId">SellerId初始值。</param>
        /// <param name="createdOn">CreatedOn初始值。</param>
        public static Seller CreateSeller(global::System.Guid sellerId, global::System.DateTime createdOn)
        {
            // The factory requires the key and CreatedOn because both are non-nullable in the
            // model, and every other column may stay null. Both assignments go through the
            // setters, so their hooks and notifications run before the object is returned.
            Seller seller = new Seller();
            seller.SellerId = sellerId;
            seller.CreatedOn = createdOn;
            return seller;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// SellerId is a Guid key guarded against equal assignments, as ID is in the status
        /// entities. The caller supplies the Guid, and this class never generates one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SellerId
        {
            get
            {
                return _SellerId;
            }
            set
            {
                // The comparison is by Guid value. Assigning an equal Guid taken from another
                // instance therefore does nothing and raises no notification.
                if (_SellerId != value)
                {
                    OnSellerIdChanging(value);
                    ReportPropertyChanging("SellerId");
                    _SellerId = StructuralObject.SetValidValue(value, "SellerId");
                    ReportPropertyChanged("SellerId");
                    OnSellerIdChanged();
                }
            }
        }
        private global::System.Guid _SellerId;
        partial void OnSellerIdChanging(global::System.Guid value);
        partial void OnSellerIdChanged();
        
        /// <summary>
        /// Nick is optional, and null is accepted because SetValidValue is called with true.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Nick
        {
            get
            {
                return _Nick;
            }
            set
            {
                OnNickChanging(value);
                ReportPropertyChanging("Nick");
                _Nick = StructuralObject.SetValidValue(value, true, "Nick");
                ReportPropertyChanged("Nick");
                OnNickChanged();
            }
        }
        private global::System.String _Nick;
        partial void OnNickChanging(global::System.String value);
        partial void OnNickChanged();
        
        /// <summary>
        /// Sex is stored as free text. The setter accepts any string or null, so no set of allowed
        /// values is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Sex
        {
            get
            {
                return _Sex;
            }
            set
            {
                OnSexChanging(value);
                ReportPropertyChanging("Sex");
                _Sex = StructuralObject.SetValidValue(value, true, "Sex");
                ReportPropertyChanged("Sex");
                OnSexChanged();
            }
        }
        private global::System.String _Sex;
        partial void OnSexChanging(global::System.String value);
        partial void OnSexChanged();
        
        /// <summary>
        /// Because this is a nullable long, null and 0 are distinct states: null means nothing
        /// stored, and 0 is a stored zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> SellerCredit
        {
            get
            {
                return _SellerCredit;
            }
            set
            {
                OnSellerCreditChanging(value);
                ReportPropertyChanging("SellerCredit");
                _SellerCredit = StructuralObject.SetValidValue(value, "SellerCredit");
                ReportPropertyChanged("SellerCredit");
                OnSellerCreditChanged();
            }
        }
        private Nullable<global::System.Int64> _SellerCredit;
        partial void OnSellerCreditChanging(Nullable<global::System.Int64> value);
        partial void OnSellerCreditChanged();
        
        /// <summary>
        /// Type is a free-form string with no check of allowed values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Type
        {
            get
            {
                return _Type;
            }
            set
            {
                OnTypeChanging(value);
                ReportPropertyChanging("Type");
                _Type = StructuralObject.SetValidValue(value, true, "Type");
                ReportPropertyChanged("Type");
                OnTypeChanged();
            }
        }
        private global::System.String _Type;
        partial void OnTypeChanging(global::System.String value);
        partial void OnTypeChanged();
        
        /// <summary>
        /// Avatar is an optional string that is stored unchanged apart from the null check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Avatar
        {
            get
            {
                return _Avatar;
            }
            set
            {
                OnAvatarChanging(value);
                ReportPropertyChanging("Avatar");
                _Avatar = StructuralObject.SetValidValue(value, true, "Avatar");
                ReportPropertyChanged("Avatar");
                OnAvatarChanged();
            }
        }
        private global::System.String _Avatar;
        partial void OnAvatarChanging(global::System.String value);
        partial void OnAvatarChanged();
        
        /// <summary>
        /// HasShop has three states: true, false or null. It is stored on its own, and nothing in
        /// this class keeps it in step with whether the Shops collection has members.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> HasShop
        {
            get
            {
                return _HasShop;
            }
            set
            {
                OnHasShopChanging(value);
                ReportPropertyChanging("HasShop");
                _HasShop = StructuralObject.SetValidValue(value, "HasShop");
                ReportPropertyChanged("HasShop");
                OnHasShopChanged();
            }
        }
        private Nullable<global::System.Boolean> _HasShop;
        partial void OnHasShopChanging(Nullable<global::System.Boolean> value);
        partial void OnHasShopChanged();
        
        /// <summary>
        /// IsLightningConsignment is a three-state flag like HasShop. Code testing it should use ==
        /// true or GetValueOrDefault(), because .Value throws InvalidOperationException when the
        /// flag is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsLightningConsignment
        {
            get
            {
                return _IsLightningConsignment;
            }
            set
            {
                OnIsLightningConsignmentChanging(value);
                ReportPropertyChanging("IsLightningConsignment");
                _IsLightningConsignment = StructuralObject.SetValidValue(value, "IsLightningConsignment");
                ReportPropertyChanged("IsLightningConsignment");
                OnIsLightningConsignmentChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsLightningConsignment;
        partial void OnIsLightningConsignmentChanging(Nullable<global::System.Boolean> value);
        partial void OnIsLightningConsignmentChanged();
        
        /// <summary>
        /// IsGoldenSeller is another three-state flag, with the same null handling as
        /// IsLightningConsignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> IsGoldenSeller
        {
            get
            {
                return _IsGoldenSeller;
            }
            set
            {
                OnIsGoldenSellerChanging(value);
                ReportPropertyChanging("IsGoldenSeller");
                _IsGoldenSeller = StructuralObject.SetValidValue(value, "IsGoldenSeller");
                ReportPropertyChanged("IsGoldenSeller");
                OnIsGoldenSellerChanged();
            }
        }
        private Nullable<global::System.Boolean> _IsGoldenSeller;
        partial void OnIsGoldenSellerChanging(Nullable<global::System.Boolean> value);
        partial void OnIsGoldenSellerChanged();
        
        /// <summary>
        /// VipInfo is a single optional string that the entity stores without parsing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VipInfo
        {
            get
            {
                return _VipInfo;
            }
            set
            {
                OnVipInfoChanging(value);
                ReportPropertyChanging("VipInfo");
                _VipInfo = StructuralObject.SetValidValue(value, true, "VipInfo");
                ReportPropertyChanged("VipInfo");
                OnVipInfoChanged();
            }
        }
        private global::System.String _VipInfo;
        partial void OnVipInfoChanging(global::System.String value);
        partial void OnVipInfoChanged();
        
        /// <summary>
        /// CreatedOn is non-nullable in both the model and its CLR type. An object built with new
        /// Seller() instead of CreateSeller holds default(DateTime) here until assigned. Unlike the
        /// key, this setter has no equality guard.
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
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
        
        /// <summary>
        /// ModifiedOn is optional and is not updated when other properties change, so callers must
        /// maintain it themselves.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// Shops is the one-to-many navigation over the FK_Shops_Sellers relationship. XmlIgnore
        /// and SoapIgnore drop it from XML and SOAP serialization, while DataMember keeps it for
        /// data-contract serialization. There, IsReference on the class writes shared or cyclic
        /// references once and refers back to them.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Shops_Sellers", "Shop")]
        public EntityCollection<Shop> Shops
        {
            get
            {
                // Both strings must match the relationship name and the target role name in the
                // model, and a mismatch shows up only at run time. The collection lives in the
                // inherited relationship manager, not in a field of this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Shop>("PelbeRex_DevelopeModel.FK_Shops_Sellers", "Shop");
            }
            set
            {
                // A null assignment is ignored, so setting null cannot clear or detach the
                // collection. A non-null collection is handed to InitializeRelatedCollection,
                // which attaches it to this seller's relationship manager under the same
                // relationship and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Shop>("PelbeRex_DevelopeModel.FK_Shops_Sellers", "Shop", value);
                }
            }
        }
        #endregion

    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SellerAgreementStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SellerAgreementStatu : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// 创建一个新的SellerAgreementStatu对象。
        /// </summary>
        /// <param name="id">ID初始值。</param>
        /// <param name="cnName">CnName初始值。</param>
        /// <param name="dataIndex">DataIndex初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode初始值。</param>
        /// <param name="createBy">CreateBy初始值。</param>
        /// <param name="createOn">CreateOn初始值。</param>
        /// <param name="modifiedBy">ModifiedBy初始值。</param>
        /// <param name="modifiedOn">ModifiedOn初始值。</param>
        /// <param name="uniqueId">UniqueId初始值。</param>
        public static SellerAgreementStatu CreateSellerAgreementStatu(global::System.Byte id, global::System.String cnName, global::System.Int32 dataIndex, global::System.Byte deletionStateCode, global::System.Int32 createBy, global::System.DateTime createOn, global::System.Int32 modifiedBy, global::System.DateTime modifiedOn, global::System.Guid uniqueId)
        {
            // This factory requires nine values, unlike the other status class, because each of
            // these columns is non-nullable in the model. The CnName setter rejects null, so a
            // null cnName throws a ConstraintException before the object is returned. Code,
            // EnName, Remark, ThName and IdName stay null.
            SellerAgreementStatu sellerAgreementStatu = new SellerAgreementStatu();
            sellerAgreementStatu.ID = id;
            sellerAgreementStatu.CnName = cnName;
            sellerAgreementStatu.DataIndex = dataIndex;
            sellerAgreementStatu.DeletionStateCode = deletionStateCode;
            sellerAgreementStatu.CreateBy = createBy;
            sellerAgreementStatu.CreateOn = createOn;
            sellerAgreementStatu.ModifiedBy = modifiedBy;
            sellerAgreementStatu.ModifiedOn = modifiedOn;
            sellerAgreementStatu.UniqueId = uniqueId;
            return sellerAgreementStatu;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// This is the same byte key and equality guard as SalesCommissionStatu.ID. Here the hooks
        /// are named IDChanging and IDChanged, without the On prefix used in the other two classes.
        /// Implementations on this entity must use these exact names.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    // The hook runs before any notification, with the old key still in _ID.
                    IDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    IDChanged();
                }
            }
        }
        /// <summary>
        /// This is the backing field for the key, which is 0 until assigned. The factory always
        /// writes it, but the guard skips the notifications when the id passed is 0.
        /// </summary>
        private global::System.Byte _ID;
        partial void IDChanging(global::System.Byte value);
        partial void IDChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Code
        {
            get
            {
                return _Code;
            }
            set
            {
                CodeChanging(value);
                ReportPropertyChanging("Code");
                // Code is optional on this entity, so null is accepted.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                CodeChanged();
            }
        }
        private global::System.String _Code;
        partial void CodeChanging(global::System.String value);
        partial void CodeChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                EnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                EnNameChanged();
            }
        }
        private global::System.String _EnName;
        partial void EnNameChanging(global::System.String value);
        partial void EnNameChanged();
        
        /// <summary>
        /// CnName is required here: the model marks it IsNullable=false, and false is passed to
        /// SetValidValue. Assigning null throws a ConstraintException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                CnNameChanging(value);
                ReportPropertyChanging("CnName");
                // If this throws, CnNameChanging and ReportPropertyChanging have already run.
                // _CnName keeps its previous value, and the changed notification and hook are
                // skipped.
                _CnName = StructuralObject.SetValidValue(value, false, "CnName");
                ReportPropertyChanged("CnName");
                CnNameChanged();
            }
        }
        private global::System.String _CnName;
        partial void CnNameChanging(global::System.String value);
        partial void CnNameChanged();
        
        /// <summary>
        /// DataIndex is a plain int, not a nullable one, so an unset value reads as 0 and looks the
        /// same as a stored 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                DataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                DataIndexChanged();
            }
        }
        private global::System.Int32 _DataIndex;
        partial void DataIndexChanging(global::System.Int32 value);
        partial void DataIndexChanged();
        
        /// <summary>
        /// DeletionStateCode is a non-nullable byte in the range 0 to 255. The factory sets it, and
        /// the class gives its values no meaning.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                DeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                DeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void DeletionStateCodeChanging(global::System.Byte value);
        partial void DeletionStateCodeChanged();
        
        /// <summary>
        /// The audit values are required here, unlike in SalesCommissionStatu, so the factory
        /// demands them. They are still plain stored values that no setter fills on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                CreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                CreateByChanged();
            }
        }
        private global::System.Int32 _CreateBy;
        partial void CreateByChanging(global::System.Int32 value);
        partial void CreateByChanged();
        
        /// <summary>
        /// CreateOn is required, and the factory supplies it. A direct new SellerAgreementStatu()
        /// leaves it at default(DateTime) until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                CreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                CreateOnChanged();
            }
        }
        private global::System.DateTime _CreateOn;
        partial void CreateOnChanging(global::System.DateTime value);
        partial void CreateOnChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                ModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                ModifiedByChanged();
            }
        }
        private global::System.Int32 _ModifiedBy;
        partial void ModifiedByChanging(global::System.Int32 value);
        partial void ModifiedByChanged();
        
        /// <summary>
        /// ModifiedOn is required at creation. The entity does not refresh it when other properties
        /// change, so code updating the record must assign it.
        /// </summary>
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
                ModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                ModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void ModifiedOnChanging(global::System.DateTime value);
        partial void ModifiedOnChanged();
        
        /// <summary>
        /// Remark is optional free text, and null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                RemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                RemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void RemarkChanging(global::System.String value);
        partial void RemarkChanged();
        
        /// <summary>
        /// UniqueId is a non-nullable Guid here, whereas SalesCommissionStatu.UniqueId is nullable.
        /// The factory's value is stored as given, and this class generates none.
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
                UniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                UniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void UniqueIdChanging(global::System.Guid value);
        partial void UniqueIdChanged();
        
        /// <summary>
        /// This entity has four of the name columns: EnName, CnName, ThName and IdName. It has no
        /// KHName or VNName.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                ThNameChanging(value);
                ReportPropertyChanging("ThName");
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                ThNameChanged();
            }
        }
        private global::System.String _ThName;
        partial void ThNameChanging(global::System.String value);
        partial void ThNameChanged();
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                IdNameChanging(value);
                ReportPropertyChanging("IdName");
                // IdName uses the same optional-string check as ThName, so null and any string are
                // accepted.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                IdNameChanged();
            }
        }
        private global::System.String _IdName;
        partial void IdNameChanging(global::System.String value);
        partial void IdNameChanged();
        #endregion

    
    }

    #endregion

    
}
