/*
 * Describes the PelbeRex_Finance entity FinanceAccountType as an Entity Framework EntityObject
 * keyed by one byte ID, with nullable code, name, audit and remark columns. Every setter brackets
 * its field write between ReportPropertyChanging and ReportPropertyChanged. The value written in
 * between comes from StructuralObject.SetValidValue, which for the string columns is told that
 * null is allowed. Only the key setter compares old and new values before notifying.
 * CreateFinanceAccountType is the shown way to build an instance with its key already set. The
 * data-contract and Serializable attributes expose the same properties to serialization that the
 * EDM attributes expose to the mapping.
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
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityType(NamespaceName="PelbeRex_Finance", Name="FinanceAccountType")]
public partial class FinanceAccountType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
{
    /// <summary>
    /// 创建一个新的 FinanceAccountType 对象。
    /// </summary>
    /// <param name="id">ID 属性的初始值。</param>
    public static FinanceAccountType CreateFinanceAccountType(global::System.Byte id)
    {
        // The factory sets the key through its property, so the setter's guard applies.
        // CreateFinanceAccountType(0) matches the field's initial 0 and raises nothing, while
        // CreateFinanceAccountType(7) raises both notifications around storing 7. All other
        // properties keep their defaults of null.
        FinanceAccountType financeAccountType = new FinanceAccountType();
        financeAccountType.ID = id;
        return financeAccountType;
    }

    #region 基元属性

    /// <summary>
    /// Byte entity key, not nullable, with a range of 0 through 255. EntityKeyProperty=true tells
    /// the mapping that this member alone identifies a row.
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
            // The guard skips the notifications when the key is unchanged, so code that reassigns
            // the same ID to an object tracked by a context does not run into Entity Framework's
            // rejection of key modifications on attached entities.
            if (_ID != value)
            {
                // The order matters. The tracker reads the original value during Changing, before
                // the field is overwritten, and takes the new value during Changed.
                this.ReportPropertyChanging("ID");
                _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
            }
        }
    }
    /// <summary>
    /// Backing field for the key. Only the ID setter writes it in the shown code, which keeps
    /// notifications tied to every change.
    /// </summary>
    private global::System.Byte _ID;

    /// <summary>
    /// Nullable string column whose setter always notifies, with no comparison against the current
    /// value. Repeated assignments of the same text still raise Changing and Changed.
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
            // Passing true tells SetValidValue that null is a legal value for this column. With
            // false, a null would raise a ConstraintException instead of being stored.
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
    /// Nullable int stored exactly as given. The value-type SetValidValue overload returns it
    /// without change and needs no nullability flag.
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
    /// Nullable byte, limited to 0 through 255 when present. The setter does not restrict it
    /// further.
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

    /// <summary>
    /// Nullable int stored as given, with no check that it refers to anything. ModifiedBy below
    /// behaves the same way.
    /// </summary>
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
    /// Neither CreateOn nor ModifiedOn is filled automatically anywhere in this class. A caller has
    /// to assign them, and the value is kept with whatever DateTimeKind it carries.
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
    /// Nullable Guid column that is not part of the key, so this class neither requires it nor
    /// enforces that it is distinct.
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

    /// <summary>
    /// VNName is the one column this entity has beyond the name columns of
    /// FinanceAccountEntriesStatu. It follows the same nullable-string pattern.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    public global::System.String VNName
    {
        get
        {
            return _VNName;
        }
        set
        {
            this.ReportPropertyChanging("VNName");
            // The property name passed here must match the member exactly, since the tracker uses
            // it to find the mapped property for this notification.
            _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
            this.ReportPropertyChanged("VNName");
        }
    }
    private global::System.String _VNName;

    #endregion
}
}
