namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A module of an application.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Module")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Module : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ModuleID
        {
            get { return _ModuleID; }
            set
            {
                if (_ModuleID != value)
                {
                    ReportPropertyChanging("ModuleID");
                    _ModuleID = value;
                    ReportPropertyChanged("ModuleID");
                }
            }
        }
        private int _ModuleID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ModuleName
        {
            get { return _ModuleName; }
            set
            {
                ReportPropertyChanging("ModuleName");
                _ModuleName = value;
                ReportPropertyChanged("ModuleName");
            }
        }
        private string _ModuleName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid UniqueId
        {
            get { return _UniqueId; }
            set
            {
                ReportPropertyChanging("UniqueId");
                _UniqueId = value;
                ReportPropertyChanged("UniqueId");
            }
        }
        private Guid _UniqueId;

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
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Modules_Applications", "Application")]
        public Application Application
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Modules_Applications", "Application").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Application>("PassportModel.FK_Modules_Applications", "Application").Value = value; }
        }
    }
}
