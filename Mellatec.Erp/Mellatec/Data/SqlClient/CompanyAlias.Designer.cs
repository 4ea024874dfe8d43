namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// 公司别名表
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="CompanyAlia")]
    public partial class CompanyAlia : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CompanyAlia object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="companyId">Initial value of the CompanyId property.</param>
        /// <param name="companyAlias">Initial value of the CompanyAlias property.</param>
        public static CompanyAlia CreateCompanyAlia(int id, long companyId, string companyAlias)
        {
            CompanyAlia companyAlia = new CompanyAlia();
            companyAlia.Id = id;
            companyAlia.CompanyId = companyId;
            companyAlia.CompanyAlias = companyAlias;
            return companyAlia;
        }
        #region 原始属性
    
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        /// <returns>The Id value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private int _Id;
        partial void OnIdChanging(int value);
        partial void OnIdChanged();

        /// <summary>
        /// Gets or sets the CompanyId.
        /// </summary>
        /// <returns>The CompanyId value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CompanyId
        {
            get
            {
                return _CompanyId;
            }
            set
            {
                OnCompanyIdChanging(value);
                ReportPropertyChanging("CompanyId");
                _CompanyId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
                OnCompanyIdChanged();
            }
        }
        private long _CompanyId;
        partial void OnCompanyIdChanging(long value);
        partial void OnCompanyIdChanged();

        /// <summary>
        /// Gets or sets the CompanyAlias.
        /// </summary>
        /// <returns>The CompanyAlias value.</returns>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyAlias
        {
            get
            {
                return _CompanyAlias;
            }
            set
            {
                OnCompanyAliasChanging(value);
                ReportPropertyChanging("CompanyAlias");
                _CompanyAlias = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CompanyAlias");
                ReportPropertyChanged("CompanyAlias");
                OnCompanyAliasChanged();
            }
        }
        private string _CompanyAlias;
        partial void OnCompanyAliasChanging(string value);
        partial void OnCompanyAliasChanged();

        #endregion

    
        #region 导航属性
    
        /// <summary>
        /// Gets or sets the Company.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_CompanyAlias_Companies", "Company")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Mellatec.Data.SqlClient.Company Company
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_CompanyAlias_Companies", "Company").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_CompanyAlias_Companies", "Company").Value = value;
            }
        }
        /// <summary>
        /// Gets the CompanyReference.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Mellatec.Data.SqlClient.Company> CompanyReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_CompanyAlias_Companies", "Company");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Mellatec.Data.SqlClient.Company>("PelbeRex_DevelopeModel.FK_CompanyAlias_Companies", "Company", value);
                }
            }
        }

        #endregion

    }
}
