namespace Mellatec.Data.Passport.SqlClient
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// A staff (background) user.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="User")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int UserID
        {
            get { return _UserID; }
            set
            {
                if (_UserID != value)
                {
                    ReportPropertyChanging("UserID");
                    _UserID = value;
                    ReportPropertyChanged("UserID");
                }
            }
        }
        private int _UserID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string LoginName
        {
            get { return _LoginName; }
            set
            {
                ReportPropertyChanging("LoginName");
                _LoginName = value;
                ReportPropertyChanged("LoginName");
            }
        }
        private string _LoginName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Email
        {
            get { return _Email; }
            set
            {
                ReportPropertyChanging("Email");
                _Email = value;
                ReportPropertyChanged("Email");
            }
        }
        private string _Email;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string NativeName
        {
            get { return _NativeName; }
            set
            {
                ReportPropertyChanging("NativeName");
                _NativeName = value;
                ReportPropertyChanged("NativeName");
            }
        }
        private string _NativeName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EnName
        {
            get { return _EnName; }
            set
            {
                ReportPropertyChanging("EnName");
                _EnName = value;
                ReportPropertyChanged("EnName");
            }
        }
        private string _EnName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CultureInfoName
        {
            get { return _CultureInfoName; }
            set
            {
                ReportPropertyChanging("CultureInfoName");
                _CultureInfoName = value;
                ReportPropertyChanged("CultureInfoName");
            }
        }
        private string _CultureInfoName;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Password
        {
            get { return _Password; }
            set
            {
                ReportPropertyChanging("Password");
                _Password = value;
                ReportPropertyChanged("Password");
            }
        }
        private string _Password;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public Guid PasswordSalt
        {
            get { return _PasswordSalt; }
            set
            {
                ReportPropertyChanging("PasswordSalt");
                _PasswordSalt = value;
                ReportPropertyChanged("PasswordSalt");
            }
        }
        private Guid _PasswordSalt;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SimplePassword
        {
            get { return _SimplePassword; }
            set
            {
                ReportPropertyChanging("SimplePassword");
                _SimplePassword = value;
                ReportPropertyChanged("SimplePassword");
            }
        }
        private string _SimplePassword;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte UserStatusId
        {
            get { return _UserStatusId; }
            set
            {
                ReportPropertyChanging("UserStatusId");
                _UserStatusId = value;
                ReportPropertyChanged("UserStatusId");
            }
        }
        private byte _UserStatusId;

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
        public DateTime? CreateOn
        {
            get { return _CreateOn; }
            set
            {
                ReportPropertyChanging("CreateOn");
                _CreateOn = value;
                ReportPropertyChanged("CreateOn");
            }
        }
        private DateTime? _CreateOn;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public int? CreateBy
        {
            get { return _CreateBy; }
            set
            {
                ReportPropertyChanging("CreateBy");
                _CreateBy = value;
                ReportPropertyChanged("CreateBy");
            }
        }
        private int? _CreateBy;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte DeletionStateCode
        {
            get { return _DeletionStateCode; }
            set
            {
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = value;
                ReportPropertyChanged("DeletionStateCode");
            }
        }
        private byte _DeletionStateCode;
    }
}
