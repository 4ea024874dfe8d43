#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="MemberLoginAccount")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class MemberLoginAccount : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new MemberLoginAccount object.
        /// </summary>
        public static MemberLoginAccount CreateMemberLoginAccount(long accountId, string username, string password, bool enabled, byte customerLoginAccountStatusId, long customerId, string customerName, decimal totalSpend, decimal lastMonthSpend, bool emailVerified, global::System.DateTime createOn, global::System.Guid uniqueId, bool isMobileVerified)
        {
            MemberLoginAccount memberLoginAccount = new MemberLoginAccount();
            memberLoginAccount.AccountId = accountId;
            memberLoginAccount.Username = username;
            memberLoginAccount.Password = password;
            memberLoginAccount.Enabled = enabled;
            memberLoginAccount.CustomerLoginAccountStatusId = customerLoginAccountStatusId;
            memberLoginAccount.CustomerId = customerId;
            memberLoginAccount.CustomerName = customerName;
            memberLoginAccount.TotalSpend = totalSpend;
            memberLoginAccount.LastMonthSpend = lastMonthSpend;
            memberLoginAccount.EmailVerified = emailVerified;
            memberLoginAccount.CreateOn = createOn;
            memberLoginAccount.UniqueId = uniqueId;
            memberLoginAccount.IsMobileVerified = isMobileVerified;
            return memberLoginAccount;
        }

        #endregion
    
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                if (_AccountId != value)
                {
                    OnAccountIdChanging(value);
                    ReportPropertyChanging("AccountId");
                    _AccountId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AccountId");
                    ReportPropertyChanged("AccountId");
                    OnAccountIdChanged();
                }
            }
        }
        private long _AccountId;
        partial void OnAccountIdChanging(long value);
    
        partial void OnAccountIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                OnUsernameChanging(value);
                ReportPropertyChanging("Username");
                _Username = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Username");
                ReportPropertyChanged("Username");
                OnUsernameChanged();
            }
        }
        private string _Username;
        partial void OnUsernameChanging(string value);
    
        partial void OnUsernameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                OnPasswordChanging(value);
                ReportPropertyChanging("Password");
                _Password = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Password");
                ReportPropertyChanged("Password");
                OnPasswordChanged();
            }
        }
        private string _Password;
        partial void OnPasswordChanging(string value);
    
        partial void OnPasswordChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled
        {
            get
            {
                return _Enabled;
            }
            set
            {
                OnEnabledChanging(value);
                ReportPropertyChanging("Enabled");
                _Enabled = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Enabled");
                ReportPropertyChanged("Enabled");
                OnEnabledChanged();
            }
        }
        private bool _Enabled;
        partial void OnEnabledChanging(bool value);
    
        partial void OnEnabledChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte CustomerLoginAccountStatusId
        {
            get
            {
                return _CustomerLoginAccountStatusId;
            }
            set
            {
                OnCustomerLoginAccountStatusIdChanging(value);
                ReportPropertyChanging("CustomerLoginAccountStatusId");
                _CustomerLoginAccountStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerLoginAccountStatusId");
                ReportPropertyChanged("CustomerLoginAccountStatusId");
                OnCustomerLoginAccountStatusIdChanged();
            }
        }
        private byte _CustomerLoginAccountStatusId;
        partial void OnCustomerLoginAccountStatusIdChanging(byte value);
    
        partial void OnCustomerLoginAccountStatusIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CustomerId
        {
            get
            {
                return _CustomerId;
            }
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private long _CustomerId;
        partial void OnCustomerIdChanging(long value);
    
        partial void OnCustomerIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                _CustomerCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private string _CustomerCode;
        partial void OnCustomerCodeChanging(string value);
    
        partial void OnCustomerCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                _CustomerName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private string _CustomerName;
        partial void OnCustomerNameChanging(string value);
    
        partial void OnCustomerNameChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalSpend
        {
            get
            {
                return _TotalSpend;
            }
            set
            {
                OnTotalSpendChanging(value);
                ReportPropertyChanging("TotalSpend");
                _TotalSpend = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "TotalSpend");
                ReportPropertyChanged("TotalSpend");
                OnTotalSpendChanged();
            }
        }
        private decimal _TotalSpend;
        partial void OnTotalSpendChanging(decimal value);
    
        partial void OnTotalSpendChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LastMonthSpend
        {
            get
            {
                return _LastMonthSpend;
            }
            set
            {
                OnLastMonthSpendChanging(value);
                ReportPropertyChanging("LastMonthSpend");
                _LastMonthSpend = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastMonthSpend");
                ReportPropertyChanged("LastMonthSpend");
                OnLastMonthSpendChanged();
            }
        }
        private decimal _LastMonthSpend;
        partial void OnLastMonthSpendChanging(decimal value);
    
        partial void OnLastMonthSpendChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EmailVerified
        {
            get
            {
                return _EmailVerified;
            }
            set
            {
                OnEmailVerifiedChanging(value);
                ReportPropertyChanging("EmailVerified");
                _EmailVerified = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "EmailVerified");
                ReportPropertyChanged("EmailVerified");
                OnEmailVerifiedChanged();
            }
        }
        private bool _EmailVerified;
        partial void OnEmailVerifiedChanging(bool value);
    
        partial void OnEmailVerifiedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                OnEmailChanging(value);
                ReportPropertyChanging("Email");
                _Email = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Email");
                ReportPropertyChanged("Email");
                OnEmailChanged();
            }
        }
        private string _Email;
        partial void OnEmailChanging(string value);
    
        partial void OnEmailChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivationCode
        {
            get
            {
                return _ActivationCode;
            }
            set
            {
                OnActivationCodeChanging(value);
                ReportPropertyChanging("ActivationCode");
                _ActivationCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ActivationCode");
                ReportPropertyChanged("ActivationCode");
                OnActivationCodeChanged();
            }
        }
        private string _ActivationCode;
        partial void OnActivationCodeChanging(string value);
    
        partial void OnActivationCodeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Birthday
        {
            get
            {
                return _Birthday;
            }
            set
            {
                OnBirthdayChanging(value);
                ReportPropertyChanging("Birthday");
                _Birthday = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Birthday");
                ReportPropertyChanged("Birthday");
                OnBirthdayChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Birthday;
        partial void OnBirthdayChanging(global::System.Nullable<global::System.DateTime> value);
    
        partial void OnBirthdayChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Sex
        {
            get
            {
                return _Sex;
            }
            set
            {
                OnSexChanging(value);
                ReportPropertyChanging("Sex");
                _Sex = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Sex");
                ReportPropertyChanged("Sex");
                OnSexChanged();
            }
        }
        private global::System.Nullable<bool> _Sex;
        partial void OnSexChanging(global::System.Nullable<bool> value);
    
        partial void OnSexChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastLogin
        {
            get
            {
                return _LastLogin;
            }
            set
            {
                OnLastLoginChanging(value);
                ReportPropertyChanging("LastLogin");
                _LastLogin = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastLogin");
                ReportPropertyChanged("LastLogin");
                OnLastLoginChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastLogin;
        partial void OnLastLoginChanging(global::System.Nullable<global::System.DateTime> value);
    
        partial void OnLastLoginChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateOn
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
        private global::System.DateTime _CreateOn;
        partial void OnCreateOnChanging(global::System.DateTime value);
    
        partial void OnCreateOnChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UniqueId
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
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
    
        partial void OnUniqueIdChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileSessionKey
        {
            get
            {
                return _MobileSessionKey;
            }
            set
            {
                OnMobileSessionKeyChanging(value);
                ReportPropertyChanging("MobileSessionKey");
                _MobileSessionKey = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MobileSessionKey");
                ReportPropertyChanged("MobileSessionKey");
                OnMobileSessionKeyChanged();
            }
        }
        private string _MobileSessionKey;
        partial void OnMobileSessionKeyChanging(string value);
    
        partial void OnMobileSessionKeyChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsPasswordEncrypted
        {
            get
            {
                return _IsPasswordEncrypted;
            }
            set
            {
                OnIsPasswordEncryptedChanging(value);
                ReportPropertyChanging("IsPasswordEncrypted");
                _IsPasswordEncrypted = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsPasswordEncrypted");
                ReportPropertyChanged("IsPasswordEncrypted");
                OnIsPasswordEncryptedChanged();
            }
        }
        private global::System.Nullable<bool> _IsPasswordEncrypted;
        partial void OnIsPasswordEncryptedChanging(global::System.Nullable<bool> value);
    
        partial void OnIsPasswordEncryptedChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LastLogOnTime
        {
            get
            {
                return _LastLogOnTime;
            }
            set
            {
                OnLastLogOnTimeChanging(value);
                ReportPropertyChanging("LastLogOnTime");
                _LastLogOnTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "LastLogOnTime");
                ReportPropertyChanged("LastLogOnTime");
                OnLastLogOnTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _LastLogOnTime;
        partial void OnLastLogOnTimeChanging(global::System.Nullable<global::System.DateTime> value);
    
        partial void OnLastLogOnTimeChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PasswordLastModifiedOn
        {
            get
            {
                return _PasswordLastModifiedOn;
            }
            set
            {
                OnPasswordLastModifiedOnChanging(value);
                ReportPropertyChanging("PasswordLastModifiedOn");
                _PasswordLastModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PasswordLastModifiedOn");
                ReportPropertyChanged("PasswordLastModifiedOn");
                OnPasswordLastModifiedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _PasswordLastModifiedOn;
        partial void OnPasswordLastModifiedOnChanging(global::System.Nullable<global::System.DateTime> value);
    
        partial void OnPasswordLastModifiedOnChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ActiveCodeExpiredOn
        {
            get
            {
                return _ActiveCodeExpiredOn;
            }
            set
            {
                OnActiveCodeExpiredOnChanging(value);
                ReportPropertyChanging("ActiveCodeExpiredOn");
                _ActiveCodeExpiredOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ActiveCodeExpiredOn");
                ReportPropertyChanged("ActiveCodeExpiredOn");
                OnActiveCodeExpiredOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ActiveCodeExpiredOn;
        partial void OnActiveCodeExpiredOnChanging(global::System.Nullable<global::System.DateTime> value);
    
        partial void OnActiveCodeExpiredOnChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Mobile
        {
            get
            {
                return _Mobile;
            }
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                _Mobile = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private string _Mobile;
        partial void OnMobileChanging(string value);
    
        partial void OnMobileChanged();
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMobileVerified
        {
            get
            {
                return _IsMobileVerified;
            }
            set
            {
                OnIsMobileVerifiedChanging(value);
                ReportPropertyChanging("IsMobileVerified");
                _IsMobileVerified = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsMobileVerified");
                ReportPropertyChanged("IsMobileVerified");
                OnIsMobileVerifiedChanged();
            }
        }
        private bool _IsMobileVerified;
        partial void OnIsMobileVerifiedChanging(bool value);
    
        partial void OnIsMobileVerifiedChanged();
        #endregion
    	
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberLoginAccounts_Customers", "Customer")]
        public global::Mellatec.Data.SqlClient.Customer Customer
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_Customers", "Customer").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_Customers", "Customer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.Customer> CustomerReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_Customers", "Customer");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.Customer>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_Customers", "Customer", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_MemberLoginAccounts_CustomerLoginAccountStatus", "CustomerLoginAccountStatu")]
        public global::Mellatec.Data.SqlClient.CustomerLoginAccountStatu CustomerLoginAccountStatu
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.CustomerLoginAccountStatu>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_CustomerLoginAccountStatus", "CustomerLoginAccountStatu").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.CustomerLoginAccountStatu>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_CustomerLoginAccountStatus", "CustomerLoginAccountStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<global::Mellatec.Data.SqlClient.CustomerLoginAccountStatu> CustomerLoginAccountStatuReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Mellatec.Data.SqlClient.CustomerLoginAccountStatu>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_CustomerLoginAccountStatus", "CustomerLoginAccountStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Mellatec.Data.SqlClient.CustomerLoginAccountStatu>("PelbeRex_DevelopeModel.FK_MemberLoginAccounts_CustomerLoginAccountStatus", "CustomerLoginAccountStatu", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean IsCnMobile
        {
            get
            {
                return _IsCnMobile;
            }
            set
            {
                OnIsCnMobileChanging(value);
                ReportPropertyChanging("IsCnMobile");
                _IsCnMobile = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IsCnMobile");
                ReportPropertyChanged("IsCnMobile");
                OnIsCnMobileChanged();
            }
        }
        private global::System.Boolean _IsCnMobile;
        partial void OnIsCnMobileChanging(global::System.Boolean value);
        partial void OnIsCnMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                _WebsiteId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();
    }
}

#pragma warning restore 1591
