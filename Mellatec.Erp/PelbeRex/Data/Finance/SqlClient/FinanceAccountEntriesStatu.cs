/*
 * Maps an entity named FinanceAccountEntriesStatu in the PelbeRex_Finance conceptual model onto an
 * Entity Framework EntityObject whose identity is a single byte ID. Each scalar property wraps a
 * private backing field. Its setter calls ReportPropertyChanging, then passes the value through
 * StructuralObject.SetValidValue into the field, then calls ReportPropertyChanged, so the object's
 * change tracker sees the original value before the write and the new one after it. The static
 * factory fills only the key. Every other column is nullable and starts out null. DataContract
 * with IsReference=true makes the data-contract serializer keep shared references to one instance
 * instead of duplicating it.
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
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_Finance", Name="FinanceAccountEntriesStatu")]
public partial class FinanceAccountEntriesStatu : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
{
    /// <summary>
    /// 创建一个新的 FinanceAccountEntriesStatu 对象。
    /// </summary>
    /// <param name="id">ID 属性的初始值。</param>
    public static FinanceAccountEntriesStatu CreateFinanceAccountEntriesStatu(global::System.Byte id)
    {
        // The factory assigns through the ID property rather than the field, so the key goes
        // through the same notification path as any later change. A fresh object's _ID is already
        // 0, so CreateFinanceAccountEntriesStatu(0) skips both notifications through the setter's
        // guard, while CreateFinanceAccountEntriesStatu(3) raises Changing, stores 3 and raises
        // Changed.
        FinanceAccountEntriesStatu financeAccountEntriesStatu = new FinanceAccountEntriesStatu();
        financeAccountEntriesStatu.ID = id;
        return financeAccountEntriesStatu;
    }

    #region 基元属性

    /// <summary>
    /// Entity key column, not nullable, and limited by its byte type to 0 through 255.
    /// EntityKeyProperty=true marks this member as the one that identifies the row to the mapping.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    public global::System.Byte ID
    {
        get
        {
            return _ID;
        }
        set
        {
            // Assigning the value already held raises no notifications. Reassigning an unchanged
            // key therefore never reaches Entity Framework's check that refuses modification of
            // key members on an entity attached to a context.
            if (_ID != value)
            {
                // Changing has to come before the field write so the tracker can capture the
                // original value. Changed follows it so the tracker can record the new one.
                this.ReportPropertyChanging("ID");
                // For a byte there is no null to reject, so SetValidValue hands the value back
                // unchanged.
                _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
            }
        }
    }
    /// <summary>
    /// The getter reads this field directly. Writing to it from inside the class would bypass
    /// change tracking, so updates should go through ID.
    /// </summary>
    private global::System.Byte _ID;

    /// <summary>
    /// Nullable string column. Unlike ID, this setter has no equality guard, so every assignment
    /// raises both notifications, even one that repeats the current value. The same holds for every
    /// non-key setter below.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String Code
    {
        get
        {
            return _Code;
        }
        set
        {
            this.ReportPropertyChanging("Code");
            // The true argument declares the column nullable, so SetValidValue accepts null here.
            // Given false, it would throw a ConstraintException when the value is null.
            _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
            this.ReportPropertyChanged("Code");
        }
    }
    private global::System.String _Code;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String EnName
    {
        get
        {
            return _EnName;
        }
        set
        {
            this.ReportPropertyChanging("EnName");
            _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
            this.ReportPropertyChanged("EnName");
        }
    }
    private global::System.String _EnName;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String CnName
    {
        get
        {
            return _CnName;
        }
        set
        {
            this.ReportPropertyChanging("CnName");
            _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
            this.ReportPropertyChanged("CnName");
        }
    }
    private global::System.String _CnName;

    /// <summary>
    /// Nullable int. The value-type overload of SetValidValue takes no nullability flag, because
    /// Nullable&lt;int&gt; already carries the null case.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.Int32> DataIndex
    {
        get
        {
            return _DataIndex;
        }
        set
        {
            this.ReportPropertyChanging("DataIndex");
            _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
            this.ReportPropertyChanged("DataIndex");
        }
    }
    private global::System.Nullable<global::System.Int32> _DataIndex;

    /// <summary>
    /// Nullable byte, so apart from null it holds only 0 through 255. The setter applies no check
    /// beyond what the type allows.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.Byte> DeletionStateCode
    {
        get
        {
            return _DeletionStateCode;
        }
        set
        {
            this.ReportPropertyChanging("DeletionStateCode");
            _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
            this.ReportPropertyChanged("DeletionStateCode");
        }
    }
    private global::System.Nullable<global::System.Byte> _DeletionStateCode;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.Int32> CreateBy
    {
        get
        {
            return _CreateBy;
        }
        set
        {
            this.ReportPropertyChanging("CreateBy");
            _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
            this.ReportPropertyChanged("CreateBy");
        }
    }
    private global::System.Nullable<global::System.Int32> _CreateBy;

    /// <summary>
    /// The setter stores the DateTime as assigned and does no kind or range conversion, so whatever
    /// DateTimeKind the caller supplies is what the field keeps.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.DateTime> CreateOn
    {
        get
        {
            return _CreateOn;
        }
        set
        {
            this.ReportPropertyChanging("CreateOn");
            _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
            this.ReportPropertyChanged("CreateOn");
        }
    }
    private global::System.Nullable<global::System.DateTime> _CreateOn;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.Int32> ModifiedBy
    {
        get
        {
            return _ModifiedBy;
        }
        set
        {
            this.ReportPropertyChanging("ModifiedBy");
            _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
            this.ReportPropertyChanged("ModifiedBy");
        }
    }
    private global::System.Nullable<global::System.Int32> _ModifiedBy;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.DateTime> ModifiedOn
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
    private global::System.Nullable<global::System.DateTime> _ModifiedOn;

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
    /// This nullable Guid is separate from the key. Only ID is marked as the entity key, so nothing
    /// in this class requires UniqueId to be present or distinct.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.Nullable<global::System.Guid> UniqueId
    {
        get
        {
            return _UniqueId;
        }
        set
        {
            this.ReportPropertyChanging("UniqueId");
            _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
            this.ReportPropertyChanged("UniqueId");
        }
    }
    private global::System.Nullable<global::System.Guid> _UniqueId;

    /// <summary>
    /// ThName, IdName and KHName follow the same nullable-string pattern as Code. The string each
    /// passes to the notifications must match its property name, because the tracker looks the
    /// mapped member up by that name.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String ThName
    {
        get
        {
            return _ThName;
        }
        set
        {
            this.ReportPropertyChanging("ThName");
            _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
            this.ReportPropertyChanged("ThName");
        }
    }
    private global::System.String _ThName;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String IdName
    {
        get
        {
            return _IdName;
        }
        set
        {
            this.ReportPropertyChanging("IdName");
            _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
            this.ReportPropertyChanged("IdName");
        }
    }
    private global::System.String _IdName;

    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String KHName
    {
        get
        {
            return _KHName;
        }
        set
        {
            this.ReportPropertyChanging("KHName");
            _KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
            this.ReportPropertyChanged("KHName");
        }
    }
    private global::System.String _KHName;

    #endregion
}
}
