/*
 * Maps one Entity Framework ObjectContext entity. Each row is keyed by a byte ID and has a
 * nullable code, several nullable name strings, two nullable ints, a nullable byte, two nullable
 * DateTimes and a nullable Guid. Every property keeps its value in a private field, and every
 * setter wraps the field write between ReportPropertyChanging and ReportPropertyChanged. This lets
 * the EntityObject base tell any context the instance is attached to what changed and what the old
 * value was. The static factory builds a detached instance with only the key set, and every scalar
 * member carries DataMember, so a data contract serializer sends every column.
 */
using System;

namespace Mellatec.Data.SqlClient {
/// <summary>
/// Entity mapped to the PackageStatu type of the PelbeRex_DevelopeModel conceptual model. The Name
/// value must match the model exactly, because Entity Framework pairs this class with its model
/// type by that name. IsReference=true makes the WCF data contract serializer keep object identity,
/// so a row reached twice in one graph is sent once and cycles do not recurse forever.
/// </summary>
[System.Serializable]
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageStatu")]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class PackageStatu: global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
    /// <summary>
    /// 创建 PackageStatu 对象。
    /// </summary>
    /// <param name="id">ID 属性的初始值。</param>
    public static PackageStatu CreatePackageStatu(byte id) {
        // The constructor gives a detached instance, so the ID write below reports to no state
        // manager and cannot hit the key-change check; every other column stays null until
        // something assigns it.
        PackageStatu packagestatu = new PackageStatu();
        // Example: CreatePackageStatu(0) leaves _ID at its default 0, so the setter's guard skips
        // both reports; CreatePackageStatu(7) passes the guard and stores 7.
        packagestatu.ID = id;
        return packagestatu;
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
            // The guard turns re-assigning the current key into a no-op. On an attached entity
            // that is not in the Added state, EF throws InvalidOperationException from
            // ReportPropertyChanging when a key property changes. Writing the same ID back
            // therefore does nothing, while a new ID fails at that call.
            if ((_ID != value)) {
                // Changing has to run before the write, because at this point the tracker can
                // still read the old value and keep it as the original for the update it builds.
                this.ReportPropertyChanging("ID");
                // A plain byte has nothing SetValidValue can reject, so the value comes back as
                // given; the type alone limits keys to 0 through 255.
                this._ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                // After the write, the tracker records the new current value and PropertyChanged
                // listeners see the updated field.
                this.ReportPropertyChanged("ID");
            }
        }
    }
    /// <summary>
    /// The getter reads this field directly, so reading ID never touches change tracking.
    /// </summary>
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
            // Unlike ID, this setter has no equality guard, so assigning the text the property
            // already holds still sends both notifications to an attached context.
            this.ReportPropertyChanging("Code");
            // The true argument declares the column nullable, so null is stored as is; with false,
            // SetValidValue would throw on null. Empty strings of any length pass through, since
            // nothing here checks them.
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
            // The name string passed to both reports has to equal a mapped property name, because
            // an attached context looks the member up by that text.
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
            // SetValidValue returns the Nullable<int> unchanged, so null is kept and stands for an
            // empty column.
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
            // Besides null, this holds only 0 through 255, the range of byte.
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
            // The DateTime keeps whatever Kind the caller gave it, because this class applies no
            // time-zone conversion.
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
            // Nothing in this class generates a Guid, so a new instance keeps null here until
            // something assigns one.
            this._UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
            this.ReportPropertyChanged("UniqueId");
        }
    }
    private Nullable<global::System.Guid> _UniqueId;
    /// <summary>
    /// From here on the properties have no summary comments, but they follow the same
    /// nullable-string pattern and notification order as Code.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    public string ThName {
        get {
            return _ThName;
        }
        set {
            this.ReportPropertyChanging("ThName");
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
            // This is the last member, and the class declares no navigation properties, so it
            // exposes no related entities of its own.
            this._VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
            this.ReportPropertyChanged("VNName");
        }
    }
    private string _VNName;
}
}
