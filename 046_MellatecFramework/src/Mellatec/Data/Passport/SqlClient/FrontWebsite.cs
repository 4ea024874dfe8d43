namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A storefront website.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="FrontWebsite")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FrontWebsite : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int WebsiteId
        {
            get { return _WebsiteId; }
            set
            {
                if (_WebsiteId != value)
                {
                    ReportPropertyChanging("WebsiteId");
                    _WebsiteId = value;
                    ReportPropertyChanged("WebsiteId");
                }
            }
        }
        private int _WebsiteId;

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string WebsiteName
        {
            get { return _WebsiteName; }
            set
            {
                ReportPropertyChanging("WebsiteName");
                _WebsiteName = value;
                ReportPropertyChanged("WebsiteName");
            }
        }
        private string _WebsiteName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CountryCode
        {
            get { return _CountryCode; }
            set
            {
                ReportPropertyChanging("CountryCode");
                _CountryCode = value;
                ReportPropertyChanged("CountryCode");
            }
        }
        private string _CountryCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string DefaultCurrencyCode
        {
            get { return _DefaultCurrencyCode; }
            set
            {
                ReportPropertyChanging("DefaultCurrencyCode");
                _DefaultCurrencyCode = value;
                ReportPropertyChanged("DefaultCurrencyCode");
            }
        }
        private string _DefaultCurrencyCode;
    }
}
