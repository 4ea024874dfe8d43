/*
 * Maps an Entity Framework ObjectContext entity with the same byte-keyed scalar columns as the two
 * classes above, plus two navigation collections. Scalar properties keep private fields and report
 * each write to the inherited change tracking, old value first and new value after. The navigation
 * properties keep no field: each read asks the RelationshipManager for the collection tied to a
 * named relationship and target role, so the related rows live with that manager rather than in
 * this class. Both collections are part of the data contract but hidden from XML and SOAP
 * serialization.
 */
using System;

namespace Mellatec.Data.SqlClient {
/// <summary>
/// The Name value must equal the model's entity name for the mapping to hold. IsReference lets an
/// instance that is reached again through the collections below be written once and referenced
/// after that.
/// </summary>
[System.Serializable]
[global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PaymentMode")]
[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
public class PaymentMode: global::System.Data.Entity.Core.Objects.DataClasses.EntityObject {
    /// <summary>
    /// 创建 PaymentMode 对象。
    /// </summary>
    /// <param name="id">ID 属性的初始值。</param>
    public static PaymentMode CreatePaymentMode(byte id) {
        // Creates a detached instance with only the key set; the two collections are not created
        // here but obtained from the relationship manager when read.
        PaymentMode paymentmode = new PaymentMode();
        paymentmode.ID = id;
        return paymentmode;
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
            // Example: with _ID already 2, assigning 2 reports nothing. Assigning 9 reports the
            // change, and EF refuses it by throwing if the entity is attached and not Added, since
            // ID is the entity key.
            if ((_ID != value)) {
                this.ReportPropertyChanging("ID");
                // SetValidValue returns the byte unchanged, and its range of 0 through 255 is the
                // full key space.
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
            this.ReportPropertyChanging("Code");
            // The true flag allows null, and there is no guard, so rewriting the same code is
            // still reported.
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
            // Any int or null is accepted, and this class enforces no ordering or uniqueness on
            // it.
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
            // Accepts null or 0 through 255, and no value is interpreted here.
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
            // There is no default or automatic timestamp: the value is whatever the caller last
            // assigned, Kind included.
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
            // Stays null until assigned, because neither the constructor nor the factory creates a
            // Guid.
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
            // This property and the three after it lack summaries but share Code's pattern of
            // nullable storage and unguarded, always-reported writes.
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
            this._VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
            this.ReportPropertyChanged("VNName");
        }
    }
    private string _VNName;
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceAudit_PaymentModeId", "BalanceAduit")]
    public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<BalanceAduit> BalanceAduits {
        // XmlIgnore and SoapIgnore keep this collection out of XML and SOAP output. DataMember
        // keeps it in data contract output, where IsReference handles instances that appear more
        // than once.
        get {
            // Each read asks the manager again, and this class caches nothing, so the result
            // reflects this end of the relationship as the manager currently holds it. The
            // relationship name is namespace-qualified here, while the attribute above splits
            // namespace and name. Both, along with the role name, must match the model text
            // exactly, because the lookup is by string.
            return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceAudit_PaymentModeId", "BalanceAduit");
        }
        set {
            // A null assignment is ignored, so setting null neither clears nor detaches the
            // relationship. A non-null collection goes to InitializeRelatedCollection, which binds
            // a separately built collection to this relationship and target role.
            if ((value != null)) {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceAudit_PaymentModeId", "BalanceAduit", value);
            }
        }
    }
    /// <summary>
    /// 没有有关该属性的文档可用。
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnoreAttribute()]
    [global::System.Xml.Serialization.SoapIgnoreAttribute()]
    [global::System.Runtime.Serialization.DataMemberAttribute()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_PaymentModes", "BalanceDetail")]
    public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<BalanceDetail> BalanceDetails {
        // Uses the same mechanism as BalanceAduits but a separate relationship and role, so the
        // manager tracks the two collections independently and adding a BalanceDetail here does
        // not touch BalanceAduits.
        get {
            return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<BalanceDetail>("PelbeRex_DevelopeModel.FK_BalanceDetails_PaymentModes", "BalanceDetail");
        }
        set {
            // As with BalanceAduits, null is ignored and only a non-null collection is bound to
            // this relationship.
            if ((value != null)) {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<BalanceDetail>("PelbeRex_DevelopeModel.FK_BalanceDetails_PaymentModes", "BalanceDetail", value);
            }
        }
    }
}
}
