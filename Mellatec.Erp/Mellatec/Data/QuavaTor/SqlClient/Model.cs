/*
 * Defines entity classes for the payment model. Each class is mapped by attribute to an entity
 * type in the conceptual model and extends the Entity Framework EntityObject base, so an object
 * context can track it. Each class has a static factory that fills the non-nullable properties
 * through their setters. Every scalar setter runs a fixed sequence: a partial Changing hook,
 * ReportPropertyChanging, validation through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. That sequence lets the state manager record
 * original values and mark changed properties before a save, while the Id key setters skip it when
 * the value is unchanged.
 */
namespace Mellatec.Data.QuavaTor.SqlClient
{
    using System;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="BasicConfiguration")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BasicConfiguration : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BasicConfiguration object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="businessTypeId">Initial value of the BusinessTypeId property.</param>
        /// <param name="basicTypeId">Initial value of the BasicTypeId property.</param>
        /// <param name="basicValue">Initial value of the BasicValue property.</param>
        /// <param name="operationTime">Initial value of the OperationTime property.</param>
        public static BasicConfiguration CreateBasicConfiguration(global::System.Guid id, System.Byte businessTypeId, System.Byte basicTypeId, global::System.String basicValue, global::System.DateTime operationTime)
        {
            // The new instance starts detached: no context tracks it until it is passed to an
            // AddTo method or AddObject. The change notifications raised by the setters below
            // therefore update no state manager yet.
            BasicConfiguration basicConfiguration = new BasicConfiguration();
            // Every assignment goes through the public setter, so hooks and validation run here as
            // well. For example, a null basicValue throws at the BasicValue line, and no object is
            // returned.
            basicConfiguration.Id = id;
            basicConfiguration.BusinessTypeId = businessTypeId;
            basicConfiguration.BasicTypeId = basicTypeId;
            basicConfiguration.BasicValue = basicValue;
            basicConfiguration.OperationTime = operationTime;
            // Remark is left null because it is nullable in the model and the factory takes only
            // the required values.
            return basicConfiguration;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Id is the entity key, and changing the key of a tracked entity makes
                // ReportPropertyChanging throw. With this guard, assigning the current value does
                // nothing, so copying the same Id onto a tracked object is safe, while a different
                // Guid on a tracked object still throws.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // For a Guid, SetValidValue returns the value unchanged. The call keeps every
                    // setter on the same validation path.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        /// <summary>
        /// A partial method with no implementing declaration is a no-op, and its argument is not
        /// evaluated. These hooks only matter once some partial class part supplies a body.
        /// </summary>
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BusinessTypeId
        {
            get
            {
                return _BusinessTypeId;
            }
            set
            {
                // Unlike Id, this setter has no equality check, so every assignment raises the
                // change notifications, including one that repeats the current value.
                OnBusinessTypeIdChanging(value);
                ReportPropertyChanging("BusinessTypeId");
                // Byte limits the id to 0 through 255. A caller narrowing an int must cast: in an
                // unchecked context (byte)300 wraps to 44, and in a checked context it throws
                // OverflowException.
                _BusinessTypeId = StructuralObject.SetValidValue(value, "BusinessTypeId");
                ReportPropertyChanged("BusinessTypeId");
                OnBusinessTypeIdChanged();
            }
        }
        private global::System.Byte _BusinessTypeId;
        partial void OnBusinessTypeIdChanging(global::System.Byte value);
        partial void OnBusinessTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BasicTypeId
        {
            get
            {
                return _BasicTypeId;
            }
            set
            {
                // The Changing hook runs before ReportPropertyChanging, so a hook that throws
                // leaves both the field and the tracker's view of the property untouched.
                OnBasicTypeIdChanging(value);
                ReportPropertyChanging("BasicTypeId");
                _BasicTypeId = StructuralObject.SetValidValue(value, "BasicTypeId");
                ReportPropertyChanged("BasicTypeId");
                OnBasicTypeIdChanged();
            }
        }
        private global::System.Byte _BasicTypeId;
        partial void OnBasicTypeIdChanging(global::System.Byte value);
        partial void OnBasicTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BasicValue
        {
            get
            {
                return _BasicValue;
            }
            set
            {
                OnBasicValueChanging(value);
                ReportPropertyChanging("BasicValue");
                // The false argument marks the property as non-nullable, so a null value makes
                // SetValidValue throw ConstraintException and the field keeps its old value.
                // Length and content are not checked.
                _BasicValue = StructuralObject.SetValidValue(value, false, "BasicValue");
                ReportPropertyChanged("BasicValue");
                OnBasicValueChanged();
            }
        }
        private global::System.String _BasicValue;
        partial void OnBasicValueChanging(global::System.String value);
        partial void OnBasicValueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // The true argument lets SetValidValue accept null, which matches the
                // IsNullable=true mapping above.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // The DateTime is stored exactly as given, Kind included. Nothing here converts it
                // to UTC or local time.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private global::System.DateTime _OperationTime;
        partial void OnOperationTimeChanging(global::System.DateTime value);
        partial void OnOperationTimeChanged();

        #endregion
    
    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="ExternalApp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ExternalApp : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ExternalApp object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="appName">Initial value of the AppName property.</param>
        /// <param name="appKey">Initial value of the AppKey property.</param>
        /// <param name="appSecret">Initial value of the AppSecret property.</param>
        /// <param name="businessTypeId">Initial value of the BusinessTypeId property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static ExternalApp CreateExternalApp(global::System.Guid id, global::System.String appName, global::System.String appKey, global::System.String appSecret, System.Byte businessTypeId, global::System.DateTime creationTime)
        {
            // The factory takes the six required values. Remark and CreatorId stay null until set
            // separately.
            ExternalApp externalApp = new ExternalApp();
            externalApp.Id = id;
            externalApp.AppName = appName;
            externalApp.AppKey = appKey;
            // AppSecret is a non-nullable string like AppName and AppKey, so a null argument
            // throws during this factory call.
            externalApp.AppSecret = appSecret;
            externalApp.BusinessTypeId = businessTypeId;
            externalApp.CreationTime = creationTime;
            return externalApp;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the Id the entity already holds is a no-op, so code can copy values
                // onto a tracked ExternalApp without tripping the key-change check.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AppName
        {
            get
            {
                return _AppName;
            }
            set
            {
                OnAppNameChanging(value);
                ReportPropertyChanging("AppName");
                // Only null is rejected here. No trimming, length limit or format rule is applied
                // in the setter.
                _AppName = StructuralObject.SetValidValue(value, false, "AppName");
                ReportPropertyChanged("AppName");
                OnAppNameChanged();
            }
        }
        private global::System.String _AppName;
        partial void OnAppNameChanging(global::System.String value);
        partial void OnAppNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AppKey
        {
            get
            {
                return _AppKey;
            }
            set
            {
                OnAppKeyChanging(value);
                ReportPropertyChanging("AppKey");
                // No uniqueness check happens in this setter, so two ExternalApp objects in memory
                // can hold the same AppKey.
                _AppKey = StructuralObject.SetValidValue(value, false, "AppKey");
                ReportPropertyChanged("AppKey");
                OnAppKeyChanged();
            }
        }
        private global::System.String _AppKey;
        partial void OnAppKeyChanging(global::System.String value);
        partial void OnAppKeyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AppSecret
        {
            get
            {
                return _AppSecret;
            }
            set
            {
                OnAppSecretChanging(value);
                ReportPropertyChanging("AppSecret");
                // The property carries DataMember and the class is Serializable, so this stored
                // string is written out whenever an ExternalApp is serialized with either
                // mechanism.
                _AppSecret = StructuralObject.SetValidValue(value, false, "AppSecret");
                ReportPropertyChanged("AppSecret");
                OnAppSecretChanged();
            }
        }
        private global::System.String _AppSecret;
        partial void OnAppSecretChanging(global::System.String value);
        partial void OnAppSecretChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BusinessTypeId
        {
            get
            {
                return _BusinessTypeId;
            }
            set
            {
                OnBusinessTypeIdChanging(value);
                ReportPropertyChanging("BusinessTypeId");
                // This has the same Byte type as BasicConfiguration.BusinessTypeId, but nothing in
                // these classes links the two values.
                _BusinessTypeId = StructuralObject.SetValidValue(value, "BusinessTypeId");
                ReportPropertyChanged("BusinessTypeId");
                OnBusinessTypeIdChanged();
            }
        }
        private global::System.Byte _BusinessTypeId;
        partial void OnBusinessTypeIdChanging(global::System.Byte value);
        partial void OnBusinessTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // CreationTime comes from the factory argument or a later assignment. Nothing in
                // the class stamps it automatically.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatorId
        {
            get
            {
                return _CreatorId;
            }
            set
            {
                OnCreatorIdChanging(value);
                ReportPropertyChanging("CreatorId");
                // For Nullable<Guid>, SetValidValue accepts null, so clearing CreatorId is
                // allowed, and HasValue is false until a Guid is assigned.
                _CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                ReportPropertyChanged("CreatorId");
                OnCreatorIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
        partial void OnCreatorIdChanging(Nullable<global::System.Guid> value);
        partial void OnCreatorIdChanged();

        #endregion
    
    
    }
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_QuavaTorModel", Name="LodaBalanceAudit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LodaBalanceAudit : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LodaBalanceAudit object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="balanceAuditNo">Initial value of the BalanceAuditNo property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="income">Initial value of the Income property.</param>
        /// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
        /// <param name="statuId">Initial value of the StatuId property.</param>
        /// <param name="incomeTypeId">Initial value of the IncomeTypeId property.</param>
        /// <param name="financeAccountId">Initial value of the FinanceAccountId property.</param>
        /// <param name="accountNo">Initial value of the AccountNo property.</param>
        /// <param name="operationTime">Initial value of the OperationTime property.</param>
        /// <param name="creationTime">Initial value of the CreationTime property.</param>
        public static LodaBalanceAudit CreateLodaBalanceAudit(global::System.Guid id, global::System.String balanceAuditNo, global::System.Guid userId, global::System.Decimal income, global::System.String currencyCode, System.Byte statuId, System.Byte incomeTypeId, global::System.Guid financeAccountId, global::System.String accountNo, global::System.DateTime operationTime, global::System.DateTime creationTime)
        {
            // Eleven required values are set here. AuditTime, AuditByName, RejectReasonId,
            // RejectRemark, CreatorId, LastModificationTime, LastModifierId and Remark all start
            // null.
            LodaBalanceAudit lodaBalanceAudit = new LodaBalanceAudit();
            lodaBalanceAudit.Id = id;
            lodaBalanceAudit.BalanceAuditNo = balanceAuditNo;
            lodaBalanceAudit.UserId = userId;
            // Income is assigned before CurrencyCode, so if the CurrencyCode line throws on null,
            // the partly built object is discarded with the exception.
            lodaBalanceAudit.Income = income;
            lodaBalanceAudit.CurrencyCode = currencyCode;
            lodaBalanceAudit.StatuId = statuId;
            lodaBalanceAudit.IncomeTypeId = incomeTypeId;
            lodaBalanceAudit.FinanceAccountId = financeAccountId;
            lodaBalanceAudit.AccountNo = accountNo;
            lodaBalanceAudit.OperationTime = operationTime;
            lodaBalanceAudit.CreationTime = creationTime;
            return lodaBalanceAudit;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid Id
        {
            get
            {
                return _Id;
            }
            set
            {
                // This is the same key guard as in the other classes: an equal Guid returns early,
                // and a different Guid on a tracked audit makes ReportPropertyChanging throw.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        private global::System.Guid _Id;
        partial void OnIdChanging(global::System.Guid value);
        partial void OnIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String BalanceAuditNo
        {
            get
            {
                return _BalanceAuditNo;
            }
            set
            {
                OnBalanceAuditNoChanging(value);
                ReportPropertyChanging("BalanceAuditNo");
                // BalanceAuditNo is required, so null throws, but duplicate numbers across audits
                // are not detected here.
                _BalanceAuditNo = StructuralObject.SetValidValue(value, false, "BalanceAuditNo");
                ReportPropertyChanged("BalanceAuditNo");
                OnBalanceAuditNoChanged();
            }
        }
        private global::System.String _BalanceAuditNo;
        partial void OnBalanceAuditNoChanging(global::System.String value);
        partial void OnBalanceAuditNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                OnUserIdChanging(value);
                ReportPropertyChanging("UserId");
                // UserId is a plain Guid rather than Nullable<Guid>, so it can never be null. A
                // factory caller must supply a value even when none is meaningful.
                _UserId = StructuralObject.SetValidValue(value, "UserId");
                ReportPropertyChanged("UserId");
                OnUserIdChanged();
            }
        }
        private global::System.Guid _UserId;
        partial void OnUserIdChanging(global::System.Guid value);
        partial void OnUserIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Income
        {
            get
            {
                return _Income;
            }
            set
            {
                OnIncomeChanging(value);
                ReportPropertyChanging("Income");
                // Neither sign nor scale is checked, so a value such as -5.125m is held exactly as
                // given on the object.
                _Income = StructuralObject.SetValidValue(value, "Income");
                ReportPropertyChanged("Income");
                OnIncomeChanged();
            }
        }
        private global::System.Decimal _Income;
        partial void OnIncomeChanging(global::System.Decimal value);
        partial void OnIncomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CurrencyCode
        {
            get
            {
                return _CurrencyCode;
            }
            set
            {
                OnCurrencyCodeChanging(value);
                ReportPropertyChanging("CurrencyCode");
                // CurrencyCode rejects null, but its length and letters are not validated in this
                // setter.
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte StatuId
        {
            get
            {
                return _StatuId;
            }
            set
            {
                OnStatuIdChanging(value);
                ReportPropertyChanging("StatuId");
                // Like the other Byte ids, StatuId accepts any value from 0 to 255, and no allowed
                // set of codes is checked here.
                _StatuId = StructuralObject.SetValidValue(value, "StatuId");
                ReportPropertyChanged("StatuId");
                OnStatuIdChanged();
            }
        }
        private global::System.Byte _StatuId;
        partial void OnStatuIdChanging(global::System.Byte value);
        partial void OnStatuIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte IncomeTypeId
        {
            get
            {
                return _IncomeTypeId;
            }
            set
            {
                OnIncomeTypeIdChanging(value);
                ReportPropertyChanging("IncomeTypeId");
                // IncomeTypeId is independent of StatuId: changing one raises notifications only
                // for itself and leaves the other unchanged.
                _IncomeTypeId = StructuralObject.SetValidValue(value, "IncomeTypeId");
                ReportPropertyChanged("IncomeTypeId");
                OnIncomeTypeIdChanged();
            }
        }
        private global::System.Byte _IncomeTypeId;
        partial void OnIncomeTypeIdChanging(global::System.Byte value);
        partial void OnIncomeTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid FinanceAccountId
        {
            get
            {
                return _FinanceAccountId;
            }
            set
            {
                OnFinanceAccountIdChanging(value);
                ReportPropertyChanging("FinanceAccountId");
                // FinanceAccountId and AccountNo are stored separately, so updating one does not
                // update the other. The caller must keep them consistent.
                _FinanceAccountId = StructuralObject.SetValidValue(value, "FinanceAccountId");
                ReportPropertyChanged("FinanceAccountId");
                OnFinanceAccountIdChanged();
            }
        }
        private global::System.Guid _FinanceAccountId;
        partial void OnFinanceAccountIdChanging(global::System.Guid value);
        partial void OnFinanceAccountIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String AccountNo
        {
            get
            {
                return _AccountNo;
            }
            set
            {
                OnAccountNoChanging(value);
                ReportPropertyChanging("AccountNo");
                // AccountNo is a required string, so null throws ConstraintException, and the
                // previous value is kept.
                _AccountNo = StructuralObject.SetValidValue(value, false, "AccountNo");
                ReportPropertyChanged("AccountNo");
                OnAccountNoChanged();
            }
        }
        private global::System.String _AccountNo;
        partial void OnAccountNoChanging(global::System.String value);
        partial void OnAccountNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // OperationTime and CreationTime are separate required values, and the setters do
                // not enforce any order between them.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private global::System.DateTime _OperationTime;
        partial void OnOperationTimeChanging(global::System.DateTime value);
        partial void OnOperationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AuditTime
        {
            get
            {
                return _AuditTime;
            }
            set
            {
                OnAuditTimeChanging(value);
                ReportPropertyChanging("AuditTime");
                // AuditTime is nullable and has no coupling to AuditByName or RejectReasonId, so
                // setting it does not fill or clear those properties.
                _AuditTime = StructuralObject.SetValidValue(value, "AuditTime");
                ReportPropertyChanged("AuditTime");
                OnAuditTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _AuditTime;
        partial void OnAuditTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnAuditTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AuditByName
        {
            get
            {
                return _AuditByName;
            }
            set
            {
                OnAuditByNameChanging(value);
                ReportPropertyChanging("AuditByName");
                // The true argument allows null here, so an audit can be saved without this name.
                _AuditByName = StructuralObject.SetValidValue(value, true, "AuditByName");
                ReportPropertyChanged("AuditByName");
                OnAuditByNameChanged();
            }
        }
        private global::System.String _AuditByName;
        partial void OnAuditByNameChanging(global::System.String value);
        partial void OnAuditByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> RejectReasonId
        {
            get
            {
                return _RejectReasonId;
            }
            set
            {
                OnRejectReasonIdChanging(value);
                ReportPropertyChanging("RejectReasonId");
                // A Nullable<Byte> keeps null distinct from 0: null means no value was set, while
                // 0 is a stored value like any other from 0 to 255.
                _RejectReasonId = StructuralObject.SetValidValue(value, "RejectReasonId");
                ReportPropertyChanged("RejectReasonId");
                OnRejectReasonIdChanged();
            }
        }
        private Nullable<global::System.Byte> _RejectReasonId;
        partial void OnRejectReasonIdChanging(Nullable<global::System.Byte> value);
        partial void OnRejectReasonIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RejectRemark
        {
            get
            {
                return _RejectRemark;
            }
            set
            {
                OnRejectRemarkChanging(value);
                ReportPropertyChanging("RejectRemark");
                // RejectRemark accepts null and is not tied to RejectReasonId, so either can be
                // set without the other.
                _RejectRemark = StructuralObject.SetValidValue(value, true, "RejectRemark");
                ReportPropertyChanged("RejectRemark");
                OnRejectRemarkChanged();
            }
        }
        private global::System.String _RejectRemark;
        partial void OnRejectRemarkChanging(global::System.String value);
        partial void OnRejectRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CreationTime
        {
            get
            {
                return _CreationTime;
            }
            set
            {
                OnCreationTimeChanging(value);
                ReportPropertyChanging("CreationTime");
                // CreationTime is required but is only ever set by the factory or by a caller,
                // never derived from OperationTime.
                _CreationTime = StructuralObject.SetValidValue(value, "CreationTime");
                ReportPropertyChanged("CreationTime");
                OnCreationTimeChanged();
            }
        }
        private global::System.DateTime _CreationTime;
        partial void OnCreationTimeChanging(global::System.DateTime value);
        partial void OnCreationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CreatorId
        {
            get
            {
                return _CreatorId;
            }
            set
            {
                OnCreatorIdChanging(value);
                ReportPropertyChanging("CreatorId");
                // CreatorId is nullable, so an audit built by the factory has no creator until one
                // is assigned.
                _CreatorId = StructuralObject.SetValidValue(value, "CreatorId");
                ReportPropertyChanged("CreatorId");
                OnCreatorIdChanged();
            }
        }
        private Nullable<global::System.Guid> _CreatorId;
        partial void OnCreatorIdChanging(Nullable<global::System.Guid> value);
        partial void OnCreatorIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastModificationTime
        {
            get
            {
                return _LastModificationTime;
            }
            set
            {
                OnLastModificationTimeChanging(value);
                ReportPropertyChanging("LastModificationTime");
                // Assigning other properties does not touch LastModificationTime. A caller that
                // wants it current must set it before SaveChanges.
                _LastModificationTime = StructuralObject.SetValidValue(value, "LastModificationTime");
                ReportPropertyChanged("LastModificationTime");
                OnLastModificationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastModificationTime;
        partial void OnLastModificationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnLastModificationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> LastModifierId
        {
            get
            {
                return _LastModifierId;
            }
            set
            {
                OnLastModifierIdChanging(value);
                ReportPropertyChanging("LastModifierId");
                // As with LastModificationTime, nothing in the class fills LastModifierId when
                // other properties change.
                _LastModifierId = StructuralObject.SetValidValue(value, "LastModifierId");
                ReportPropertyChanged("LastModifierId");
                OnLastModifierIdChanged();
            }
        }
        private Nullable<global::System.Guid> _LastModifierId;
        partial void OnLastModifierIdChanging(Nullable<global::System.Guid> value);
        partial void OnLastModifierIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                OnRemarkChanging(value);
                ReportPropertyChanging("Remark");
                // Remark accepts null through the true argument, and its setter raises
                // notifications on every assignment, just like the other non-key setters.
                _Remark = StructuralObject.SetValidValue(value, true, "Remark");
                ReportPropertyChanged("Remark");
                OnRemarkChanged();
            }
        }
        private global::System.String _Remark;
        partial void OnRemarkChanging(global::System.String value);
        partial void OnRemarkChanged();

        #endregion
    }
}
