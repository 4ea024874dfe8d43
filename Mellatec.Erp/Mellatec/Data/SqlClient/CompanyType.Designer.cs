namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 公司类型表
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CompanyType")]
    public partial class CompanyType : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CompanyType object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        public static CompanyType CreateCompanyType(byte id)
        {
            CompanyType companyType = new CompanyType();
            companyType.ID = id;
            return companyType;
        }
        #region 原始属性
    
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <returns>The ID value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private byte _ID;
        partial void OnIDChanging(byte value);
        partial void OnIDChanged();

        /// <summary>
        /// Gets or sets the Code.
        /// </summary>
        /// <returns>The Code value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get
            {
                return _Code;
            }
            set
            {
                OnCodeChanging(value);
                ReportPropertyChanging("Code");
                _Code = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Code");
                ReportPropertyChanged("Code");
                OnCodeChanged();
            }
        }
        private string _Code;
        partial void OnCodeChanging(string value);
        partial void OnCodeChanged();

        /// <summary>
        /// Gets or sets the EnName.
        /// </summary>
        /// <returns>The EnName value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnName
        {
            get
            {
                return _EnName;
            }
            set
            {
                OnEnNameChanging(value);
                ReportPropertyChanging("EnName");
                _EnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "EnName");
                ReportPropertyChanged("EnName");
                OnEnNameChanged();
            }
        }
        private string _EnName;
        partial void OnEnNameChanging(string value);
        partial void OnEnNameChanged();

        /// <summary>
        /// Gets or sets the CnName.
        /// </summary>
        /// <returns>The CnName value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CnName
        {
            get
            {
                return _CnName;
            }
            set
            {
                OnCnNameChanging(value);
                ReportPropertyChanging("CnName");
                _CnName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CnName");
                ReportPropertyChanged("CnName");
                OnCnNameChanged();
            }
        }
        private string _CnName;
        partial void OnCnNameChanging(string value);
        partial void OnCnNameChanged();

        /// <summary>
        /// Gets or sets the DataIndex.
        /// </summary>
        /// <returns>The DataIndex value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DataIndex
        {
            get
            {
                return _DataIndex;
            }
            set
            {
                OnDataIndexChanging(value);
                ReportPropertyChanging("DataIndex");
                _DataIndex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DataIndex");
                ReportPropertyChanged("DataIndex");
                OnDataIndexChanged();
            }
        }
        private global::System.Nullable<int> _DataIndex;
        partial void OnDataIndexChanging(global::System.Nullable<int> value);
        partial void OnDataIndexChanged();

        /// <summary>
        /// Gets or sets the DeletionStateCode.
        /// </summary>
        /// <returns>The DeletionStateCode value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Nullable<byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Nullable<byte> value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// Gets or sets the CreateBy.
        /// </summary>
        /// <returns>The CreateBy value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CreateBy
        {
            get
            {
                return _CreateBy;
            }
            set
            {
                OnCreateByChanging(value);
                ReportPropertyChanging("CreateBy");
                _CreateBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateBy");
                ReportPropertyChanged("CreateBy");
                OnCreateByChanged();
            }
        }
        private global::System.Nullable<int> _CreateBy;
        partial void OnCreateByChanging(global::System.Nullable<int> value);
        partial void OnCreateByChanged();

        /// <summary>
        /// Gets or sets the CreateOn.
        /// </summary>
        /// <returns>The CreateOn value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateOn
        {
            get
            {
                return _CreateOn;
            }
            set
            {
                OnCreateOnChanging(value);
                ReportPropertyChanging("CreateOn");
                _CreateOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreateOn");
                ReportPropertyChanged("CreateOn");
                OnCreateOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _CreateOn;
        partial void OnCreateOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnCreateOnChanged();

        /// <summary>
        /// Gets or sets the ModifiedBy.
        /// </summary>
        /// <returns>The ModifiedBy value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ModifiedBy
        {
            get
            {
                return _ModifiedBy;
            }
            set
            {
                OnModifiedByChanging(value);
                ReportPropertyChanging("ModifiedBy");
                _ModifiedBy = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedBy");
                ReportPropertyChanged("ModifiedBy");
                OnModifiedByChanged();
            }
        }
        private global::System.Nullable<int> _ModifiedBy;
        partial void OnModifiedByChanging(global::System.Nullable<int> value);
        partial void OnModifiedByChanged();

        /// <summary>
        /// Gets or sets the ModifiedOn.
        /// </summary>
        /// <returns>The ModifiedOn value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// Gets or sets the Remark.
        /// </summary>
        /// <returns>The Remark value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private string _Remark;
        partial void OnRemarkChanging(string value);
        partial void OnRemarkChanged();

        /// <summary>
        /// Gets or sets the UniqueId.
        /// </summary>
        /// <returns>The UniqueId value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                _UniqueId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _UniqueId;
        partial void OnUniqueIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// Gets or sets the ThName.
        /// </summary>
        /// <returns>The ThName value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ThName
        {
            get
            {
                return _ThName;
            }
            set
            {
                OnThNameChanging(value);
                ReportPropertyChanging("ThName");
                _ThName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ThName");
                ReportPropertyChanged("ThName");
                OnThNameChanged();
            }
        }
        private string _ThName;
        partial void OnThNameChanging(string value);
        partial void OnThNameChanged();

        /// <summary>
        /// Gets or sets the IdName.
        /// </summary>
        /// <returns>The IdName value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdName
        {
            get
            {
                return _IdName;
            }
            set
            {
                OnIdNameChanging(value);
                ReportPropertyChanging("IdName");
                _IdName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "IdName");
                ReportPropertyChanged("IdName");
                OnIdNameChanged();
            }
        }
        private string _IdName;
        partial void OnIdNameChanging(string value);
        partial void OnIdNameChanged();

        /// <summary>
        /// Gets or sets the KHName.
        /// </summary>
        /// <returns>The KHName value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string KHName
        {
            get
            {
                return _KHName;
            }
            set
            {
                OnKHNameChanging(value);
                ReportPropertyChanging("KHName");
                _KHName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "KHName");
                ReportPropertyChanged("KHName");
                OnKHNameChanged();
            }
        }
        private string _KHName;
        partial void OnKHNameChanging(string value);
        partial void OnKHNameChanged();

        /// <summary>
        /// Gets or sets the VNName.
        /// </summary>
        /// <returns>The VNName value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VNName
        {
            get
            {
                return _VNName;
            }
            set
            {
                OnVNNameChanging(value);
                ReportPropertyChanging("VNName");
                _VNName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VNName");
                ReportPropertyChanged("VNName");
                OnVNNameChanged();
            }
        }
        private string _VNName;
        partial void OnVNNameChanging(string value);
        partial void OnVNNameChanged();

        #endregion

    
        #region 导航属性
    
        /// <summary>
        /// Gets or sets the Company2CompanyTypes.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_Company2CompanyTypes_CompanyTypes", "Company2CompanyTypes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<Mellatec.Data.SqlClient.Company2CompanyTypes> Company2CompanyTypes
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Mellatec.Data.SqlClient.Company2CompanyTypes>("PelbeRex_DevelopeModel.FK_Company2CompanyTypes_CompanyTypes", "Company2CompanyTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Mellatec.Data.SqlClient.Company2CompanyTypes>("PelbeRex_DevelopeModel.FK_Company2CompanyTypes_CompanyTypes", "Company2CompanyTypes", value);
                }
            }
        }

        #endregion

    }
}
