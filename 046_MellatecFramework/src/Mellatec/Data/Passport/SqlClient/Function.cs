namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A function of a module.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Function")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Function : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int FunctionID
        {
            get { return _FunctionID; }
            set
            {
                if (_FunctionID != value)
                {
                    ReportPropertyChanging("FunctionID");
                    _FunctionID = value;
                    ReportPropertyChanged("FunctionID");
                }
            }
        }
        private int _FunctionID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FunctionName
        {
            get { return _FunctionName; }
            set
            {
                ReportPropertyChanging("FunctionName");
                _FunctionName = value;
                ReportPropertyChanged("FunctionName");
            }
        }
        private string _FunctionName;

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
        public int ModuleID
        {
            get { return _ModuleID; }
            set
            {
                ReportPropertyChanging("ModuleID");
                _ModuleID = value;
                ReportPropertyChanged("ModuleID");
            }
        }
        private int _ModuleID;

        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PassportModel", "FK_Functions_Modules", "Module")]
        public Module Module
        {
            get { return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Module>("PassportModel.FK_Functions_Modules", "Module").Value; }
            set { ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Module>("PassportModel.FK_Functions_Modules", "Module").Value = value; }
        }
    }
}
