/*
 * Maps an Entity Framework ObjectContext entity with the same column layout as PackageStatu above:
 * a non-nullable byte key plus nullable string, int, byte, DateTime and Guid columns, and no
 * relationships. Getters return private fields directly. Setters push each write through the
 * inherited change reporting, so an attached context learns the old value and then the new one.
 * The key is the only non-nullable column and the only setter that first checks whether the value
 * is unchanged.
 */
using System;

namespace Mellatec.Data.SqlClient {
/// <summary>
/// EdmEntityType ties this class to the model type named PayAccountType, so the Name value must
/// stay in step with the model. IsReference makes the data contract serializer write a shared
/// instance once and refer back to it afterwards, and Serializable also opens the fields to
/// formatter-based serialization.
/// </summary>
[System.Serializable]
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PayAccountType")]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class PayAccountType: global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
    /// <summary>
    /// 创建 PayAccountType 对象。
    /// </summary>
    /// <param name="id">ID 属性的初始值。</param>
    public static PayAccountType CreatePayAccountType(byte id) {
        // Only the key is given. The new object is detached, so the setter's reports reach no
        // context until the instance is added to one, and all other columns start as null.
        PayAccountType payaccounttype = new PayAccountType();
        payaccounttype.ID = id;
        return payaccounttype;
    }
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public byte ID {
        get {
            return _ID;
        }
        set {
            // Example: on a tracked, Unchanged row with ID 3, setting 3 skips this block entirely.
            // Setting 4 reaches ReportPropertyChanging, which rejects a key change for an attached
            // entity outside the Added state.
            if ((_ID != value)) {
                this.ReportPropertyChanging("ID");
                // The byte passes through SetValidValue unchanged, and the "ID" text must match
                // the property's declared name.
                this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                this.ReportPropertyChanged("ID");
            }
        }
    }
    private byte _ID;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Code {
        get {
            return _Code;
        }
        set {
            // There is no equality check here, so every assignment, even of the same string, is
            // reported to an attached context.
            this.ReportPropertyChanging("Code");
            // The true flag allows null; without it, SetValidValue would throw when given null.
            this._Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
            this.ReportPropertyChanged("Code");
        }
    }
    private string _Code;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string EnName {
        get {
            return _EnName;
        }
        set {
            this.ReportPropertyChanging("EnName");
            this._EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
            this.ReportPropertyChanged("EnName");
        }
    }
    private string _EnName;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string CnName {
        get {
            return _CnName;
        }
        set {
            this.ReportPropertyChanging("CnName");
            this._CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
            this.ReportPropertyChanged("CnName");
        }
    }
    private string _CnName;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> DataIndex {
        get {
            return _DataIndex;
        }
        set {
            this.ReportPropertyChanging("DataIndex");
            // An int value or null is stored as given, with no range or ordering enforced here.
            this._DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
            this.ReportPropertyChanged("DataIndex");
        }
    }
    private Nullable<int> _DataIndex;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<byte> DeletionStateCode {
        get {
            return _DeletionStateCode;
        }
        set {
            this.ReportPropertyChanging("DeletionStateCode");
            // Holds null or a byte from 0 through 255, and this class gives no meaning to
            // particular values.
            this._DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
            this.ReportPropertyChanged("DeletionStateCode");
        }
    }
    private Nullable<byte> _DeletionStateCode;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> CreateBy {
        get {
            return _CreateBy;
        }
        set {
            this.ReportPropertyChanging("CreateBy");
            this._CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
            this.ReportPropertyChanged("CreateBy");
        }
    }
    private Nullable<int> _CreateBy;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<global::System.DateTime> CreateOn {
        get {
            return _CreateOn;
        }
        set {
            this.ReportPropertyChanging("CreateOn");
            // The value is stored with the caller's DateTime Kind unchanged, and no time-zone
            // handling happens in this class.
            this._CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
            this.ReportPropertyChanged("CreateOn");
        }
    }
    private Nullable<global::System.DateTime> _CreateOn;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<int> ModifiedBy {
        get {
            return _ModifiedBy;
        }
        set {
            this.ReportPropertyChanging("ModifiedBy");
            this._ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
            this.ReportPropertyChanged("ModifiedBy");
        }
    }
    private Nullable<int> _ModifiedBy;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<global::System.DateTime> ModifiedOn {
        get {
            return _ModifiedOn;
        }
        set {
            this.ReportPropertyChanging("ModifiedOn");
            // Nothing here stamps this or the other DateTime column automatically; each changes
            // only when a caller assigns it.
            this._ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
            this.ReportPropertyChanged("ModifiedOn");
        }
    }
    private Nullable<global::System.DateTime> _ModifiedOn;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string Remark {
        get {
            return _Remark;
        }
        set {
            this.ReportPropertyChanging("Remark");
            this._Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
            this.ReportPropertyChanged("Remark");
        }
    }
    private string _Remark;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public Nullable<global::System.Guid> UniqueId {
        get {
            return _UniqueId;
        }
        set {
            this.ReportPropertyChanging("UniqueId");
            // Stays null until assigned, because no Guid is generated on construction or in the
            // factory.
            this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
            this.ReportPropertyChanged("UniqueId");
        }
    }
    private Nullable<global::System.Guid> _UniqueId;
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string ThName {
        get {
            return _ThName;
        }
        set {
            this.ReportPropertyChanging("ThName");
            // This and the three string properties after it lack summary comments but behave
            // exactly like Code: nullable, unguarded and reported on every write.
            this._ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
            this.ReportPropertyChanged("ThName");
        }
    }
    private string _ThName;
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string IdName {
        get {
            return _IdName;
        }
        set {
            this.ReportPropertyChanging("IdName");
            this._IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
            this.ReportPropertyChanged("IdName");
        }
    }
    private string _IdName;
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string KHName {
        get {
            return _KHName;
        }
        set {
            this.ReportPropertyChanging("KHName");
            this._KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
            this.ReportPropertyChanged("KHName");
        }
    }
    private string _KHName;
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string VNName {
        get {
            return _VNName;
        }
        set {
            this.ReportPropertyChanging("VNName");
            // This is the last member; like PackageStatu, this type declares no navigation
            // collections.
            this._VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
            this.ReportPropertyChanged("VNName");
        }
    }
    private string _VNName;
}
}
