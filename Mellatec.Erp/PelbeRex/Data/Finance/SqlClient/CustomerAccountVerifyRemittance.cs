/*
 * Defines an Entity Framework object-services entity that holds one verification record for a
 * remittance made on a customer's behalf: the customer, the remittance account, the bank, the
 * verified amount, a status code and audit fields. Callers either build a new instance through the
 * static factory, which pushes each required value through its property setter, or let the context
 * materialize it from the PelbeRex_Finance model. Each setter wraps the store in
 * ReportPropertyChanging and ReportPropertyChanged so the EntityObject change tracker records the
 * edit. It passes the value through StructuralObject.SetValidValue, which rejects null for the
 * non-nullable string columns. Only VerifyID is the entity key, and only its setter returns early
 * when the value is unchanged.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    #region 实体

    /// <summary>
    /// 代客户申请取货凭证
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="CustomerAccountVerifyRemittance")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CustomerAccountVerifyRemittance : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建新的“CustomerAccountVerifyRemittance”对象。
        /// </summary>
        /// <param name="verifyID">VerifyID 初始值。</param>
        /// <param name="customerId">CustomerId 初始值。</param>
        /// <param name="customerCode">CustomerCode 初始值。</param>
        /// <param name="accountId">AccountId 初始值。</param>
        /// <param name="accountName">AccountName 初始值。</param>
        /// <param name="accountNo">AccountNo 初始值。</param>
        /// <param name="bankId">BankId 初始值。</param>
        /// <param name="bankName">BankName 初始值。</param>
        /// <param name="verifyAmount">VerifyAmount 初始值。</param>
        /// <param name="remittancesStatuId">RemittancesStatuId 初始值。</param>
        /// <param name="createdById">CreatedById 初始值。</param>
        /// <param name="createdByName">CreatedByName 初始值。</param>
        /// <param name="createdOn">CreatedOn 初始值。</param>
        /// <param name="modifiedById">ModifiedById 初始值。</param>
        /// <param name="modifiedByName">ModifiedByName 初始值。</param>
        /// <param name="modifiedOn">ModifiedOn 初始值。</param>
        /// <param name="uniqueId">UniqueId 初始值。</param>
        /// <param name="deletionStateCode">DeletionStateCode 初始值。</param>
        public static CustomerAccountVerifyRemittance CreateCustomerAccountVerifyRemittance(global::System.Guid verifyID, global::System.Int64 customerId, global::System.String customerCode, global::System.Int64 accountId, global::System.String accountName, global::System.String accountNo, global::System.Int64 bankId, global::System.String bankName, global::System.Decimal verifyAmount, global::System.Byte remittancesStatuId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Guid uniqueId, global::System.Byte deletionStateCode)
        {
            // Uses the parameterless constructor, so the instance starts detached with every field
            // at its type default. The nullable columns RemittancesAccount, RemittancesOn,
            // WaterOrderNo, Operator, Remark, CreatedAt and ModifiedAt have no factory parameter
            // and stay null until a caller sets them separately.
            CustomerAccountVerifyRemittance customerAccountVerifyRemittance = new CustomerAccountVerifyRemittance();
            // The assignments go through the public setters rather than the backing fields, so
            // each value gets the same SetValidValue check as a later edit. A null for
            // CustomerCode, AccountName, AccountNo, BankName, CreatedByName or ModifiedByName
            // throws at that assignment, and the half-filled object is never returned.
            customerAccountVerifyRemittance.VerifyID = verifyID;
            customerAccountVerifyRemittance.CustomerId = customerId;
            customerAccountVerifyRemittance.CustomerCode = customerCode;
            customerAccountVerifyRemittance.AccountId = accountId;
            customerAccountVerifyRemittance.AccountName = accountName;
            customerAccountVerifyRemittance.AccountNo = accountNo;
            customerAccountVerifyRemittance.BankId = bankId;
            customerAccountVerifyRemittance.BankName = bankName;
            customerAccountVerifyRemittance.VerifyAmount = verifyAmount;
            customerAccountVerifyRemittance.RemittancesStatuId = remittancesStatuId;
            customerAccountVerifyRemittance.CreatedById = createdById;
            customerAccountVerifyRemittance.CreatedByName = createdByName;
            customerAccountVerifyRemittance.CreatedOn = createdOn;
            customerAccountVerifyRemittance.ModifiedById = modifiedById;
            customerAccountVerifyRemittance.ModifiedByName = modifiedByName;
            customerAccountVerifyRemittance.ModifiedOn = modifiedOn;
            customerAccountVerifyRemittance.UniqueId = uniqueId;
            customerAccountVerifyRemittance.DeletionStateCode = deletionStateCode;
            // Nothing here adds the entity to a context, so the caller has to add or attach it
            // before any save can include it.
            return customerAccountVerifyRemittance;
        }

        #endregion
        #region 简单属性
    
        /// <summary>
        /// 核销主键
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid VerifyID
        {
            get
            {
                // Getters return the backing field directly and raise no notifications, so reading
                // a property never affects change tracking.
                return _VerifyID;
            }
            set
            {
                // Key guard: assigning the value already held returns without raising
                // notifications, so re-setting the same key on a tracked entity leaves the tracker
                // untouched. A different value goes through the change-reporting path, where
                // Entity Framework rejects key edits once the entity is attached and no longer in
                // the Added state.
                if (_VerifyID != value)
                {
                    // ReportPropertyChanging has to run before the field is written so the tracker
                    // can capture the original value; ReportPropertyChanged after the write
                    // records that the property changed.
                    this.ReportPropertyChanging("VerifyID");
                    // For a Guid, SetValidValue returns the value as passed. The comparison above
                    // is by value, so two separately created Guids with equal contents count as
                    // unchanged.
                    _VerifyID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "VerifyID");
                    this.ReportPropertyChanged("VerifyID");
                }
            }
        }
        /// <summary>
        /// Written only through the setter; writing it directly from inside the class would bypass
        /// the change notifications.
        /// </summary>
        private global::System.Guid _VerifyID;
    
        /// <summary>
        /// 代客户申请提货的客户Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                // Unlike VerifyID, this setter has no equality guard, so assigning the current
                // value still raises both notifications. The same holds for every other setter in
                // this class.
                this.ReportPropertyChanging("CustomerId");
                _CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerId");
                this.ReportPropertyChanged("CustomerId");
            }
        }
        private global::System.Int64 _CustomerId;
    
        /// <summary>
        /// 代客户申请提货的客户编号
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                this.ReportPropertyChanging("CustomerCode");
                // The false argument marks the column as non-nullable. A null CustomerCode makes
                // SetValidValue throw a ConstraintException after ReportPropertyChanging has
                // already fired, and the field keeps its previous value.
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerCode");
                this.ReportPropertyChanged("CustomerCode");
            }
        }
        private global::System.String _CustomerCode;
    
        /// <summary>
        /// 汇款账户表ID
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> RemittancesAccount
        {
            get
            {
                return _RemittancesAccount;
            }
            set
            {
                // Nullable Guid, so null is accepted and stored. It is a separate column from the
                // Int64 AccountId, and the two account references are set independently with
                // nothing keeping them consistent.
                this.ReportPropertyChanging("RemittancesAccount");
                _RemittancesAccount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RemittancesAccount");
                this.ReportPropertyChanged("RemittancesAccount");
            }
        }
        private global::System.Nullable<global::System.Guid> _RemittancesAccount;
    
        /// <summary>
        /// 凭证汇款账户表ID
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                this.ReportPropertyChanging("AccountId");
                // AccountId is a required Int64 with no range check, so zero or negative ids pass
                // through unchanged.
                _AccountId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccountId");
                this.ReportPropertyChanged("AccountId");
            }
        }
        private global::System.Int64 _AccountId;
    
        /// <summary>
        /// 汇款账户表名称
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                this.ReportPropertyChanging("AccountName");
                // AccountName, AccountNo and BankName each pass false, so all three refuse null
                // but accept an empty string, because SetValidValue checks only for null and not
                // for content or length.
                _AccountName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AccountName");
                this.ReportPropertyChanged("AccountName");
            }
        }
        private global::System.String _AccountName;
    
        /// <summary>
        /// 汇款账户
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                this.ReportPropertyChanging("AccountNo");
                _AccountNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "AccountNo");
                this.ReportPropertyChanged("AccountNo");
            }
        }
        private global::System.String _AccountNo;
    
        /// <summary>
        /// 银行ID
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                this.ReportPropertyChanging("BankId");
                // BankId and BankName are set by separate calls, and nothing keeps the name in
                // step with the id, so a caller changing one has to change the other as well.
                _BankId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BankId");
                this.ReportPropertyChanged("BankId");
            }
        }
        private global::System.Int64 _BankId;
    
        /// <summary>
        /// 银行名称
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String BankName
        {
            get
            {
                return _BankName;
            }
            set
            {
                this.ReportPropertyChanging("BankName");
                _BankName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "BankName");
                this.ReportPropertyChanged("BankName");
            }
        }
        private global::System.String _BankName;
    
        /// <summary>
        /// 核销金额
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VerifyAmount
        {
            get
            {
                return _VerifyAmount;
            }
            set
            {
                this.ReportPropertyChanging("VerifyAmount");
                // The amount is stored exactly as given, with no sign, scale or range check; for
                // example, both 0m and -150.25m are kept. Any precision limit applies only when
                // the value reaches the database column.
                _VerifyAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "VerifyAmount");
                this.ReportPropertyChanged("VerifyAmount");
            }
        }
        private global::System.Decimal _VerifyAmount;
    
        /// <summary>
        /// 汇款时间
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> RemittancesOn
        {
            get
            {
                return _RemittancesOn;
            }
            set
            {
                this.ReportPropertyChanging("RemittancesOn");
                // RemittancesOn is a nullable DateTime: null clears it, and nothing checks it
                // against CreatedOn or any other date.
                _RemittancesOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RemittancesOn");
                this.ReportPropertyChanged("RemittancesOn");
            }
        }
        private global::System.Nullable<global::System.DateTime> _RemittancesOn;
    
        /// <summary>
        /// 水单号
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String WaterOrderNo
        {
            get
            {
                return _WaterOrderNo;
            }
            set
            {
                this.ReportPropertyChanging("WaterOrderNo");
                // The true argument marks WaterOrderNo as nullable, so null is stored as-is.
                // Operator, Remark, CreatedAt and ModifiedAt follow the same rule.
                _WaterOrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "WaterOrderNo");
                this.ReportPropertyChanged("WaterOrderNo");
            }
        }
        private global::System.String _WaterOrderNo;
    
        /// <summary>
        /// 操作员
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                this.ReportPropertyChanging("Operator");
                _Operator = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Operator");
                this.ReportPropertyChanged("Operator");
            }
        }
        private global::System.String _Operator;
    
        /// <summary>
        /// 核销状态
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte RemittancesStatuId
        {
            get
            {
                return _RemittancesStatuId;
            }
            set
            {
                this.ReportPropertyChanging("RemittancesStatuId");
                // RemittancesStatuId is a Byte, so any status code is limited to 0 through 255 by
                // the type, and the setter applies no further check. The meaning of each code is
                // not defined in this class.
                _RemittancesStatuId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RemittancesStatuId");
                this.ReportPropertyChanged("RemittancesStatuId");
            }
        }
        private global::System.Byte _RemittancesStatuId;
    
        /// <summary>
        /// 备注
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                this.ReportPropertyChanging("Remark");
                // Remark accepts null or any string, and this setter applies no length limit.
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
            }
        }
        private global::System.String _Remark;
    
        /// <summary>
        /// 创建人Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                this.ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                this.ReportPropertyChanged("CreatedById");
            }
        }
        private global::System.Int64 _CreatedById;
    
        /// <summary>
        /// 创建人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                this.ReportPropertyChanging("CreatedByName");
                // CreatedByName and ModifiedByName are required, so the factory has to be given
                // non-null names for both, or it throws before returning.
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                this.ReportPropertyChanged("CreatedByName");
            }
        }
        private global::System.String _CreatedByName;
    
        /// <summary>
        /// 创建时间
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
                this.ReportPropertyChanging("CreatedOn");
                // CreatedOn and ModifiedOn are set independently: nothing keeps ModifiedOn at or
                // after CreatedOn, and the DateTime Kind is stored as supplied.
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                this.ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.DateTime _CreatedOn;
    
        /// <summary>
        /// 最后修改人Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedById");
                // Setting any other property does not update ModifiedById, ModifiedByName or
                // ModifiedOn; callers have to set these audit fields explicitly on each edit.
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                this.ReportPropertyChanged("ModifiedById");
            }
        }
        private global::System.Int64 _ModifiedById;
    
        /// <summary>
        /// 最后修改人姓名
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                this.ReportPropertyChanged("ModifiedByName");
            }
        }
        private global::System.String _ModifiedByName;
    
        /// <summary>
        /// 最后修改时间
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
                this.ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
            }
        }
        private global::System.DateTime _ModifiedOn;
    
        /// <summary>
        /// Created At
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            set
            {
                this.ReportPropertyChanging("CreatedAt");
                // CreatedAt and ModifiedAt are nullable free-form strings that the factory does
                // not take. They sit alongside the DateTime columns CreatedOn and ModifiedOn with
                // no link between them.
                _CreatedAt = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CreatedAt");
                this.ReportPropertyChanged("CreatedAt");
            }
        }
        private global::System.String _CreatedAt;
    
        /// <summary>
        ///  Modified At
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedAt
        {
            get
            {
                return _ModifiedAt;
            }
            set
            {
                this.ReportPropertyChanging("ModifiedAt");
                _ModifiedAt = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ModifiedAt");
                this.ReportPropertyChanged("ModifiedAt");
            }
        }
        private global::System.String _ModifiedAt;
    
        /// <summary>
        /// Global Id
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                this.ReportPropertyChanging("UniqueId");
                // UniqueId is a required Guid but not the entity key. Unlike VerifyID, reassigning
                // it on a tracked entity is recorded as an ordinary scalar change rather than a
                // key edit.
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
            }
        }
        private global::System.Guid _UniqueId;
    
        /// <summary>
        /// Deletion State
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                this.ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is a Byte with no check beyond the type's range of 0 to 255.
                // Setting it changes only this field and removes nothing from the store.
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
            }
        }
        private global::System.Byte _DeletionStateCode;

        #endregion
    }

    #endregion
}
