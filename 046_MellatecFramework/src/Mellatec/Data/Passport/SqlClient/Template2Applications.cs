namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// An application a role opens.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Template2Applications")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Template2Applications : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id
        {
            get { return _Id; }
            set
            {
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = value;
                    ReportPropertyChanged("Id");
                }
            }
        }
        private int _Id;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int TemplateId
        {
            get { return _TemplateId; }
            set
            {
                ReportPropertyChanging("TemplateId");
                _TemplateId = value;
                ReportPropertyChanged("TemplateId");
            }
        }
        private int _TemplateId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ApplicationId
        {
            get { return _ApplicationId; }
            set
            {
                ReportPropertyChanging("ApplicationId");
                _ApplicationId = value;
                ReportPropertyChanged("ApplicationId");
            }
        }
        private int _ApplicationId;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Template2Applications_Applications", "Application")]
        public Application Application
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Template2Applications_Applications", "Application").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Template2Applications_Applications", "Application").Value = value; }
        }
    }
}
