/*
 * Entity classes for an Entity Framework ObjectContext model: ItemSku rows linked to a TaobaoItem,
 * ItemSorting rows with no navigation properties, and ItemsToSync rows linked to a Mall. Each
 * scalar property keeps its value in a private backing field. Every assignment runs the same steps
 * in order: a partial Changing hook, ReportPropertyChanging, a check by
 * StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed hook, so the
 * change tracker can record original and current values. Navigation properties have no field of
 * their own; they read and write through the RelationshipManager, using association and role names
 * that must match the model. The static factory methods set only the required members and leave
 * every nullable property null.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ItemSku")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ItemSku : EntityObject
    {
		#region Factory Method
    	
        /// <summary>
        /// Create a new ItemSku object.
        /// </summary>
        /// <param name="itemSkuId">Initial value of the ItemSkuId property.</param>
        /// <param name="itemId">Initial value of the ItemId property.</param>
        public static ItemSku CreateItemSku(System.Guid itemSkuId, System.Guid itemId)
        {
            // Both values go through their setters, so they get the same change reporting as any
            // later assignment. All other ItemSku scalars are nullable and start null, and the
            // TaobaoItem link is left unset.
            return new ItemSku
            {
    			ItemSkuId = itemSkuId,
    			ItemId = itemId,

            };
        }
		#endregion

    
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ItemSkuId
        {
            // The class is marked Serializable and also DataContract with IsReference set to true.
            // Data contract serialization therefore writes an object reached twice, such as this
            // SKU through its TaobaoItem, only once, and cycles do not recurse without end.
            get
            {
                return _ItemSkuId;
            }
            set
            {
                // Only the entity key setters in this file have this equality check. Assigning the
                // same key again skips the reports. Only a real difference reaches
                // ReportPropertyChanging, where the ObjectContext rejects a change to the key of
                // an entity it already tracks.
                if (_ItemSkuId != value)
                {
                    // The Changing hook gets the incoming value while the field still holds the
                    // old one. If an implementation in another part of the partial class throws,
                    // neither the reports nor the write happen. With no implementation, the call
                    // does nothing.
                    OnItemSkuIdChanging(value);
                    // This call must come before the field is written, because the change tracker
                    // reads the original value at this point; writing first would lose it. The
                    // string must match the property name exactly.
                    ReportPropertyChanging("ItemSkuId");
                    // For a Guid, SetValidValue has nothing to check and returns the value
                    // unchanged. The call keeps the same pattern as the string properties, where
                    // it does enforce nullability.
                    _ItemSkuId = StructuralObject.SetValidValue(value, "ItemSkuId");
                    // This call must follow the write. It tells the tracker that the new value is
                    // in place, which marks the property modified when the entity is attached, and
                    // it raises PropertyChanged for bound listeners.
                    ReportPropertyChanged("ItemSkuId");
                    // The Changed hook runs last, after the tracker has recorded the new value, so
                    // an implementation sees the final state.
                    OnItemSkuIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field of the entity key. Write it only through ItemSkuId, so the tracker is told
        /// of every change.
        /// </summary>
        private global::System.Guid _ItemSkuId;
        /// <summary>
        /// Partial method declarations with no body. Another part of the partial class may
        /// implement them; otherwise calls to them do nothing. The same pair follows every property
        /// below.
        /// </summary>
        partial void OnItemSkuIdChanging(global::System.Guid value);
        partial void OnItemSkuIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ItemId
        {
            get
            {
                return _ItemId;
            }
            set
            {
                // Unlike the key setter, this setter has no equality guard. Assigning the current
                // value again still runs both hooks and both reports.
                OnItemIdChanging(value);
                ReportPropertyChanging("ItemId");
                // ItemId is a non-nullable Guid, so there is no null to reject, and SetValidValue
                // returns the value unchanged.
                _ItemId = StructuralObject.SetValidValue(value, "ItemId");
                ReportPropertyChanged("ItemId");
                OnItemIdChanged();
            }
        }
        private global::System.Guid _ItemId;
        partial void OnItemIdChanging(global::System.Guid value);
        partial void OnItemIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Created
        {
            get
            {
                return _Created;
            }
            set
            {
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                // Created is a nullable DateTime. Null is stored as given, and this setter applies
                // no range check or time zone conversion.
                _Created = StructuralObject.SetValidValue(value, "Created");
                ReportPropertyChanged("Created");
                OnCreatedChanged();
            }
        }
        /// <summary>
        /// Stays null, including on objects made by CreateItemSku, until it is assigned or the
        /// entity is filled from the store.
        /// </summary>
        private Nullable<global::System.DateTime> _Created;
        partial void OnCreatedChanging(Nullable<global::System.DateTime> value);
        partial void OnCreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Iid
        {
            get
            {
                return _Iid;
            }
            set
            {
                OnIidChanging(value);
                ReportPropertyChanging("Iid");
                // For strings, the second argument says whether null is allowed. Here it is true,
                // so null is stored. Where it is false, as on OutId in ItemsToSync, SetValidValue
                // throws a ConstraintException. This setter does not check length.
                _Iid = StructuralObject.SetValidValue(value, true, "Iid");
                ReportPropertyChanged("Iid");
                OnIidChanged();
            }
        }
        private string _Iid;
        partial void OnIidChanging(string value);
        partial void OnIidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Modified
        {
            get
            {
                return _Modified;
            }
            set
            {
                OnModifiedChanging(value);
                ReportPropertyChanging("Modified");
                // Modified takes the same nullable DateTime path as Created. Nothing in this class
                // sets either one when other properties change.
                _Modified = StructuralObject.SetValidValue(value, "Modified");
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }
        private Nullable<global::System.DateTime> _Modified;
        partial void OnModifiedChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> NumIid
        {
            get
            {
                return _NumIid;
            }
            set
            {
                OnNumIidChanging(value);
                ReportPropertyChanging("NumIid");
                // NumIid is a nullable Int64. Null and any long value pass through unchanged.
                _NumIid = StructuralObject.SetValidValue(value, "NumIid");
                ReportPropertyChanged("NumIid");
                OnNumIidChanged();
            }
        }
        private Nullable<global::System.Int64> _NumIid;
        partial void OnNumIidChanging(Nullable<global::System.Int64> value);
        partial void OnNumIidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string OuterId
        {
            get
            {
                return _OuterId;
            }
            set
            {
                OnOuterIdChanging(value);
                ReportPropertyChanging("OuterId");
                // OuterId accepts null, like every string property of ItemSku.
                _OuterId = StructuralObject.SetValidValue(value, true, "OuterId");
                ReportPropertyChanged("OuterId");
                OnOuterIdChanged();
            }
        }
        private string _OuterId;
        partial void OnOuterIdChanging(string value);
        partial void OnOuterIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                // Price is a nullable decimal. This setter checks no sign, scale or precision, so
                // the limits of the mapped column are not enforced here.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _Price;
        partial void OnPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnPriceChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Properties
        {
            get
            {
                return _Properties;
            }
            set
            {
                OnPropertiesChanging(value);
                ReportPropertyChanging("Properties");
                // As far as this setter is concerned, Properties and PropertiesName are free text;
                // their content is not parsed or checked.
                _Properties = StructuralObject.SetValidValue(value, true, "Properties");
                ReportPropertyChanged("Properties");
                OnPropertiesChanged();
            }
        }
        private string _Properties;
        partial void OnPropertiesChanging(string value);
        partial void OnPropertiesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string PropertiesName
        {
            get
            {
                return _PropertiesName;
            }
            set
            {
                OnPropertiesNameChanging(value);
                ReportPropertyChanging("PropertiesName");
                _PropertiesName = StructuralObject.SetValidValue(value, true, "PropertiesName");
                ReportPropertyChanged("PropertiesName");
                OnPropertiesNameChanged();
            }
        }
        private string _PropertiesName;
        partial void OnPropertiesNameChanging(string value);
        partial void OnPropertiesNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Quantity
        {
            get
            {
                return _Quantity;
            }
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                // Quantity is a nullable Int64, and this setter does not reject negative values.
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private Nullable<global::System.Int64> _Quantity;
        partial void OnQuantityChanging(Nullable<global::System.Int64> value);
        partial void OnQuantityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SkuId
        {
            get
            {
                return _SkuId;
            }
            set
            {
                OnSkuIdChanging(value);
                ReportPropertyChanging("SkuId");
                // SkuId is not the entity key (the key is ItemSkuId), so this class does not stop
                // two rows from sharing one SkuId.
                _SkuId = StructuralObject.SetValidValue(value, "SkuId");
                ReportPropertyChanged("SkuId");
                OnSkuIdChanged();
            }
        }
        private Nullable<global::System.Int64> _SkuId;
        partial void OnSkuIdChanging(Nullable<global::System.Int64> value);
        partial void OnSkuIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SkuSpecId
        {
            get
            {
                return _SkuSpecId;
            }
            set
            {
                OnSkuSpecIdChanging(value);
                ReportPropertyChanging("SkuSpecId");
                // SkuSpecId takes the same nullable Int64 path. This code does not tie it to
                // SkuId.
                _SkuSpecId = StructuralObject.SetValidValue(value, "SkuSpecId");
                ReportPropertyChanged("SkuSpecId");
                OnSkuSpecIdChanged();
            }
        }
        private Nullable<global::System.Int64> _SkuSpecId;
        partial void OnSkuSpecIdChanging(Nullable<global::System.Int64> value);
        partial void OnSkuSpecIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is a nullable string. This setter enforces no fixed set of allowed
                // values.
                _Status = StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private string _Status;
        partial void OnStatusChanging(string value);
        partial void OnStatusChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ItemSkus_TaobaoItems", "TaobaoItem")]
        public Mellatec.Data.SqlClient.TaobaoItem TaobaoItem
        {
            get
            {
                // The reference is found by the association's full name and the target role name,
                // and the getter returns its Value. If either string differs from the model, the
                // lookup fails at run time. Value is null when the reference holds no TaobaoItem.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemSkus_TaobaoItems", "TaobaoItem").Value;
            }
            // Assigning through Value links this SKU to the given TaobaoItem, and assigning null
            // removes the link. XmlIgnore and SoapIgnore keep XML and SOAP serializers from
            // following this property, but DataMember still includes it in data contract
            // serialization.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemSkus_TaobaoItems", "TaobaoItem").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Mellatec.Data.SqlClient.TaobaoItem> TaobaoItemReference
        {
            get
            {
                // Returns the EntityReference object itself. Callers can use it to load the
                // related item explicitly, or to read its EntityKey without loading the item.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemSkus_TaobaoItems", "TaobaoItem");
            }
            set
            {
                // A null assignment is ignored, so the current reference stays in place. A
                // non-null reference, for example one built by data contract deserialization, is
                // bound to this entity's relationship manager through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.TaobaoItem>("PelbeRex_DevelopeModel.FK_ItemSkus_TaobaoItems", "TaobaoItem", value);
                }
            }
        }

        #endregion    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ItemSorting")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ItemSorting : EntityObject
    {
		#region Factory Method
    	
        /// <summary>
        /// Create a new ItemSorting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static ItemSorting CreateItemSorting(global::System.Byte id)
        {
            // Only the byte key is set. Every other ItemSorting property is nullable and starts
            // null. Because ID is a byte, keys are limited to the range 0 through 255.
            return new ItemSorting
            {
    			ID = id,

            };
        }
		#endregion

    
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Same key guard as ItemSkuId. A repeated value skips the reports, and a different
                // value on a tracked entity reaches the key-change check in
                // ReportPropertyChanging.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                // Code accepts null, and this class does not enforce that it is unique.
                _Code = StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private string _Code;
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                // EnName, CnName, ThName, IdName, KHName and VNName each have their own field and
                // hooks. None of them falls back to another when null.
                _EnName = StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName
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
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                // DataIndex is a nullable Int32. This class only stores it and does not use it to
                // order anything.
                _DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private Nullable<global::System.Int32> _DataIndex;
        partial void OnDataIndexChanging(Nullable<global::System.Int32> value);
        partial void OnDataIndexChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Here DeletionStateCode is a nullable byte, unlike the non-nullable byte of the
                // same name on ItemsToSync. Code shared between the two types must handle null for
                // this one.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                // CreateBy and ModifiedBy are nullable Int32 here, while ItemsToSync uses
                // non-nullable Int64 CreatedById and ModifiedById. Copying an Int64 value into
                // these needs an explicit narrowing conversion; for example, 3000000000 does not
                // fit in an Int32.
                _CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private Nullable<global::System.Int32> _CreateBy;
        partial void OnCreateByChanging(Nullable<global::System.Int32> value);
        partial void OnCreateByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                // This class never fills CreateOn itself; it changes only when assigned.
                _CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                // ModifiedBy, like CreateBy, may be left null.
                _ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private Nullable<global::System.Int32> _ModifiedBy;
        partial void OnModifiedByChanging(Nullable<global::System.Int32> value);
        partial void OnModifiedByChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // ModifiedOn is independent of the other setters. Changing Code or one of the
                // names does not update it.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark accepts null, and this setter does not limit its length.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // UniqueId is a nullable Guid here and is not the key; the key stays the byte ID.
                // This class therefore does not stop UniqueId from being null or repeated.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                OnThNameChanging(value);
                ReportPropertyChanging("ThName");
                // ThName follows the same nullable string pattern as the other name properties.
                _ThName = StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private string _ThName;
        partial void OnThNameChanging(string value);
        partial void OnThNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                OnIdNameChanging(value);
                ReportPropertyChanging("IdName");
                // IdName accepts null in the same way.
                _IdName = StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private string _IdName;
        partial void OnIdNameChanging(string value);
        partial void OnIdNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                // KHName accepts null in the same way.
                _KHName = StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private string _KHName;
        partial void OnKHNameChanging(string value);
        partial void OnKHNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                // VNName accepts null in the same way and is the last scalar of ItemSorting.
                _VNName = StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private string _VNName;
        partial void OnVNNameChanging(string value);
        partial void OnVNNameChanged();

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="ItemsToSync")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ItemsToSync : EntityObject
    {
		#region Factory Method
    	
        /// <summary>
        /// Create a new ItemsToSync object.
        /// </summary>
        /// <param name="autoId">Initial value of the AutoId property.</param>
        /// <param name="mallId">Initial value of the MallId property.</param>
        /// <param name="outId">Initial value of the OutId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static ItemsToSync CreateItemsToSync(global::System.Int64 autoId, global::System.Int32 mallId, global::System.String outId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Guid uniqueId, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // The factory takes every non-nullable member. Object initializer assignments run in
            // the listed order, so a null outId makes the OutId setter throw before CreatedById
            // and the later members are set, and no object is returned. SynchronizedOn is the only
            // scalar left out, and it starts null.
            return new ItemsToSync
            {
    			AutoId = autoId,
    			MallId = mallId,
    			OutId = outId,
    			CreatedById = createdById,
    			CreatedByName = createdByName,
    			CreatedOn = createdOn,
    			DeletionStateCode = deletionStateCode,
    			UniqueId = uniqueId,
    			ModifiedById = modifiedById,
    			ModifiedByName = modifiedByName,
    			ModifiedOn = modifiedOn,

            };
        }
		#endregion

    
        #region Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 AutoId
        {
            get
            {
                return _AutoId;
            }
            set
            {
                // AutoId is the Int64 key and has the same equality guard as the other key setters
                // in this file.
                if (_AutoId != value)
                {
                    OnAutoIdChanging(value);
                    ReportPropertyChanging("AutoId");
                    _AutoId = StructuralObject.SetValidValue(value, "AutoId");
                    ReportPropertyChanged("AutoId");
                    OnAutoIdChanged();
                }
            }
        }
        private global::System.Int64 _AutoId;
        partial void OnAutoIdChanging(global::System.Int64 value);
        partial void OnAutoIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 MallId
        {
            get
            {
                return _MallId;
            }
            set
            {
                OnMallIdChanging(value);
                ReportPropertyChanging("MallId");
                // MallId is a required Int32. As a value type it cannot be null, so SetValidValue
                // has nothing to reject.
                _MallId = StructuralObject.SetValidValue(value, "MallId");
                ReportPropertyChanged("MallId");
                OnMallIdChanged();
            }
        }
        private global::System.Int32 _MallId;
        partial void OnMallIdChanging(global::System.Int32 value);
        partial void OnMallIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutId
        {
            get
            {
                return _OutId;
            }
            set
            {
                OnOutIdChanging(value);
                ReportPropertyChanging("OutId");
                // Passing false makes OutId required: a null value makes SetValidValue throw a
                // ConstraintException. The throw comes after ReportPropertyChanging but before the
                // write, so the field keeps its previous value and OnOutIdChanged does not run.
                _OutId = StructuralObject.SetValidValue(value, false, "OutId");
                ReportPropertyChanged("OutId");
                OnOutIdChanged();
            }
        }
        private global::System.String _OutId;
        partial void OnOutIdChanging(global::System.String value);
        partial void OnOutIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SynchronizedOn
        {
            get
            {
                return _SynchronizedOn;
            }
            set
            {
                OnSynchronizedOnChanging(value);
                ReportPropertyChanging("SynchronizedOn");
                // SynchronizedOn is the only nullable member of ItemsToSync. Null or a value is
                // stored as given, and nothing here changes it when other properties change.
                _SynchronizedOn = StructuralObject.SetValidValue(value, "SynchronizedOn");
                ReportPropertyChanged("SynchronizedOn");
                OnSynchronizedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SynchronizedOn;
        partial void OnSynchronizedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSynchronizedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // CreatedById is a required Int64. It cannot be null, and this setter applies no
                // range check.
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // CreatedByName is required in the same way as OutId. A null value throws a
                // ConstraintException from SetValidValue and leaves the old value in the field.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // CreatedOn is a non-nullable DateTime. If it is never assigned it stays
                // default(DateTime), which SetValidValue does not reject. Objects made by
                // CreateItemsToSync always have it set from the argument.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // This DeletionStateCode is a required byte, so its values range from 0 to 255 and
                // it can never be null.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is a required Guid but not the key; the key is AutoId.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                // ModifiedById mirrors CreatedById. The factory requires both, and nothing in this
                // class copies one into the other.
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                // ModifiedByName is required like CreatedByName, so a null assignment throws and
                // leaves the old value in the field.
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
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
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // ModifiedOn is a non-nullable DateTime. No setter in this class updates it when
                // other properties change; it changes only when assigned.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_ItemsToSync_Malls", "Mall")]
        public Mellatec.Data.SqlClient.Mall Mall
        {
            get
            {
                // Same lookup pattern as TaobaoItem, using the FK_ItemsToSync_Malls association
                // and the Mall role. The getter returns the reference's Value, which is null when
                // the reference holds no Mall.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_ItemsToSync_Malls", "Mall").Value;
            }
            // Setting Mall links this row to that Mall, and null removes the link. As with
            // TaobaoItem, XML and SOAP serializers skip this property, but data contract
            // serialization includes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_ItemsToSync_Malls", "Mall").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Mellatec.Data.SqlClient.Mall> MallReference
        {
            get
            {
                // Exposes the EntityReference itself, for explicit loading or for reading the
                // Mall's EntityKey without loading it. BrowsableAttribute(false) hides it from
                // property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_ItemsToSync_Malls", "Mall");
            }
            set
            {
                // As with TaobaoItemReference, a null assignment is ignored. A non-null reference
                // is bound through InitializeRelatedReference, which is how a reference set by
                // data contract deserialization becomes this entity's relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Mall>("PelbeRex_DevelopeModel.FK_ItemsToSync_Malls", "Mall", value);
                }
            }
        }

        #endregion    
    }
}
