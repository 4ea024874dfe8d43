namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceAduit")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class BalanceAduit : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new BalanceAduit object.
        /// </summary>
        /// <param name="serialId">Initial value of the SerialId property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        /// <param name="dealNumber">Initial value of the DealNumber property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="income">Initial value of the Income property.</param>
        /// <param name="incomeTypeId">Initial value of the IncomeTypeId property.</param>
        /// <param name="pay">Initial value of the Pay property.</param>
        /// <param name="exchangeRate">Initial value of the ExchangeRate property.</param>
        /// <param name="currencyCode">Initial value of the CurrencyCode property.</param>
        /// <param name="originalAmount">Initial value of the OriginalAmount property.</param>
        /// <param name="originalCurrencyCode">Initial value of the OriginalCurrencyCode property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="statusId">Initial value of the StatusId property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static BalanceAduit CreateBalanceAduit(global::System.Int64 serialId, global::System.Int32 websiteId, global::System.String dealNumber, global::System.Int64 customerId, global::System.String customerName, global::System.Decimal income, global::System.Byte incomeTypeId, global::System.Decimal pay, global::System.Decimal exchangeRate, global::System.String currencyCode, global::System.Decimal originalAmount, global::System.String originalCurrencyCode, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Byte statusId, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Guid uniqueId)
        {
            BalanceAduit balanceAduit = new BalanceAduit();
            balanceAduit.SerialId = serialId;
            balanceAduit.WebsiteId = websiteId;
            balanceAduit.DealNumber = dealNumber;
            balanceAduit.CustomerId = customerId;
            balanceAduit.CustomerName = customerName;
            balanceAduit.Income = income;
            balanceAduit.IncomeTypeId = incomeTypeId;
            balanceAduit.Pay = pay;
            balanceAduit.ExchangeRate = exchangeRate;
            balanceAduit.CurrencyCode = currencyCode;
            balanceAduit.OriginalAmount = originalAmount;
            balanceAduit.OriginalCurrencyCode = originalCurrencyCode;
            balanceAduit.CreatedOn = createdOn;
            balanceAduit.CreatedById = createdById;
            balanceAduit.CreatedByName = createdByName;
            balanceAduit.StatusId = statusId;
            balanceAduit.ModifiedOn = modifiedOn;
            balanceAduit.ModifiedById = modifiedById;
            balanceAduit.ModifiedByName = modifiedByName;
            balanceAduit.UniqueId = uniqueId;
            return balanceAduit;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 SerialId
        {
            get
            {
                return _SerialId;
            }
            set
            {
                if (_SerialId != value)
                {
                    OnSerialIdChanging(value);
                    ReportPropertyChanging("SerialId");
                    _SerialId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "SerialId");
                    ReportPropertyChanged("SerialId");
                    OnSerialIdChanged();
                }
            }
        }
        private global::System.Int64 _SerialId;
        partial void OnSerialIdChanging(global::System.Int64 value);
        partial void OnSerialIdChanged();
    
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DealNumber
        {
            get
            {
                return _DealNumber;
            }
            set
            {
                OnDealNumberChanging(value);
                ReportPropertyChanging("DealNumber");
                _DealNumber = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DealNumber");
                ReportPropertyChanged("DealNumber");
                OnDealNumberChanged();
            }
        }
        private global::System.String _DealNumber;
        partial void OnDealNumberChanging(global::System.String value);
        partial void OnDealNumberChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CustomerId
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
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerName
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
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> BankId
        {
            get
            {
                return _BankId;
            }
            set
            {
                OnBankIdChanging(value);
                ReportPropertyChanging("BankId");
                _BankId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BankId");
                ReportPropertyChanged("BankId");
                OnBankIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _BankId;
        partial void OnBankIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnBankIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Income = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Income");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _IncomeTypeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IncomeTypeId");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _AccountNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AccountNo");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AccountName
        {
            get
            {
                return _AccountName;
            }
            set
            {
                OnAccountNameChanging(value);
                ReportPropertyChanging("AccountName");
                _AccountName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AccountName");
                ReportPropertyChanged("AccountName");
                OnAccountNameChanged();
            }
        }
        private global::System.String _AccountName;
        partial void OnAccountNameChanging(global::System.String value);
        partial void OnAccountNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CustomerMemo
        {
            get
            {
                return _CustomerMemo;
            }
            set
            {
                OnCustomerMemoChanging(value);
                ReportPropertyChanging("CustomerMemo");
                _CustomerMemo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomerMemo");
                ReportPropertyChanged("CustomerMemo");
                OnCustomerMemoChanged();
            }
        }
        private global::System.String _CustomerMemo;
        partial void OnCustomerMemoChanging(global::System.String value);
        partial void OnCustomerMemoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> IncomeModeId
        {
            get
            {
                return _IncomeModeId;
            }
            set
            {
                OnIncomeModeIdChanging(value);
                ReportPropertyChanging("IncomeModeId");
                _IncomeModeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "IncomeModeId");
                ReportPropertyChanged("IncomeModeId");
                OnIncomeModeIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _IncomeModeId;
        partial void OnIncomeModeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnIncomeModeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal Pay
        {
            get
            {
                return _Pay;
            }
            set
            {
                OnPayChanging(value);
                ReportPropertyChanging("Pay");
                _Pay = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "Pay");
                ReportPropertyChanged("Pay");
                OnPayChanged();
            }
        }
        private global::System.Decimal _Pay;
        partial void OnPayChanging(global::System.Decimal value);
        partial void OnPayChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> PaymentModeId
        {
            get
            {
                return _PaymentModeId;
            }
            set
            {
                OnPaymentModeIdChanging(value);
                ReportPropertyChanging("PaymentModeId");
                _PaymentModeId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "PaymentModeId");
                ReportPropertyChanged("PaymentModeId");
                OnPaymentModeIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _PaymentModeId;
        partial void OnPaymentModeIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnPaymentModeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ExchangeRate
        {
            get
            {
                return _ExchangeRate;
            }
            set
            {
                OnExchangeRateChanging(value);
                ReportPropertyChanging("ExchangeRate");
                _ExchangeRate = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ExchangeRate");
                ReportPropertyChanged("ExchangeRate");
                OnExchangeRateChanged();
            }
        }
        private global::System.Decimal _ExchangeRate;
        partial void OnExchangeRateChanging(global::System.Decimal value);
        partial void OnExchangeRateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _CurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CurrencyCode");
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
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal OriginalAmount
        {
            get
            {
                return _OriginalAmount;
            }
            set
            {
                OnOriginalAmountChanging(value);
                ReportPropertyChanging("OriginalAmount");
                _OriginalAmount = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OriginalAmount");
                ReportPropertyChanged("OriginalAmount");
                OnOriginalAmountChanged();
            }
        }
        private global::System.Decimal _OriginalAmount;
        partial void OnOriginalAmountChanging(global::System.Decimal value);
        partial void OnOriginalAmountChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OriginalCurrencyCode
        {
            get
            {
                return _OriginalCurrencyCode;
            }
            set
            {
                OnOriginalCurrencyCodeChanging(value);
                ReportPropertyChanging("OriginalCurrencyCode");
                _OriginalCurrencyCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "OriginalCurrencyCode");
                ReportPropertyChanged("OriginalCurrencyCode");
                OnOriginalCurrencyCodeChanged();
            }
        }
        private global::System.String _OriginalCurrencyCode;
        partial void OnOriginalCurrencyCodeChanging(global::System.String value);
        partial void OnOriginalCurrencyCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String OrderNo
        {
            get
            {
                return _OrderNo;
            }
            set
            {
                OnOrderNoChanging(value);
                ReportPropertyChanging("OrderNo");
                _OrderNo = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreatedOn
        {
            get
            {
                return _CreatedOn;
            }
            set
            {
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                _CreatedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            get
            {
                return _CreatedById;
            }
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                _CreatedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CreatedByName
        {
            get
            {
                return _CreatedByName;
            }
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                _CreatedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                OnStatusIdChanging(value);
                ReportPropertyChanging("StatusId");
                _StatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "StatusId");
                ReportPropertyChanged("StatusId");
                OnStatusIdChanged();
            }
        }
        private global::System.Byte _StatusId;
        partial void OnStatusIdChanging(global::System.Byte value);
        partial void OnStatusIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> AduitById
        {
            get
            {
                return _AduitById;
            }
            set
            {
                OnAduitByIdChanging(value);
                ReportPropertyChanging("AduitById");
                _AduitById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AduitById");
                ReportPropertyChanged("AduitById");
                OnAduitByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _AduitById;
        partial void OnAduitByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnAduitByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String AduitbyName
        {
            get
            {
                return _AduitbyName;
            }
            set
            {
                OnAduitbyNameChanging(value);
                ReportPropertyChanging("AduitbyName");
                _AduitbyName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "AduitbyName");
                ReportPropertyChanged("AduitbyName");
                OnAduitbyNameChanged();
            }
        }
        private global::System.String _AduitbyName;
        partial void OnAduitbyNameChanging(global::System.String value);
        partial void OnAduitbyNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> AduitOn
        {
            get
            {
                return _AduitOn;
            }
            set
            {
                OnAduitOnChanging(value);
                ReportPropertyChanging("AduitOn");
                _AduitOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "AduitOn");
                ReportPropertyChanged("AduitOn");
                OnAduitOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _AduitOn;
        partial void OnAduitOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnAduitOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                _ModifiedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 ModifiedById
        {
            get
            {
                return _ModifiedById;
            }
            set
            {
                OnModifiedByIdChanging(value);
                ReportPropertyChanging("ModifiedById");
                _ModifiedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ModifiedById");
                ReportPropertyChanged("ModifiedById");
                OnModifiedByIdChanged();
            }
        }
        private global::System.Int64 _ModifiedById;
        partial void OnModifiedByIdChanging(global::System.Int64 value);
        partial void OnModifiedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ModifiedByName
        {
            get
            {
                return _ModifiedByName;
            }
            set
            {
                OnModifiedByNameChanging(value);
                ReportPropertyChanging("ModifiedByName");
                _ModifiedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "ModifiedByName");
                ReportPropertyChanged("ModifiedByName");
                OnModifiedByNameChanged();
            }
        }
        private global::System.String _ModifiedByName;
        partial void OnModifiedByNameChanging(global::System.String value);
        partial void OnModifiedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Link
        {
            get
            {
                return _Link;
            }
            set
            {
                OnLinkChanging(value);
                ReportPropertyChanging("Link");
                _Link = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Link");
                ReportPropertyChanged("Link");
                OnLinkChanged();
            }
        }
        private global::System.String _Link;
        partial void OnLinkChanging(global::System.String value);
        partial void OnLinkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Remark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Remark");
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
        public global::System.Nullable<global::System.Int64> BankJournalRecordId
        {
            get
            {
                return _BankJournalRecordId;
            }
            set
            {
                OnBankJournalRecordIdChanging(value);
                ReportPropertyChanging("BankJournalRecordId");
                _BankJournalRecordId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BankJournalRecordId");
                ReportPropertyChanged("BankJournalRecordId");
                OnBankJournalRecordIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _BankJournalRecordId;
        partial void OnBankJournalRecordIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnBankJournalRecordIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ClaimedOn
        {
            get
            {
                return _ClaimedOn;
            }
            set
            {
                OnClaimedOnChanging(value);
                ReportPropertyChanging("ClaimedOn");
                _ClaimedOn = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClaimedOn");
                ReportPropertyChanged("ClaimedOn");
                OnClaimedOnChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _ClaimedOn;
        partial void OnClaimedOnChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnClaimedOnChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> ClaimedById
        {
            get
            {
                return _ClaimedById;
            }
            set
            {
                OnClaimedByIdChanging(value);
                ReportPropertyChanging("ClaimedById");
                _ClaimedById = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "ClaimedById");
                ReportPropertyChanged("ClaimedById");
                OnClaimedByIdChanged();
            }
        }
        private global::System.Nullable<global::System.Int64> _ClaimedById;
        partial void OnClaimedByIdChanging(global::System.Nullable<global::System.Int64> value);
        partial void OnClaimedByIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClaimedByName
        {
            get
            {
                return _ClaimedByName;
            }
            set
            {
                OnClaimedByNameChanging(value);
                ReportPropertyChanging("ClaimedByName");
                _ClaimedByName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClaimedByName");
                ReportPropertyChanged("ClaimedByName");
                OnClaimedByNameChanged();
            }
        }
        private global::System.String _ClaimedByName;
        partial void OnClaimedByNameChanging(global::System.String value);
        partial void OnClaimedByNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ClaimedRemark
        {
            get
            {
                return _ClaimedRemark;
            }
            set
            {
                OnClaimedRemarkChanging(value);
                ReportPropertyChanging("ClaimedRemark");
                _ClaimedRemark = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ClaimedRemark");
                ReportPropertyChanged("ClaimedRemark");
                OnClaimedRemarkChanged();
            }
        }
        private global::System.String _ClaimedRemark;
        partial void OnClaimedRemarkChanging(global::System.String value);
        partial void OnClaimedRemarkChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> BalanceDetailAuditStatusId
        {
            get
            {
                return _BalanceDetailAuditStatusId;
            }
            set
            {
                OnBalanceDetailAuditStatusIdChanging(value);
                ReportPropertyChanging("BalanceDetailAuditStatusId");
                _BalanceDetailAuditStatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "BalanceDetailAuditStatusId");
                ReportPropertyChanged("BalanceDetailAuditStatusId");
                OnBalanceDetailAuditStatusIdChanged();
            }
        }
        private global::System.Nullable<global::System.Byte> _BalanceDetailAuditStatusId;
        partial void OnBalanceDetailAuditStatusIdChanging(global::System.Nullable<global::System.Byte> value);
        partial void OnBalanceDetailAuditStatusIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                _OperationTime = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                OnDescriptionChanging(value);
                ReportPropertyChanging("Description");
                _Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Description");
                ReportPropertyChanged("Description");
                OnDescriptionChanged();
            }
        }
        private global::System.String _Description;
        partial void OnDescriptionChanging(global::System.String value);
        partial void OnDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CouponCode
        {
            get
            {
                return _CouponCode;
            }
            set
            {
                OnCouponCodeChanging(value);
                ReportPropertyChanging("CouponCode");
                _CouponCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CouponCode");
                ReportPropertyChanged("CouponCode");
                OnCouponCodeChanged();
            }
        }
        private global::System.String _CouponCode;
        partial void OnCouponCodeChanging(global::System.String value);
        partial void OnCouponCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CouponSecurityCode
        {
            get
            {
                return _CouponSecurityCode;
            }
            set
            {
                OnCouponSecurityCodeChanging(value);
                ReportPropertyChanging("CouponSecurityCode");
                _CouponSecurityCode = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CouponSecurityCode");
                ReportPropertyChanged("CouponSecurityCode");
                OnCouponSecurityCodeChanged();
            }
        }
        private global::System.String _CouponSecurityCode;
        partial void OnCouponSecurityCodeChanging(global::System.String value);
        partial void OnCouponSecurityCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> FinanceBankId
        {
            get
            {
                return _FinanceBankId;
            }
            set
            {
                OnFinanceBankIdChanging(value);
                ReportPropertyChanging("FinanceBankId");
                _FinanceBankId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "FinanceBankId");
                ReportPropertyChanged("FinanceBankId");
                OnFinanceBankIdChanged();
            }
        }
        private global::System.Nullable<global::System.Guid> _FinanceBankId;
        partial void OnFinanceBankIdChanging(global::System.Nullable<global::System.Guid> value);
        partial void OnFinanceBankIdChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceAduit_Customers", "Customer")]
        public Customer Customer
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceAduit_Customers", "Customer").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceAduit_Customers", "Customer").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<Customer> CustomerReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceAduit_Customers", "Customer");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceAduit_Customers", "Customer", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceAduit_IncomeModeId", "IncomeMode")]
        public IncomeMode IncomeMode
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeModeId", "IncomeMode").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeModeId", "IncomeMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<IncomeMode> IncomeModeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeModeId", "IncomeMode");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeModeId", "IncomeMode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceAduit_IncomeStatus", "IncomeStatu")]
        public IncomeStatu IncomeStatu
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeStatu>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeStatus", "IncomeStatu").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeStatu>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeStatus", "IncomeStatu").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<IncomeStatu> IncomeStatuReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeStatu>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeStatus", "IncomeStatu");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<IncomeStatu>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeStatus", "IncomeStatu", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceAduit_IncomeTypeId", "IncomeType")]
        public IncomeType IncomeType
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeType>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeTypeId", "IncomeType").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeType>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeTypeId", "IncomeType").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<IncomeType> IncomeTypeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeType>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeTypeId", "IncomeType");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<IncomeType>("PelbeRex_DevelopeModel.FK_BalanceAduit_IncomeTypeId", "IncomeType", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceAudit_PaymentModeId", "PaymentMode")]
        public PaymentMode PaymentMode
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceAudit_PaymentModeId", "PaymentMode").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceAudit_PaymentModeId", "PaymentMode").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityReference<PaymentMode> PaymentModeReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceAudit_PaymentModeId", "PaymentMode");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceAudit_PaymentModeId", "PaymentMode", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_BalanceAduit", "BalanceDetail")]
        public global::System.Data.Entity.Core.Objects.DataClasses.EntityCollection<BalanceDetail> BalanceDetails
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<BalanceDetail>("PelbeRex_DevelopeModel.FK_BalanceDetails_BalanceAduit", "BalanceDetail");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<BalanceDetail>("PelbeRex_DevelopeModel.FK_BalanceDetails_BalanceAduit", "BalanceDetail", value);
                }
            }
        }

        #endregion

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 RejectReasonId
        {
            get
            {
                return _RejectReasonId;
            }
            set
            {
                OnRejectReasonIdChanging(value);
                ReportPropertyChanging("RejectReasonId");
                _RejectReasonId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, "RejectReasonId");
                ReportPropertyChanged("RejectReasonId");
                OnRejectReasonIdChanged();
            }
        }
        private global::System.Int32 _RejectReasonId;
        partial void OnRejectReasonIdChanging(global::System.Int32 value);
        partial void OnRejectReasonIdChanged();
    }
}
