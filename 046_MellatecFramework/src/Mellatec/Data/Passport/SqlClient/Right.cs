namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A right of an application, by its code.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Right")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Right : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int RightId
        {
            get { return _RightId; }
            set
            {
                if (_RightId != value)
                {
                    ReportPropertyChanging("RightId");
                    _RightId = value;
                    ReportPropertyChanged("RightId");
                }
            }
        }
        private int _RightId;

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

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int RightCode
        {
            get { return _RightCode; }
            set
            {
                ReportPropertyChanging("RightCode");
                _RightCode = value;
                ReportPropertyChanged("RightCode");
            }
        }
        private int _RightCode;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RightName
        {
            get { return _RightName; }
            set
            {
                ReportPropertyChanging("RightName");
                _RightName = value;
                ReportPropertyChanged("RightName");
            }
        }
        private string _RightName;
    }
}
