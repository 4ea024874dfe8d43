namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A storefront website an organization (department) serves.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Organization2Websites")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Organization2Websites : EntityObject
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
        public int OrganizationId
        {
            get { return _OrganizationId; }
            set
            {
                ReportPropertyChanging("OrganizationId");
                _OrganizationId = value;
                ReportPropertyChanged("OrganizationId");
            }
        }
        private int _OrganizationId;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int WebsiteId
        {
            get { return _WebsiteId; }
            set
            {
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = value;
                ReportPropertyChanged("WebsiteId");
            }
        }
        private int _WebsiteId;
    }
}
