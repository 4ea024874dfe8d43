namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// An address a user may sign in from.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User2MacAddress")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User2MacAddress : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid ID
        {
            get { return _ID; }
            set
            {
                if (_ID != value)
                {
                    ReportPropertyChanging("ID");
                    _ID = value;
                    ReportPropertyChanged("ID");
                }
            }
        }
        private Guid _ID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserID
        {
            get { return _UserID; }
            set
            {
                ReportPropertyChanging("UserID");
                _UserID = value;
                ReportPropertyChanged("UserID");
            }
        }
        private int _UserID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MacAddress
        {
            get { return _MacAddress; }
            set
            {
                ReportPropertyChanging("MacAddress");
                _MacAddress = value;
                ReportPropertyChanged("MacAddress");
            }
        }
        private string _MacAddress;
    }
}
