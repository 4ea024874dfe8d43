/*
 * Defines an Entity Framework entity that links a finance transaction (FinanceId) to an amount
 * record (AmountId), with a payment type, an operation time and an optional remark. The static
 * factory fills every non-nullable column, and each property setter wraps its write in change
 * notifications so an ObjectContext tracking the object records the edit.
 */
namespace PelbeRex.Data.Finance.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// 0.12.4.12
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_Finance", Name="RunningWater2FinanceAmounts")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RunningWater2FinanceAmounts : EntityObject
    {
        /// <summary>
        /// 创建新的 RunningWater2FinanceAmounts 对象。
        /// </summary>
        /// <param name="uniqueId">唯一标识</param>
        /// <param name="financeId">交易流水</param>
        /// <param name="amountId">流水号</param>
        /// <param name="typeId">款项类型</param>
        /// <param name="operationTime">交易时间</param>
        public static RunningWater2FinanceAmounts CreateRunningWater2FinanceAmounts(global::System.Guid uniqueId, long financeId, global::System.Guid amountId, global::System.Byte typeId, global::System.DateTime operationTime)
        {
            // The factory sets the five non-nullable properties through their setters, so each
            // raises change notifications; Remark is not a parameter and stays null until
            // assigned.
            RunningWater2FinanceAmounts runningWater2FinanceAmounts = new RunningWater2FinanceAmounts();
            runningWater2FinanceAmounts.UniqueId = uniqueId;
            runningWater2FinanceAmounts.FinanceId = financeId;
            runningWater2FinanceAmounts.AmountId = amountId;
            runningWater2FinanceAmounts.TypeId = typeId;
            runningWater2FinanceAmounts.OperationTime = operationTime;
            return runningWater2FinanceAmounts;
        }
        #region 基元属性
    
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
            // UniqueId is the entity key, and Entity Framework rejects key changes on a tracked
            // object, so the equality check lets callers assign the same key again without raising
            // notifications.
            if (_UniqueId != value)
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
            }
        }
    }
    /// <summary>
    /// Holds Guid.Empty until the factory or a caller assigns a key.
    /// </summary>
    private global::System.Guid _UniqueId;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public long FinanceId
    {
        get
        {
            return _FinanceId;
        }
        set
        {
            // Unlike UniqueId, this setter has no equality check, so the Changing/Changed pair
            // runs even when the same value is assigned.
            ReportPropertyChanging("FinanceId");
            _FinanceId = StructuralObject.SetValidValue(value, "FinanceId");
            ReportPropertyChanged("FinanceId");
        }
    }
    private long _FinanceId;
        
    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public global::System.Guid AmountId
    {
        get
        {
            return _AmountId;
        }
        set
        {
            ReportPropertyChanging("AmountId");
            _AmountId = StructuralObject.SetValidValue(value, "AmountId");
            ReportPropertyChanged("AmountId");
        }
    }
    private global::System.Guid _AmountId;
        
        /// <summary>
        /// 1、货款；2、运费；3、折扣
    /// </summary>

    [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    [DataMemberAttribute()]
    public byte TypeId
    {
        get
        {
            return _TypeId;
        }
        set
        {
            ReportPropertyChanging("TypeId");
            // SetValidValue does no range check for a byte, so values outside the codes listed in
            // the summary are stored unchanged.
            _TypeId = StructuralObject.SetValidValue(value, "TypeId");
            ReportPropertyChanged("TypeId");
        }
    }
    private byte _TypeId;
        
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
            _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
            ReportPropertyChanged("OperationTime");
        }
    }
    private global::System.DateTime _OperationTime;
        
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
            ReportPropertyChanging("Remark");
            // Passing true marks the value as nullable, matching IsNullable=true on the attribute,
            // so a null remark is accepted.
            _Remark = StructuralObject.SetValidValue(value, true, "Remark");
            ReportPropertyChanged("Remark");
        }
    }
    private string _Remark;

        #endregion

    }
}
