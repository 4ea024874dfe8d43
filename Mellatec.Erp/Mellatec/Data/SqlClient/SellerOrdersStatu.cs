#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// 采购单状态
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SellerOrdersStatu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SellerOrdersStatu : EntityObject
    {
        /// <summary>
        /// Create a new SellerOrdersStatu object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static SellerOrdersStatu CreateSellerOrdersStatu(byte id)
        {
            // Only ID is required, because every other scalar in this class is nullable. A new
            // status therefore has null names, audit fields and UniqueId until they are set
            // explicitly.
            SellerOrdersStatu sellerOrdersStatu = new SellerOrdersStatu();
            // Because a new instance already holds 0 in _ID, passing 0 hits the equality guard in
            // the setter and raises no notifications.
            sellerOrdersStatu.ID = id;
            return sellerOrdersStatu;
        }
        /// <summary>
        /// 采购单状态Id
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Assigning the key its current value does nothing, so the tracker never sees an
                // unchanged key reported as changed.
                if (this._ID != value)
                {
                    this.IDChanging(value);
                    this.ReportPropertyChanging("ID");
                    // For a byte, SetValidValue returns the value untouched, so any value from 0
                    // to 255 is accepted as the key.
                    this._ID = StructuralObject.SetValidValue(value, "ID");
                    this.ReportPropertyChanged("ID");
                    this.IDChanged();
                }
            }
        }
        private byte _ID;
        partial void IDChanging(byte value);
        partial void IDChanged();

        /// <summary>
        /// 编码
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Code
        {
            get
            {
                return this._Code;
            }
            // This setter and every later one run without an equality check. Assigning an
            // identical Code still raises Changing and Changed.
            set
            {
                this.CodeChanging(value);
                this.ReportPropertyChanging("Code");
                // isNullable true lets a null Code through, matching IsNullable=true. Nothing here
                // makes Code unique across statuses.
                this._Code = StructuralObject.SetValidValue(value, true, "Code");
                this.ReportPropertyChanged("Code");
                this.CodeChanged();
            }
        }
        private string _Code;
        partial void CodeChanging(string value);
        partial void CodeChanged();

        /// <summary>
        /// 英文名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return this._EnName;
            }
            set
            {
                this.EnNameChanging(value);
                this.ReportPropertyChanging("EnName");
                this._EnName = StructuralObject.SetValidValue(value, true, "EnName");
                this.ReportPropertyChanged("EnName");
                this.EnNameChanged();
            }
        }
        private string _EnName;
        partial void EnNameChanging(string value);
        partial void EnNameChanged();

        /// <summary>
        /// 中文名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return this._CnName;
            }
            set
            {
                this.CnNameChanging(value);
                this.ReportPropertyChanging("CnName");
                this._CnName = StructuralObject.SetValidValue(value, true, "CnName");
                this.ReportPropertyChanged("CnName");
                this.CnNameChanged();
            }
        }
        private string _CnName;
        partial void CnNameChanging(string value);
        partial void CnNameChanged();

        /// <summary>
        /// 排序
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> DataIndex
        {
            get
            {
                return this._DataIndex;
            }
            // DataIndex may be null. Any ordering done by callers must account for rows that have
            // no index.
            set
            {
                this.DataIndexChanging(value);
                this.ReportPropertyChanging("DataIndex");
                this._DataIndex = StructuralObject.SetValidValue(value, "DataIndex");
                this.ReportPropertyChanged("DataIndex");
                this.DataIndexChanged();
            }
        }
        private Nullable<int> _DataIndex;
        partial void DataIndexChanging(Nullable<int> value);
        partial void DataIndexChanged();

        /// <summary>
        /// 删除标志
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> DeletionStateCode
        {
            get
            {
                return this._DeletionStateCode;
            }
            // Unlike the byte DeletionStateCode on SellerOrderItem, this one is nullable. A status
            // row can therefore carry no deletion state at all.
            set
            {
                this.DeletionStateCodeChanging(value);
                this.ReportPropertyChanging("DeletionStateCode");
                this._DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                this.ReportPropertyChanged("DeletionStateCode");
                this.DeletionStateCodeChanged();
            }
        }
        private Nullable<byte> _DeletionStateCode;
        partial void DeletionStateCodeChanging(Nullable<byte> value);
        partial void DeletionStateCodeChanged();

        /// <summary>
        /// 创建人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> CreateBy
        {
            get
            {
                return this._CreateBy;
            }
            // CreateBy is a nullable int, while the audit IDs on SellerOrderItem are long. Values
            // are not converted between the two anywhere in this class.
            set
            {
                this.CreateByChanging(value);
                this.ReportPropertyChanging("CreateBy");
                this._CreateBy = StructuralObject.SetValidValue(value, "CreateBy");
                this.ReportPropertyChanged("CreateBy");
                this.CreateByChanged();
            }
        }
        private Nullable<int> _CreateBy;
        partial void CreateByChanging(Nullable<int> value);
        partial void CreateByChanged();

        /// <summary>
        /// 创建时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return this._CreateOn;
            }
            // A nullable DateTime is stored with its Kind unchanged. Null is allowed.
            set
            {
                this.CreateOnChanging(value);
                this.ReportPropertyChanging("CreateOn");
                this._CreateOn = StructuralObject.SetValidValue(value, "CreateOn");
                this.ReportPropertyChanged("CreateOn");
                this.CreateOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _CreateOn;
        partial void CreateOnChanging(Nullable<global::System.DateTime> value);
        partial void CreateOnChanged();

        /// <summary>
        /// 最新编辑人
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> ModifiedBy
        {
            get
            {
                return this._ModifiedBy;
            }
            set
            {
                this.ModifiedByChanging(value);
                this.ReportPropertyChanging("ModifiedBy");
                this._ModifiedBy = StructuralObject.SetValidValue(value, "ModifiedBy");
                this.ReportPropertyChanged("ModifiedBy");
                this.ModifiedByChanged();
            }
        }
        private Nullable<int> _ModifiedBy;
        partial void ModifiedByChanging(Nullable<int> value);
        partial void ModifiedByChanged();

        /// <summary>
        /// 最新编辑时间
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return this._ModifiedOn;
            }
            // Nothing in this class refreshes ModifiedOn or ModifiedBy when other properties
            // change. Callers must set them.
            set
            {
                this.ModifiedOnChanging(value);
                this.ReportPropertyChanging("ModifiedOn");
                this._ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                this.ReportPropertyChanged("ModifiedOn");
                this.ModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        partial void ModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void ModifiedOnChanged();

        /// <summary>
        /// 备注
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return this._Remark;
            }
            set
            {
                this.RemarkChanging(value);
                this.ReportPropertyChanging("Remark");
                this._Remark = StructuralObject.SetValidValue(value, true, "Remark");
                this.ReportPropertyChanged("Remark");
                this.RemarkChanged();
            }
        }
        private string _Remark;
        partial void RemarkChanging(string value);
        partial void RemarkChanged();

        /// <summary>
        /// 编号
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return this._UniqueId;
            }
            // UniqueId is not the key here; ID is. It is nullable, so it can be absent, and no
            // setter keeps it unique.
            set
            {
                this.UniqueIdChanging(value);
                this.ReportPropertyChanging("UniqueId");
                this._UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                this.ReportPropertyChanged("UniqueId");
                this.UniqueIdChanged();
            }
        }
        private Nullable<global::System.Guid> _UniqueId;
        partial void UniqueIdChanging(Nullable<global::System.Guid> value);
        partial void UniqueIdChanged();

        /// <summary>
        /// 泰文名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ThName
        {
            get
            {
                return this._ThName;
            }
            // Each localized name, ThName, IdName and VNName, is an independent nullable string. A
            // missing translation simply stays null.
            set
            {
                this.ThNameChanging(value);
                this.ReportPropertyChanging("ThName");
                this._ThName = StructuralObject.SetValidValue(value, true, "ThName");
                this.ReportPropertyChanged("ThName");
                this.ThNameChanged();
            }
        }
        private string _ThName;
        partial void ThNameChanging(string value);
        partial void ThNameChanged();

        /// <summary>
        /// 印尼名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string IdName
        {
            get
            {
                return this._IdName;
            }
            // Same nullable-string rule as ThName: a null IdName is stored without error.
            set
            {
                this.IdNameChanging(value);
                this.ReportPropertyChanging("IdName");
                this._IdName = StructuralObject.SetValidValue(value, true, "IdName");
                this.ReportPropertyChanged("IdName");
                this.IdNameChanged();
            }
        }
        private string _IdName;
        partial void IdNameChanging(string value);
        partial void IdNameChanged();

        /// <summary>
        /// 越南名称
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VNName
        {
            get
            {
                return this._VNName;
            }
            // Same nullable-string rule: a null VNName is stored without error.
            set
            {
                this.VNNameChanging(value);
                this.ReportPropertyChanging("VNName");
                this._VNName = StructuralObject.SetValidValue(value, true, "VNName");
                this.ReportPropertyChanged("VNName");
                this.VNNameChanged();
            }
        }
        private string _VNName;
        partial void VNNameChanging(string value);
        partial void VNNameChanged();

        #region Navigation Properties
    
        /// <summary>
        /// 采购单状态关系
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_SellerOrders_SellerOrdersStatus", "SellerOrder")]
        public EntityCollection<SellerOrder> SellerOrders
        {
            // Returns the live tracked collection of SellerOrder rows related to this status.
            // Enumerating it shows only the orders already loaded into the context, and adding or
            // removing entries changes the relationship itself.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrdersStatus", "SellerOrder");
            }
            set
            {
                // A null value is ignored, so the collection property cannot be cleared to null. A
                // non-null value is wired in through InitializeRelatedCollection, which is used
                // when deserializing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellerOrder>("PelbeRex_DevelopeModel.FK_SellerOrders_SellerOrdersStatus", "SellerOrder", value);
                }
            }
        }

        #endregion
    }
}
