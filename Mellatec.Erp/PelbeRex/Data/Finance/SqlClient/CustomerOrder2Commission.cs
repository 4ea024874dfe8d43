/*
 * Defines an Entity Framework object-services entity for a customer order commission record: site
 * id, customer, order number, order amount, CN2THFreightAmount, payment and refund amounts, and
 * audit fields. Every one of its 17 scalar properties is marked as an entity key member, so the
 * whole row forms the key. For that reason every setter carries an equality guard that returns
 * early when the value is unchanged. New instances come from the static factory, which fills all
 * 17 properties through the setters. Tracked instances report each real change through
 * ReportPropertyChanging and ReportPropertyChanged around a SetValidValue call.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    #region 实体

    /// <summary>
    /// 客户订单佣金
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="CustomerOrder2Commission")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CustomerOrder2Commission : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“CustomerOrder2Commission”对象。
        /// </summary>
        /// <param name="uniqueId">UniqueId 初始值。</param>
        /// <param name="recordSerialNo">RecordSerialNo 初始值。</param>
        /// <param name="websiteId">WebsiteId 初始值。</param>
        /// <param name="customerId">CustomerId 初始值。</param>
        /// <param name="customerName">CustomerName 初始值。</param>
        /// <param name="customerOrderNo">CustomerOrderNo 初始值。</param>
        /// <param name="customerOrderAmount">CustomerOrderAmount 初始值。</param>
        /// <param name="cN2THFreightAmount">CN2THFreightAmount 初始值。</param>
        /// <param name="paymentAmount">PaymentAmount 初始值。</param>
        /// <param name="refundAmount">RefundAmount 初始值。</param>
        /// <param name="createdOn">CreatedOn 初始值。</param>
        /// <param name="createdById">CreatedById 初始值。</param>
        /// <param name="createdByName">CreatedByName 初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 初始值。</param>
        /// <param name="modifiedById">ModifiedById 初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 初始值。</param>
        public static CustomerOrder2Commission CreateCustomerOrder2Commission(global::System.Guid uniqueId, global::System.String recordSerialNo, global::System.Int32 websiteId, global::System.Int64 customerId, global::System.String customerName, global::System.String customerOrderNo, global::System.Decimal customerOrderAmount, global::System.Decimal cN2THFreightAmount, global::System.Decimal paymentAmount, global::System.Decimal refundAmount, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Byte deletionStateCode)
        {
            // This factory takes a parameter for every property, so no column is left for the
            // caller to fill later. The instance is detached and has to be added to a context
            // before it is saved.
            CustomerOrder2Commission customerOrder2Commission = new CustomerOrder2Commission();
            // Every setter first compares against the current field, which on a new instance holds
            // the type default. Passing a default such as 0m for an amount or 0 for WebsiteId
            // therefore skips both notifications, leaving the same stored value either way.
            customerOrder2Commission.UniqueId = uniqueId;
            customerOrder2Commission.RecordSerialNo = recordSerialNo;
            customerOrder2Commission.WebsiteId = websiteId;
            customerOrder2Commission.CustomerId = customerId;
            customerOrder2Commission.CustomerName = customerName;
            customerOrder2Commission.CustomerOrderNo = customerOrderNo;
            customerOrder2Commission.CustomerOrderAmount = customerOrderAmount;
            customerOrder2Commission.CN2THFreightAmount = cN2THFreightAmount;
            customerOrder2Commission.PaymentAmount = paymentAmount;
            customerOrder2Commission.RefundAmount = refundAmount;
            customerOrder2Commission.CreatedOn = createdOn;
            customerOrder2Commission.CreatedById = createdById;
            customerOrder2Commission.CreatedByName = createdByName;
            customerOrder2Commission.ModifiedOn = modifiedOn;
            customerOrder2Commission.ModifiedById = modifiedById;
            customerOrder2Commission.ModifiedByName = modifiedByName;
            customerOrder2Commission.DeletionStateCode = deletionStateCode;
            // Nothing checks how the amounts relate to each other; for example, PaymentAmount 100m
            // with RefundAmount 120m is accepted. Because every property is a key member, later
            // edits to an attached entity run into the key-change restriction described at
            // UniqueId.
            return customerOrder2Commission;
        }

        #endregion
        #region 简单属性
    
        /// <summary>
        /// EntityKeyProperty is true here and on every other property of this class, so Entity
        /// Framework treats all 17 values together as the identity of a row.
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
                // Assigning an equal value returns early with no notification, so re-assigning the
                // current value on a tracked entity is harmless. A different value reaches
                // ReportPropertyChanging, where Entity Framework rejects key changes once the
                // entity is attached and no longer in the Added state. Since every property here
                // is a key member, this applies to all of them.
                if (_UniqueId != value)
                {
                    this.ReportPropertyChanging("UniqueId");
                    _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// 记录编号
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RecordSerialNo
        {
            get
            {
                return _RecordSerialNo;
            }
            set
            {
                // String inequality compares content ordinally and case-sensitively, so changing
                // "A1" to "a1" counts as a change, while an equal string from another source does
                // not.
                if (_RecordSerialNo != value)
                {
                    this.ReportPropertyChanging("RecordSerialNo");
                    // SetValidValue with false throws on null only when the guard lets the call
                    // through. On a fresh instance the field is already null, so assigning null is
                    // skipped and the field stays null. Once a non-null value is stored, assigning
                    // null throws a ConstraintException after ReportPropertyChanging has fired.
                    _RecordSerialNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "RecordSerialNo");
                    this.ReportPropertyChanged("RecordSerialNo");
                }
            }
        }
        private global::System.String _RecordSerialNo;
    
        /// <summary>
        /// 站点标识
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                // WebsiteId is the only Int32 in this class; the other ids are Int64, and none of
                // them is range-checked.
                if (_WebsiteId != value)
                {
                    this.ReportPropertyChanging("WebsiteId");
                    _WebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebsiteId");
                    this.ReportPropertyChanged("WebsiteId");
                }
            }
        }
        private global::System.Int32 _WebsiteId;
    
        /// <summary>
        /// 客户Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                if (_CustomerId != value)
                {
                    this.ReportPropertyChanging("CustomerId");
                    // CustomerId is stored as given, and nothing here looks up or validates the
                    // customer it refers to.
                    _CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerId");
                    this.ReportPropertyChanged("CustomerId");
                }
            }
        }
        private global::System.Int64 _CustomerId;
    
        /// <summary>
        /// 客户名称
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                if (_CustomerName != value)
                {
                    this.ReportPropertyChanging("CustomerName");
                    // CustomerName is stored with the record rather than looked up from
                    // CustomerId, so the two can disagree if only one of them is set.
                    _CustomerName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerName");
                    this.ReportPropertyChanged("CustomerName");
                }
            }
        }
        private global::System.String _CustomerName;
    
        /// <summary>
        /// 客户订单编号
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerOrderNo
        {
            get
            {
                return _CustomerOrderNo;
            }
            set
            {
                if (_CustomerOrderNo != value)
                {
                    this.ReportPropertyChanging("CustomerOrderNo");
                    // CustomerOrderNo follows the same null rule as RecordSerialNo. It has no
                    // format check, so an empty string is accepted.
                    _CustomerOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerOrderNo");
                    this.ReportPropertyChanged("CustomerOrderNo");
                }
            }
        }
        private global::System.String _CustomerOrderNo;
    
        /// <summary>
        /// 订单金额
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CustomerOrderAmount
        {
            get
            {
                return _CustomerOrderAmount;
            }
            set
            {
                // Decimal inequality compares numeric value, not scale. With 10.0m stored,
                // assigning 10.00m counts as unchanged, so the setter returns early and the stored
                // value keeps its one-decimal scale.
                if (_CustomerOrderAmount != value)
                {
                    this.ReportPropertyChanging("CustomerOrderAmount");
                    _CustomerOrderAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerOrderAmount");
                    this.ReportPropertyChanged("CustomerOrderAmount");
                }
            }
        }
        private global::System.Decimal _CustomerOrderAmount;
    
        /// <summary>
        /// 订单运费金额
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal CN2THFreightAmount
        {
            get
            {
                return _CN2THFreightAmount;
            }
            set
            {
                if (_CN2THFreightAmount != value)
                {
                    this.ReportPropertyChanging("CN2THFreightAmount");
                    // CN2THFreightAmount, like the other amounts, has no sign or range check, so
                    // negative values pass through SetValidValue unchanged.
                    _CN2THFreightAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                    this.ReportPropertyChanged("CN2THFreightAmount");
                }
            }
        }
        private global::System.Decimal _CN2THFreightAmount;
    
        /// <summary>
        /// 付款金额
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal PaymentAmount
        {
            get
            {
                return _PaymentAmount;
            }
            set
            {
                if (_PaymentAmount != value)
                {
                    this.ReportPropertyChanging("PaymentAmount");
                    _PaymentAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PaymentAmount");
                    this.ReportPropertyChanged("PaymentAmount");
                }
            }
        }
        private global::System.Decimal _PaymentAmount;
    
        /// <summary>
        /// 退款金额
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal RefundAmount
        {
            get
            {
                return _RefundAmount;
            }
            set
            {
                if (_RefundAmount != value)
                {
                    this.ReportPropertyChanging("RefundAmount");
                    // RefundAmount is kept independently of PaymentAmount: nothing here subtracts
                    // one from the other or caps the refund at the payment.
                    _RefundAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RefundAmount");
                    this.ReportPropertyChanged("RefundAmount");
                }
            }
        }
        private global::System.Decimal _RefundAmount;
    
        /// <summary>
        /// 创建时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind, for example Utc in place of Local with equal
                // ticks, is therefore skipped, and the old Kind stays.
                if (_CreatedOn != value)
                {
                    this.ReportPropertyChanging("CreatedOn");
                    _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                    this.ReportPropertyChanged("CreatedOn");
                }
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// 创建人Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                if (_CreatedById != value)
                {
                    this.ReportPropertyChanging("CreatedById");
                    // CreatedById and ModifiedById are plain Int64 values with no link to any user
                    // entity in this class.
                    _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                    this.ReportPropertyChanged("CreatedById");
                }
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// 创建人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                if (_CreatedByName != value)
                {
                    this.ReportPropertyChanging("CreatedByName");
                    // CreatedByName follows the same null rule as RecordSerialNo: null is rejected
                    // only after a non-null name has been stored.
                    _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                    this.ReportPropertyChanged("CreatedByName");
                }
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// 最后修改时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                if (_ModifiedOn != value)
                {
                    this.ReportPropertyChanging("ModifiedOn");
                    // ModifiedOn is a key member like CreatedOn, so updating it on a tracked,
                    // persisted instance to record an edit meets the same key-change restriction
                    // as any other property.
                    _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                    this.ReportPropertyChanged("ModifiedOn");
                }
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// 最后修改人Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                if (_ModifiedById != value)
                {
                    this.ReportPropertyChanging("ModifiedById");
                    _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                    this.ReportPropertyChanged("ModifiedById");
                }
            }
        }
        private global::System.Int64 _ModifiedById;
    
        /// <summary>
        /// 最后修改人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                if (_ModifiedByName != value)
                {
                    this.ReportPropertyChanging("ModifiedByName");
                    _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                    this.ReportPropertyChanged("ModifiedByName");
                }
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// A Byte key member with no summary in the model. Its values are limited to 0 through 255
        /// by the type, and the setter adds no further check.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                if (_DeletionStateCode != value)
                {
                    this.ReportPropertyChanging("DeletionStateCode");
                    // For value types SetValidValue returns its argument, so once past the guard
                    // the field stores the value exactly as passed.
                    _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                    this.ReportPropertyChanged("DeletionStateCode");
                }
            }
        }
        private global::System.Byte _DeletionStateCode;

        #endregion
    }

    #endregion
}
