/*
 * Defines FinanceBank2FinanceAmounts, an Entity Framework EntityObject in the PelbeRex_Finance
 * model whose key is a Guid UniqueId. It also carries two more required Guids, AmountId and
 * BankUniqueId, and a required byte TypeId. The factory takes all four required values at once,
 * while Remark, OperationTime and OperationByName are optional and start null. As in the other
 * finance entities, every setter reports Changing, stores the value through
 * StructuralObject.SetValidValue, then reports Changed. Only the key setter skips that sequence
 * when the value does not change.
 */
using System;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.EntityClient;
using System.Data.SqlClient;

namespace PelbeRex.Data.Finance.SqlClient
{
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
[global::System.Serializable()]
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_Finance", Name="FinanceBank2FinanceAmounts")]
public partial class FinanceBank2FinanceAmounts : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
{
    /// <summary>
    /// 创建一个新的 FinanceBank2FinanceAmounts 对象。
    /// </summary>
    /// <param name="uniqueId">UniqueId 属性的初始值。</param>
    /// <param name="amountId">AmountId 属性的初始值。</param>
    /// <param name="typeId">TypeId 属性的初始值。</param>
    /// <param name="bankUniqueId">BankUniqueId 属性的初始值。</param>
    public static FinanceBank2FinanceAmounts CreateFinanceBank2FinanceAmounts(global::System.Guid uniqueId, global::System.Guid amountId, global::System.Byte typeId, global::System.Guid bankUniqueId)
    {
        // Each required column is assigned through its property, so a non-key value raises the
        // notification pair even on a brand-new object. The key's guarded setter skips it only
        // when the passed value equals what the field already holds.
        FinanceBank2FinanceAmounts financeBank2FinanceAmounts = new FinanceBank2FinanceAmounts();
        financeBank2FinanceAmounts.UniqueId = uniqueId;
        financeBank2FinanceAmounts.AmountId = amountId;
        financeBank2FinanceAmounts.TypeId = typeId;
        financeBank2FinanceAmounts.BankUniqueId = bankUniqueId;
        return financeBank2FinanceAmounts;
    }

    #region 基元属性

    /// <summary>
    /// Guid entity key, not nullable. EntityKeyProperty=true makes it the sole identity of the row
    /// for the mapping.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public global::System.Guid UniqueId
    {
        get
        {
            return _UniqueId;
        }
        set
        {
            // Skipping the notifications for an equal value lets code reassign the same key to a
            // tracked object without triggering Entity Framework's refusal to change key members
            // of an attached entity.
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
    /// IsNullable=false is already guaranteed by the Guid value type. This setter has no equality
    /// guard, so every assignment notifies the tracker.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    public global::System.Guid AmountId
    {
        get
        {
            return _AmountId;
        }
        set
        {
            this.ReportPropertyChanging("AmountId");
            _AmountId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AmountId");
            this.ReportPropertyChanged("AmountId");
        }
    }
    private global::System.Guid _AmountId;

    /// <summary>
    /// Byte column accepted as given within 0 through 255. The setter performs no lookup or range
    /// check of its own.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    public global::System.Byte TypeId
    {
        get
        {
            return _TypeId;
        }
        set
        {
            this.ReportPropertyChanging("TypeId");
            _TypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TypeId");
            this.ReportPropertyChanged("TypeId");
        }
    }
    private global::System.Byte _TypeId;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
    public global::System.Guid BankUniqueId
    {
        get
        {
            return _BankUniqueId;
        }
        set
        {
            this.ReportPropertyChanging("BankUniqueId");
            _BankUniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BankUniqueId");
            this.ReportPropertyChanged("BankUniqueId");
        }
    }
    private global::System.Guid _BankUniqueId;

    /// <summary>
    /// Passing true to SetValidValue lets this column hold null, so an unset Remark stays null
    /// rather than raising a ConstraintException.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String Remark
    {
        get
        {
            return _Remark;
        }
        set
        {
            this.ReportPropertyChanging("Remark");
            _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
            this.ReportPropertyChanged("Remark");
        }
    }
    private global::System.String _Remark;

    /// <summary>
    /// Nullable DateTime kept exactly as assigned. No timestamp is filled in automatically by this
    /// class.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.DateTime> OperationTime
    {
        get
        {
            return _OperationTime;
        }
        set
        {
            this.ReportPropertyChanging("OperationTime");
            _OperationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperationTime");
            this.ReportPropertyChanged("OperationTime");
        }
    }
    private global::System.Nullable<global::System.DateTime> _OperationTime;

    /// <summary>
    /// Optional string stored as given. The same Changing/Changed bracket applies, even when the
    /// text is unchanged.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String OperationByName
    {
        get
        {
            return _OperationByName;
        }
        set
        {
            this.ReportPropertyChanging("OperationByName");
            _OperationByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OperationByName");
            this.ReportPropertyChanged("OperationByName");
        }
    }
    private global::System.String _OperationByName;

    #endregion
}
}
