/*
 * Holds one row of the PelbeRex_Finance entity PhoneTradeRecord as an Entity Framework
 * EntityObject, with an order number, phone number, amount, status text and times for one trade.
 * The static factory sets the seven non-nullable properties through their setters and leaves
 * PayTime and Remark null. Each setter passes values through StructuralObject.SetValidValue
 * between ReportPropertyChanging and ReportPropertyChanged. TradeOrderNo, PhoneNum and OrderStatus
 * reject null with a ConstraintException, and only the UniqueId key setter skips reporting when
 * the value is unchanged.
 */
using System;
using Mellatec.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
namespace PelbeRex.Data.Finance.SqlClient { 
    #region 实体
    
    /// <summary>
    /// 没有元数据文档可用。
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="PhoneTradeRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PhoneTradeRecord : EntityObject
    {
        #region 工厂方法
        
        /// <summary>
        /// 创建新的“PhoneTradeRecord”对象。
        /// </summary>
        /// <param name="uniqueId">初始化 UniqueId 属性。</param>
        /// <param name="tradeOrderNo">初始化 TradeOrderNo 属性。</param>
        /// <param name="phoneNum">初始化 PhoneNum 属性。</param>
        /// <param name="orderMoney">初始化 OrderMoney 属性。</param>
        /// <param name="operationTime">初始化 OperationTime 属性。</param>
        /// <param name="orderStatus">初始化 OrderStatus 属性。</param>
        /// <param name="createdOn">初始化 CreatedOn 属性。</param>
        public static PhoneTradeRecord CreatePhoneTradeRecord(global::System.Guid uniqueId, global::System.String tradeOrderNo, global::System.String phoneNum, global::System.Decimal orderMoney, global::System.DateTime operationTime, global::System.String orderStatus, global::System.DateTime createdOn)
        {
            // All fields start at their type defaults. A null string argument throws at its own
            // assignment below, so the factory never returns a record with a required string left
            // null.
            PhoneTradeRecord phoneTradeRecord = new PhoneTradeRecord();
            // The instance starts with Guid.Empty, so any other uniqueId passes the key setter's
            // guard and is reported.
            phoneTradeRecord.UniqueId = uniqueId;
            phoneTradeRecord.TradeOrderNo = tradeOrderNo;
            phoneTradeRecord.PhoneNum = phoneNum;
            // OrderMoney takes any Decimal. No sign or scale is enforced by this setter.
            phoneTradeRecord.OrderMoney = orderMoney;
            phoneTradeRecord.OperationTime = operationTime;
            // OrderStatus is free text rather than a code, so any non-null string is stored.
            phoneTradeRecord.OrderStatus = orderStatus;
            phoneTradeRecord.CreatedOn = createdOn;
            // PayTime is not a factory parameter, so the record is returned with PayTime null
            // until it is set.
            return phoneTradeRecord;
        }
        #endregion
        #region 基元属性
        
        /// <summary>
        /// 没有元数据文档可用。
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
                // Only a real change of the key is reported, so assigning the current UniqueId to
                // a tracked record does not count as a key edit.
                if (_UniqueId != value)
                {
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                }
            }
        }
        /// <summary>
        /// Backing field of the key. It stays Guid.Empty until assigned.
        /// </summary>
        private global::System.Guid _UniqueId;
        private global::System.String _TradeOrderNo;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TradeOrderNo
        {
            get
            {
                return _TradeOrderNo;
            }
            set
            {
                ReportPropertyChanging("TradeOrderNo");
                // The false argument makes a null order number throw a ConstraintException,
                // leaving the field unchanged.
                _TradeOrderNo = StructuralObject.SetValidValue(value, false, "TradeOrderNo");
                ReportPropertyChanged("TradeOrderNo");
            }
        }
        private global::System.String _PhoneNum;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PhoneNum
        {
            get
            {
                return _PhoneNum;
            }
            set
            {
                ReportPropertyChanging("PhoneNum");
                // PhoneNum is stored as given, with no format or length check in this setter.
                _PhoneNum = StructuralObject.SetValidValue(value, false, "PhoneNum");
                ReportPropertyChanged("PhoneNum");
            }
        }
        private global::System.Decimal _OrderMoney;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal OrderMoney
        {
            get
            {
                return _OrderMoney;
            }
            set
            {
                ReportPropertyChanging("OrderMoney");
                // Stored as given; zero and negative amounts pass.
                _OrderMoney = StructuralObject.SetValidValue(value, "OrderMoney");
                ReportPropertyChanged("OrderMoney");
            }
        }
        private Nullable<global::System.DateTime> _PayTime;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PayTime
        {
            get
            {
                return _PayTime;
            }
            set
            {
                ReportPropertyChanging("PayTime");
                // As a Nullable<DateTime>, null is the state a factory-created record starts in,
                // and it is distinct from DateTime.MinValue.
                _PayTime = StructuralObject.SetValidValue(value, "PayTime");
                ReportPropertyChanged("PayTime");
            }
        }
        private global::System.DateTime _OperationTime;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                ReportPropertyChanging("OperationTime");
                // Required DateTime: DateTime.MinValue is accepted because there is nothing to
                // reject.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
            }
        }
        private global::System.String _OrderStatus;
        /// <summary>
        /// 没有元数据文档可用。
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OrderStatus
        {
            get
            {
                return _OrderStatus;
            }
            set
            {
                ReportPropertyChanging("OrderStatus");
                // Null is rejected like the other required strings.
                _OrderStatus = StructuralObject.SetValidValue(value, false, "OrderStatus");
                ReportPropertyChanged("OrderStatus");
            }
        }
        private global::System.DateTime _CreatedOn;
        /// <summary>
        /// 没有元数据文档可用。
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
                // CreatedOn is required but not stamped automatically; the caller's value is
                // stored.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
            }
        }
        private global::System.String _Remark;
        /// <summary>
        /// 没有元数据文档可用。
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
                ReportPropertyChanging("Remark");
                // The true argument accepts null, so the remark can be cleared.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
            }
        }
        #endregion
      
    }
    #endregion
    
}
