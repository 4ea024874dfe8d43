/*
 * Maps one seller order row to an Entity Framework ObjectContext entity, so a context can track,
 * load and save it. Each scalar property wraps a private field. Its setter brackets the write with
 * ReportPropertyChanging and ReportPropertyChanged, which is how the context learns the old and
 * new value; UniqueId does this only when the value actually differs. The navigation properties
 * hold no fields of their own. They ask the entity's RelationshipManager for the status, finance
 * journal, item and return-order relations by association name. CreateSellerOrder builds a
 * detached instance by assigning every non-nullable scalar through those same setters, so their
 * null checks also run there.
 */
namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// Serializable allows binary serialization, and EdmEntityType binds the class to the
    /// SellerOrder type of the conceptual model. DataContract with IsReference set makes
    /// DataContractSerializer write shared objects once and refer to them by id. An order whose
    /// items point back to the order would otherwise loop without end when serialized.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SellerOrder")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SellerOrder : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty marks UniqueId as the entity key, so the context identifies this order
        /// by it. Once the entity is attached and not in the Added state, Entity Framework rejects
        /// a change to a key member with an InvalidOperationException.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // The equality guard means assigning the key it already holds reports nothing to
                // the tracker. Re-setting the same Guid on an attached, saved order therefore
                // passes quietly instead of being treated as a key change, which Entity Framework
                // refuses.
                if (_UniqueId != value)
                {
                    // Changing must be reported before the field is written, so that the tracker
                    // can take the original value, and Changed after it; swapping or dropping
                    // either call leaves the tracked state out of step with the field.
                    ReportPropertyChanging("UniqueId");
                    // For a Guid, SetValidValue has nothing to check and passes the value through,
                    // so Guid.Empty is accepted like any other key.
                    _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        /// <summary>
        /// Holds Guid.Empty until a value is assigned, whether by the factory, by a caller, or by
        /// the context when it materializes a row.
        /// </summary>
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// SerialNo is a required string in the model, as the attribute states.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                // Unlike UniqueId there is no equality check here, so assigning the same serial
                // number again still raises both notifications.
                ReportPropertyChanging("SerialNo");
                // The false argument says null is not allowed, and SetValidValue throws a
                // ConstraintException for it. Setting SerialNo to null fails at this call after
                // Changing has already been reported, and the field keeps its old value. An empty
                // string is not null and is stored as given.
                _SerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "SerialNo");
                ReportPropertyChanged("SerialNo");
            }
        }
        private string _SerialNo;
    
        /// <summary>
        /// FrontWebsiteId is a required int and is 0 until it is assigned; nothing in this class
        /// checks it against any other row.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FrontWebsiteId
        {
            get
            {
                return _FrontWebsiteId;
            }
            set
            {
                ReportPropertyChanging("FrontWebsiteId");
                _FrontWebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FrontWebsiteId");
                ReportPropertyChanged("FrontWebsiteId");
            }
        }
        private int _FrontWebsiteId;
    
        /// <summary>
        /// A required int like FrontWebsiteId. It is 0 until assigned, and its value is stored
        /// exactly as given.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                ReportPropertyChanging("TargetWarehouseId");
                _TargetWarehouseId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
            }
        }
        private int _TargetWarehouseId;
    
        /// <summary>
        /// The value is a byte, so only 0 to 255 fit. A caller casting an int in an unchecked
        /// context gets wrapped values, for example (byte)256 stores 0 and (byte)300 stores 44.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte SellerOrderGoodsStatusId
        {
            get
            {
                return _SellerOrderGoodsStatusId;
            }
            set
            {
                ReportPropertyChanging("SellerOrderGoodsStatusId");
                _SellerOrderGoodsStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerOrderGoodsStatusId");
                ReportPropertyChanged("SellerOrderGoodsStatusId");
            }
        }
        private byte _SellerOrderGoodsStatusId;
    
        /// <summary>
        /// IsNullable=true makes SellerOrderRemark optional, so null is a normal value here and it
        /// is what a new instance holds.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SellerOrderRemark
        {
            get
            {
                return _SellerOrderRemark;
            }
            set
            {
                ReportPropertyChanging("SellerOrderRemark");
                // Passing true lets SetValidValue accept null instead of throwing, which is the
                // one difference from the required string setters such as SerialNo.
                _SellerOrderRemark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "SellerOrderRemark");
                ReportPropertyChanged("SellerOrderRemark");
            }
        }
        private string _SellerOrderRemark;
    
        /// <summary>
        /// CreatedById is a required long. It is 0 until assigned, and the class never fills it in
        /// on its own.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
            }
        }
        private long _CreatedById;
    
        /// <summary>
        /// A required string checked the same way as SerialNo, so a null name throws a
        /// ConstraintException.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
            }
        }
        private string _CreatedByName;
    
        /// <summary>
        /// CreatedOn is a non-nullable DateTime. If nothing assigns it, it holds DateTime.MinValue,
        /// and the class passes the value through unchanged, Kind included.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// The Modified fields are plain settable values like the Created ones. No code in this
        /// class updates them when other properties change, so whoever edits the order has to set
        /// them.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
            }
        }
        private long _ModifiedById;
    
        /// <summary>
        /// Required like CreatedByName, so null throws a ConstraintException from SetValidValue.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
            }
        }
        private string _ModifiedByName;
    
        /// <summary>
        /// Like CreatedOn, this is DateTime.MinValue until it is assigned, and it is never
        /// refreshed automatically.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// DeletionStateCode is a required byte stored as given. Nothing in this class reads it or
        /// hides rows because of its value.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    
        /// <summary>
        /// SellerOrderFinancialStatuId is a required byte with the same 0 to 255 range as
        /// SellerOrderGoodsStatusId. The spelling of the name must match the model member named in
        /// the Report calls.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte SellerOrderFinancialStatuId
        {
            get
            {
                return _SellerOrderFinancialStatuId;
            }
            set
            {
                ReportPropertyChanging("SellerOrderFinancialStatuId");
                _SellerOrderFinancialStatuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SellerOrderFinancialStatuId");
                ReportPropertyChanged("SellerOrderFinancialStatuId");
            }
        }
        private byte _SellerOrderFinancialStatuId;
    
        /// <summary>
        /// CustomerOrderNo is an optional string and is independent of the required Guid
        /// CustomerOrderUniqueId. Setting one never changes the other.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderNo");
                _CustomerOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerOrderNo");
                ReportPropertyChanged("CustomerOrderNo");
            }
        }
        private string _CustomerOrderNo;
    
        /// <summary>
        /// An optional string, so null is accepted through the true flag below.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                ReportPropertyChanging("Address");
                _Address = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Address");
                ReportPropertyChanged("Address");
            }
        }
        private string _Address;
    
        /// <summary>
        /// DiscountTypesId is a nullable byte, so null means no value and the Nullable overload of
        /// SetValidValue passes it through. The factory leaves it null.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> DiscountTypesId
        {
            get
            {
                return _DiscountTypesId;
            }
            set
            {
                ReportPropertyChanging("DiscountTypesId");
                _DiscountTypesId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountTypesId");
                ReportPropertyChanged("DiscountTypesId");
            }
        }
        private global::System.Nullable<byte> _DiscountTypesId;
    
        /// <summary>
        /// DiscountTypeAmount, Discount and DiscountAmount are three independent nullable decimals.
        /// The class computes none of them from the others and enforces no relation between them.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DiscountTypeAmount
        {
            get
            {
                return _DiscountTypeAmount;
            }
            set
            {
                ReportPropertyChanging("DiscountTypeAmount");
                _DiscountTypeAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountTypeAmount");
                ReportPropertyChanged("DiscountTypeAmount");
            }
        }
        private global::System.Nullable<decimal> _DiscountTypeAmount;
    
        /// <summary>
        /// Nullable, so null and 0m are distinct values that a caller can tell apart.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Discount
        {
            get
            {
                return _Discount;
            }
            set
            {
                ReportPropertyChanging("Discount");
                _Discount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Discount");
                ReportPropertyChanged("Discount");
            }
        }
        private global::System.Nullable<decimal> _Discount;
    
        /// <summary>
        /// Like the two above, nothing here derives this value; it holds whatever is assigned, or
        /// null.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> DiscountAmount
        {
            get
            {
                return _DiscountAmount;
            }
            set
            {
                ReportPropertyChanging("DiscountAmount");
                _DiscountAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DiscountAmount");
                ReportPropertyChanged("DiscountAmount");
            }
        }
        private global::System.Nullable<decimal> _DiscountAmount;
    
        /// <summary>
        /// ShopUniqueId is a required Guid. Because a Guid can never be null, the model's not-null
        /// rule adds no check here, and Guid.Empty is accepted.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ShopUniqueId
        {
            get
            {
                return _ShopUniqueId;
            }
            set
            {
                ReportPropertyChanging("ShopUniqueId");
                _ShopUniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ShopUniqueId");
                ReportPropertyChanged("ShopUniqueId");
            }
        }
        private global::System.Guid _ShopUniqueId;
    
        /// <summary>
        /// CustomerOrderUniqueId is a required Guid, checked no further than ShopUniqueId.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid CustomerOrderUniqueId
        {
            get
            {
                return _CustomerOrderUniqueId;
            }
            set
            {
                ReportPropertyChanging("CustomerOrderUniqueId");
                _CustomerOrderUniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerOrderUniqueId");
                ReportPropertyChanged("CustomerOrderUniqueId");
            }
        }
        private global::System.Guid _CustomerOrderUniqueId;
    
        /// <summary>
        /// ReceiverName, Postalcode and Tel are optional strings that the factory leaves null. The
        /// setters apply no format or length check.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                ReportPropertyChanging("ReceiverName");
                _ReceiverName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
            }
        }
        private string _ReceiverName;
    
        /// <summary>
        /// Optional, stored as given; a postal code is not validated here.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                ReportPropertyChanging("Postalcode");
                _Postalcode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
            }
        }
        private string _Postalcode;
    
        /// <summary>
        /// Optional, stored as given.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                ReportPropertyChanging("Tel");
                _Tel = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
            }
        }
        private string _Tel;
    
        /// <summary>
        /// Cn2CnFreightAmount is a required decimal and is 0m until it is assigned. The factory
        /// requires it as a parameter, so a new order always carries an explicit value.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Cn2CnFreightAmount
        {
            get
            {
                return _Cn2CnFreightAmount;
            }
            set
            {
                ReportPropertyChanging("Cn2CnFreightAmount");
                _Cn2CnFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Cn2CnFreightAmount");
                ReportPropertyChanged("Cn2CnFreightAmount");
            }
        }
        private decimal _Cn2CnFreightAmount;
    
        /// <summary>
        /// testid is a nullable DateTime in the model. It is left null by the factory and stored
        /// exactly as assigned.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> testid
        {
            get
            {
                return _testid;
            }
            set
            {
                ReportPropertyChanging("testid");
                _testid = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "testid");
                ReportPropertyChanged("testid");
            }
        }
        private global::System.Nullable<global::System.DateTime> _testid;
    
        /// <summary>
        /// StatusId is a required byte limited to 0 to 255. The factory sets it from its last
        /// parameter.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                ReportPropertyChanging("StatusId");
                _StatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusId");
                ReportPropertyChanged("StatusId");
            }
        }
        private byte _StatusId;
    
        /// <summary>
        /// IsSettlement is a nullable bool, so it has three states: null, true and false. The
        /// factory leaves it null, and a caller testing it must handle null separately from false.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsSettlement
        {
            get
            {
                return _IsSettlement;
            }
            set
            {
                ReportPropertyChanging("IsSettlement");
                _IsSettlement = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsSettlement");
                ReportPropertyChanged("IsSettlement");
            }
        }
        private global::System.Nullable<bool> _IsSettlement;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers away from this related
        /// object. DataMember still includes it for DataContractSerializer, which relies on
        /// IsReference on the class to handle the back references.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerOrders_SellerOrderFinancialStatus", "SellerOrderFinancialStatu")]
        public SellerOrderFinancialStatu SellerOrderFinancialStatu
        {
            get
            {
                // The getter reads Value of the EntityReference named by association and target
                // role. Value is null when the related status has not been loaded into the
                // context, so a null here does not prove the order has no status.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderFinancialStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderFinancialStatus", "SellerOrderFinancialStatu").Value;
            }
            // Assigning Value links the order to that status object through the
            // RelationshipManager, and assigning null removes the link.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderFinancialStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderFinancialStatus", "SellerOrderFinancialStatu").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) keeps this property out of designers and property grids. Code uses it
        /// to reach the reference itself, for example calling Load() to fetch the related status
        /// when Value is still null.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerOrderFinancialStatu> SellerOrderFinancialStatuReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderFinancialStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderFinancialStatus", "SellerOrderFinancialStatu");
            }
            set
            {
                // InitializeRelatedReference is meant for deserialization and throws if the
                // reference is already set up. The null guard skips it when no reference was
                // supplied, so a serializer assigning null leaves the existing reference
                // untouched.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerOrderFinancialStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderFinancialStatus", "SellerOrderFinancialStatu", value);
                }
            }
        }

        /// <summary>
        /// Goods status navigation. It works the same way as the financial status above, using its
        /// own association name and target role.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerOrders_SellerOrderGoodsStatus", "SellerOrderGoodsStatu")]
        public SellerOrderGoodsStatu SellerOrderGoodsStatu
        {
            get
            {
                // Returns null if the goods status has not been loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderGoodsStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderGoodsStatus", "SellerOrderGoodsStatu").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderGoodsStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderGoodsStatus", "SellerOrderGoodsStatu").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerOrderGoodsStatu> SellerOrderGoodsStatuReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrderGoodsStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderGoodsStatus", "SellerOrderGoodsStatu");
            }
            set
            {
                // Same null guard as the financial status reference: only a non-null reference is
                // handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerOrderGoodsStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrderGoodsStatus", "SellerOrderGoodsStatu", value);
                }
            }
        }

        /// <summary>
        /// Navigation to the order status through its own association name. Nothing in this class
        /// ties the object read here to the StatusId byte.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerOrders_SellerOrdersStatus", "SellerOrdersStatu")]
        public SellerOrdersStatu SellerOrdersStatu
        {
            get
            {
                // Returns null if the order status has not been loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrdersStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrdersStatus", "SellerOrdersStatu").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrdersStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrdersStatus", "SellerOrdersStatu").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<SellerOrdersStatu> SellerOrdersStatuReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellerOrdersStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrdersStatus", "SellerOrdersStatu");
            }
            set
            {
                // Null is ignored; a non-null reference is initialized once, as with the other
                // status references.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellerOrdersStatu>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrdersStatus", "SellerOrdersStatu", value);
                }
            }
        }

        /// <summary>
        /// One order can have many finance journal entries. The getter returns an EntityCollection
        /// owned by the RelationshipManager rather than a field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerFinanceJournal_SellerOrders", "SellerFinanceJournal")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SellerFinanceJournal> SellerFinanceJournals
        {
            get
            {
                // Each call returns the collection kept by the RelationshipManager for this
                // association. Add and Remove on it change the relationship, and it holds only
                // what has been loaded or added, so a count here is not a database count.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerOrders", "SellerFinanceJournal");
            }
            set
            {
                // InitializeRelatedCollection is for deserialization and throws if the collection
                // is already in place. Null is skipped so the existing collection stays.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerFinanceJournal>("PelbeRex_DevelopeModel.FK_SellerFinanceJournal_SellerOrders", "SellerFinanceJournal", value);
                }
            }
        }

        /// <summary>
        /// The order's line items, exposed through the same EntityCollection pattern as the finance
        /// journals.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerOrderItems_SellerOrders", "SellerOrderItem")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SellerOrderItem> SellerOrderItems
        {
            get
            {
                // Holds only the items that have been loaded or attached, so an empty collection
                // may just mean the items were not loaded.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerOrderItem>("PelbeRex_DevelopeModel.FK_SellerOrderItems_SellerOrders", "SellerOrderItem");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerOrderItem>("PelbeRex_DevelopeModel.FK_SellerOrderItems_SellerOrders", "SellerOrderItem", value);
                }
            }
        }

        /// <summary>
        /// Return orders raised against this order, held as another related EntityCollection.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerReturnOrders_Orders", "SellerReturnOrder")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<SellerReturnOrder> SellerReturnOrders
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerReturnOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrders_Orders", "SellerReturnOrder");
            }
            set
            {
                // Same guard as the other collections: only a non-null collection is initialized.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerReturnOrder>("PelbeRex_DevelopeModel.FK_SellerReturnOrders_Orders", "SellerReturnOrder", value);
                }
            }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new SellerOrder object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="serialNo">Initial value of the SerialNo property.</param>
        /// <param name="frontWebsiteId">Initial value of the FrontWebsiteId property.</param>
        /// <param name="targetWarehouseId">Initial value of the TargetWarehouseId property.</param>
        /// <param name="sellerOrderGoodsStatusId">Initial value of the SellerOrderGoodsStatusId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="sellerOrderFinancialStatuId">Initial value of the SellerOrderFinancialStatuId property.</param>
        /// <param name="shopUniqueId">Initial value of the ShopUniqueId property.</param>
        /// <param name="customerOrderUniqueId">Initial value of the CustomerOrderUniqueId property.</param>
        /// <param name="cn2CnFreightAmount">Initial value of the Cn2CnFreightAmount property.</param>
        /// <param name="statusId">Initial value of the StatusId property.</param>
        public static SellerOrder CreateSellerOrder(global::System.Guid uniqueId, string serialNo, int frontWebsiteId, int targetWarehouseId, byte sellerOrderGoodsStatusId, long createdById, string createdByName, global::System.DateTime createdOn, long modifiedById, string modifiedByName, global::System.DateTime modifiedOn, byte deletionStateCode, byte sellerOrderFinancialStatuId, global::System.Guid shopUniqueId, global::System.Guid customerOrderUniqueId, decimal cn2CnFreightAmount, byte statusId)
        {
            // The new instance is detached, so the Report calls made while the properties are
            // filled reach no tracker. It is saved only after a caller adds it to a context.
            SellerOrder sellerOrder = new SellerOrder();
            // The key is assigned first, so a failure in any later setter happens after the key is
            // already set.
            sellerOrder.UniqueId = uniqueId;
            // A null serialNo throws a ConstraintException here, and the same holds for
            // createdByName and modifiedByName below. The partly filled object is never returned,
            // so the caller receives the exception and no instance.
            sellerOrder.SerialNo = serialNo;
            sellerOrder.FrontWebsiteId = frontWebsiteId;
            sellerOrder.TargetWarehouseId = targetWarehouseId;
            sellerOrder.SellerOrderGoodsStatusId = sellerOrderGoodsStatusId;
            sellerOrder.CreatedById = createdById;
            sellerOrder.CreatedByName = createdByName;
            sellerOrder.CreatedOn = createdOn;
            sellerOrder.ModifiedById = modifiedById;
            sellerOrder.ModifiedByName = modifiedByName;
            sellerOrder.ModifiedOn = modifiedOn;
            sellerOrder.DeletionStateCode = deletionStateCode;
            sellerOrder.SellerOrderFinancialStatuId = sellerOrderFinancialStatuId;
            sellerOrder.ShopUniqueId = shopUniqueId;
            sellerOrder.CustomerOrderUniqueId = customerOrderUniqueId;
            sellerOrder.Cn2CnFreightAmount = cn2CnFreightAmount;
            // Only the required scalars are set. The optional strings, the discount fields, testid
            // and IsSettlement stay null, and every navigation property is left empty.
            sellerOrder.StatusId = statusId;
            // The caller receives a detached order with all 17 required values filled in, ready to
            // be added to a context.
            return sellerOrder;
        }

        #endregion

    }
}
