/*
 * Holds one persisted ledger row as an Entity Framework `EntityObject`, with one public property
 * per mapped column over a private backing field. Every setter wraps its assignment in a
 * `ReportPropertyChanging`/`ReportPropertyChanged` pair, so an object context tracking the
 * instance records each edit and can persist it on save. The static factory fills every column the
 * mapping marks non-nullable, and leaves the nullable audit, refund, status and attachment columns
 * at null for later assignment. The same properties carry `DataMember`, so data contract
 * serialization sends exactly the mapped columns.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Entity for one ledger row recording an incoming and an outgoing amount, with audit, refund
    /// and attachment details. It is mapped to the FinanceChengERunningWater type in the
    /// PelbeRex_Finance model, and IsReference=true lets the WCF serializer keep shared object
    /// references instead of duplicating them.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="FinanceChengERunningWater")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FinanceChengERunningWater : EntityObject
    {
        /// <summary>
        /// 创建新的 FinanceChengERunningWater 对象。
        /// </summary>
        /// <param name="uniqueId">UniqueId 初始值。</param>
        /// <param name="accountNo">AccountNo 初始值。</param>
        /// <param name="paymentTime">PaymentTime 初始值。</param>
        /// <param name="receivedTime">ReceivedTime 初始值。</param>
        /// <param name="paymentAmount">PaymentAmount 初始值。</param>
        /// <param name="receivedAmount">ReceivedAmount 初始值。</param>
        /// <param name="createdOn">CreatedOn 初始值。</param>
        /// <param name="createdByName">CreatedByName 初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 初始值。</param>
        /// <param name="outTradeSn">OutTradeSn 初始值。</param>
        /// <param name="typeId">TypeId 初始值。</param>
        public static FinanceChengERunningWater CreateFinanceChengERunningWater(global::System.Guid uniqueId, global::System.String accountNo, global::System.DateTime paymentTime, global::System.DateTime receivedTime, global::System.Decimal paymentAmount, global::System.Decimal receivedAmount, global::System.DateTime createdOn, global::System.String createdByName, global::System.Byte deletionStateCode, global::System.String outTradeSn, global::System.Byte typeId)
        {
            // The object initializer runs each public setter rather than writing the fields
            // directly, so every value passes through `SetValidValue` and the change
            // notifications. Passing null for `accountNo`, `createdByName` or `outTradeSn`
            // therefore fails inside the setter, because those strings are validated as
            // non-nullable. The eleven parameters match the eleven columns mapped with
            // `IsNullable=false`, while `Description`, `RefundAmount`, `ModifiedOn`, the audit
            // fields, `OssPath`, `AmountId` and `StatusId` stay null.
            return new FinanceChengERunningWater() { UniqueId = uniqueId, AccountNo = accountNo, PaymentTime = paymentTime, ReceivedTime = receivedTime, PaymentAmount = paymentAmount, ReceivedAmount = receivedAmount, CreatedOn = createdOn, CreatedByName = createdByName, DeletionStateCode = deletionStateCode, OutTradeSn = outTradeSn, TypeId = typeId };
        }
        #region 基元属性
        /// <summary>
        /// `EntityKeyProperty=true` makes this GUID the entity's identity in the model, so the
        /// context uses it to tell rows apart and to build the entity key once the object is
        /// attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // This is the only setter that compares before notifying. Assigning the same key
                // again does nothing, and only a real change reaches `ReportPropertyChanging`,
                // where Entity Framework rejects edits to key members of a tracked entity.
                if (_UniqueId != value)
                {
                    // The `Changing` call must come before the field is overwritten so the tracker
                    // can capture the old value. The matching `Changed` call after the assignment
                    // marks the property modified. Removing either call would hide the edit from
                    // the context.
                    this.ReportPropertyChanging("UniqueId");
                    // For a non-nullable value type such as `Guid`, `SetValidValue` returns the
                    // value unchanged. The call keeps the setter shape uniform with the string
                    // properties, which do validate.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    this.ReportPropertyChanged("UniqueId");
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Required string column, so the setter below validates with the nullable flag set to
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                this.ReportPropertyChanging("AccountNo");
                // The `false` argument tells `SetValidValue` that null is not allowed, so
                // assigning null throws a constraint error instead of storing it. An empty string
                // is still accepted, because only null is checked.
                _AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                this.ReportPropertyChanged("AccountNo");
            }
        }
        private global::System.String _AccountNo;
        /// <summary>
        /// `PaymentTime` and `ReceivedTime` are both required, so a row always carries two
        /// timestamps even when only one side of the movement applies. Neither is checked against
        /// the other here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime PaymentTime
        {
            get
            {
                return _PaymentTime;
            }
            set
            {
                this.ReportPropertyChanging("PaymentTime");
                _PaymentTime = StructuralObject.SetValidValue(value, "PaymentTime");
                this.ReportPropertyChanged("PaymentTime");
            }
        }
        private global::System.DateTime _PaymentTime;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ReceivedTime
        {
            get
            {
                return _ReceivedTime;
            }
            set
            {
                // Unlike `UniqueId`, this setter does not compare values first. Assigning the
                // current value still raises both notifications.
                this.ReportPropertyChanging("ReceivedTime");
                _ReceivedTime = StructuralObject.SetValidValue(value, "ReceivedTime");
                this.ReportPropertyChanged("ReceivedTime");
            }
        }
        private global::System.DateTime _ReceivedTime;
        /// <summary>
        /// Optional text column. `IsNullable=true` here matches the `true` flag passed to
        /// `SetValidValue` in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // With `true` as the nullable flag, null passes through unchanged, so clearing the
                // description is allowed.
                _Description = StructuralObject.SetValidValue(value, true, "Description");
                this.ReportPropertyChanged("Description");
            }
        }
        private global::System.String _Description;
        /// <summary>
        /// Required decimal amounts: a row with no movement on one side stores zero there rather
        /// than null. The setter passes the value through without range or sign checks, so negative
        /// or zero amounts are stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PaymentAmount
        {
            get
            {
                return _PaymentAmount;
            }
            set
            {
                this.ReportPropertyChanging("PaymentAmount");
                _PaymentAmount = StructuralObject.SetValidValue(value, "PaymentAmount");
                this.ReportPropertyChanged("PaymentAmount");
            }
        }
        private global::System.Decimal _PaymentAmount;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ReceivedAmount
        {
            get
            {
                return _ReceivedAmount;
            }
            set
            {
                this.ReportPropertyChanging("ReceivedAmount");
                _ReceivedAmount = StructuralObject.SetValidValue(value, "ReceivedAmount");
                this.ReportPropertyChanged("ReceivedAmount");
            }
        }
        private global::System.Decimal _ReceivedAmount;
        /// <summary>
        /// `RefundAmount` is the only nullable amount. Null means no refund has been recorded,
        /// which is distinct from an explicit zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RefundAmount
        {
            get
            {
                return _RefundAmount;
            }
            set
            {
                this.ReportPropertyChanging("RefundAmount");
                // The nullable-decimal overload of `SetValidValue` accepts null, so a refund can
                // be cleared as well as set.
                _RefundAmount = StructuralObject.SetValidValue(value, "RefundAmount");
                this.ReportPropertyChanged("RefundAmount");
            }
        }
        private Nullable<global::System.Decimal> _RefundAmount;
        /// <summary>
        /// `CreatedOn` and `CreatedByName` are required and set by the factory. `ModifiedOn` and
        /// `ModifiedByName` below are nullable and stay null until a later edit assigns them.
        /// Nothing in this class fills them automatically.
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
                this.ReportPropertyChanging("CreatedOn");
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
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
                this.ReportPropertyChanging("CreatedByName");
                // Validated as non-nullable, so the creator's name must be supplied before the
                // setter accepts it.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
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
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
        /// <summary>
        /// A required byte, so its range is 0 to 255. The class stores whatever code it is given
        /// and does not filter rows by it. Any meaning of the values belongs to code that reads
        /// this property.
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
                this.ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;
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
                this.ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
        /// <summary>
        /// Required string, validated with the nullable flag false, so every row must carry a
        /// value. The factory takes it as a parameter for that reason.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutTradeSn
        {
            get
            {
                return _OutTradeSn;
            }
            set
            {
                this.ReportPropertyChanging("OutTradeSn");
                _OutTradeSn = StructuralObject.SetValidValue(value, false, "OutTradeSn");
                this.ReportPropertyChanged("OutTradeSn");
            }
        }
        private global::System.String _OutTradeSn;
        /// <summary>
        /// Nullable byte status. Null is a distinct state from any byte value and is the state a
        /// row created by the factory starts in.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                this.ReportPropertyChanging("StatusId");
                _StatusId = StructuralObject.SetValidValue(value, "StatusId");
                this.ReportPropertyChanged("StatusId");
            }
        }
        private Nullable<global::System.Byte> _StatusId;
        /// <summary>
        /// The audit group (`AuditedById`, `AuditedByName`, `AuditedOn`) is all nullable and starts
        /// null. Each member is set on its own, and nothing here keeps the three consistent with
        /// one another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AuditedById
        {
            get
            {
                return _AuditedById;
            }
            set
            {
                this.ReportPropertyChanging("AuditedById");
                _AuditedById = StructuralObject.SetValidValue(value, "AuditedById");
                this.ReportPropertyChanged("AuditedById");
            }
        }
        private Nullable<global::System.Int64> _AuditedById;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditedByName
        {
            get
            {
                return _AuditedByName;
            }
            set
            {
                this.ReportPropertyChanging("AuditedByName");
                _AuditedByName = StructuralObject.SetValidValue(value, true, "AuditedByName");
                this.ReportPropertyChanged("AuditedByName");
            }
        }
        private global::System.String _AuditedByName;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditedOn
        {
            get
            {
                return _AuditedOn;
            }
            set
            {
                this.ReportPropertyChanging("AuditedOn");
                _AuditedOn = StructuralObject.SetValidValue(value, "AuditedOn");
                this.ReportPropertyChanged("AuditedOn");
            }
        }
        private Nullable<global::System.DateTime> _AuditedOn;
        /// <summary>
        /// Optional string holding a storage path. It is validated only for nullability, so any
        /// text, including an empty string, is kept as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OssPath
        {
            get
            {
                return _OssPath;
            }
            set
            {
                this.ReportPropertyChanging("OssPath");
                _OssPath = StructuralObject.SetValidValue(value, true, "OssPath");
                this.ReportPropertyChanged("OssPath");
            }
        }
        private global::System.String _OssPath;
        /// <summary>
        /// Nullable GUID. Unlike `UniqueId` it is not a key member, so changing it is tracked as an
        /// ordinary property edit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> AmountId
        {
            get
            {
                return _AmountId;
            }
            set
            {
                this.ReportPropertyChanging("AmountId");
                _AmountId = StructuralObject.SetValidValue(value, "AmountId");
                this.ReportPropertyChanged("AmountId");
            }
        }
        private Nullable<global::System.Guid> _AmountId;
        /// <summary>
        /// Required byte supplied through the factory. The setter stores any value from 0 to 255
        /// without checking it against a list of allowed types.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                this.ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                this.ReportPropertyChanged("TypeId");
            }
        }
        /// <summary>
        /// The backing fields hold the actual state. Code in the class that writes a field directly
        /// bypasses validation and change tracking, so edits should go through the property.
        /// </summary>
        private global::System.Byte _TypeId;
        #endregion
    }
}
