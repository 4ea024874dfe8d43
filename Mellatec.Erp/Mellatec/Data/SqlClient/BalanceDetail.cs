#pragma warning disable 1591

namespace Mellatec.Data.SqlClient
{
    using System;
    using System.ComponentModel;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BalanceDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BalanceDetail : EntityObject
    {
        #region 工厂方法
    
        /// <summary>
        /// 创建一个新的BalanceDetail对象。
        /// </summary>
        /// <param name="chargeId">初始化ChargeId属性。</param>
        /// <param name="websiteId">初始化WebsiteId属性。</param>
        /// <param name="customerId">初始化CustomerId属性。</param>
        /// <param name="customerName">初始化CustomerName属性。</param>
        /// <param name="balanceDetailTypes">初始化BalanceDetailTypes属性。</param>
        /// <param name="income">初始化Income属性。</param>
        /// <param name="pay">初始化Pay属性。</param>
        /// <param name="balance">初始化Balance属性。</param>
        /// <param name="currencyCode">初始化CurrencyCode属性。</param>
        /// <param name="createdOn">初始化CreatedOn属性。</param>
        /// <param name="createdById">初始化CreatedById属性。</param>
        /// <param name="createdByName">初始化CreatedByName属性。</param>
        /// <param name="uniqueId">初始化UniqueId属性。</param>
        public static BalanceDetail CreateBalanceDetail(global::System.Int64 chargeId, global::System.Int32 websiteId, global::System.Int64 customerId, global::System.String customerName, global::System.Byte balanceDetailTypes, global::System.Decimal income, global::System.Decimal pay, global::System.Decimal balance, global::System.String currencyCode, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.Guid uniqueId)
        {
            // The new object is not attached to any context, so the setter calls below only raise
            // property events; change tracking starts once a caller adds the entity to a context.
            BalanceDetail balanceDetail = new BalanceDetail();
            // A new object already holds 0 in _ChargeId, so passing 0 here takes the key setter's
            // equal-value path and raises nothing, while any other value runs the full
            // hook-and-report sequence.
            balanceDetail.ChargeId = chargeId;
            balanceDetail.WebsiteId = websiteId;
            balanceDetail.CustomerId = customerId;
            // CustomerName, CurrencyCode and CreatedByName go through the non-nullable string
            // check, so passing null for any of them makes this factory throw instead of returning
            // an object.
            balanceDetail.CustomerName = customerName;
            // The byte is stored as given; nothing in this class checks it against the
            // BalanceDetailType navigation property.
            balanceDetail.BalanceDetailTypes = balanceDetailTypes;
            // Income, Pay and Balance are all required parameters and are stored independently; no
            // code here derives one from the others, so a caller passes 0 explicitly for a side
            // that does not apply.
            balanceDetail.Income = income;
            balanceDetail.Pay = pay;
            balanceDetail.Balance = balance;
            balanceDetail.CurrencyCode = currencyCode;
            balanceDetail.CreatedOn = createdOn;
            balanceDetail.CreatedById = createdById;
            balanceDetail.CreatedByName = createdByName;
            // Nullable columns such as SerialNo, Rate, CurrentBalance or ParentId are not
            // parameters and stay null until a caller sets them.
            balanceDetail.UniqueId = uniqueId;
            // The returned entity is detached; a caller must add it to a context before
            // SaveChanges will insert it.
            return balanceDetail;
        }

        #endregion
        #region 基元类型属性
    
        /// <summary>
        /// ChargeId is the only entity key (EntityKeyProperty=true), so it is the identity the
        /// object state manager uses for this row; it is also the only setter in this class guarded
        /// by an equality check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ChargeId
        {
            get
            {
                return _ChargeId;
            }
            set
            {
                // With the guard, writing the same key back (for example 42 over 42) raises no
                // hooks and no change reports, while a different value reaches
                // ReportPropertyChanging, where Entity Framework rejects changes to key members of
                // an entity it already tracks.
                if (_ChargeId != value)
                {
                    // The partial hook sees the incoming value while _ChargeId still holds the old
                    // one; if no implementing partial declaration exists, the language drops this
                    // call.
                    OnChargeIdChanging(value);
                    // This must run before the field changes so the change tracker can record the
                    // original value it later compares against.
                    ReportPropertyChanging("ChargeId");
                    // For a non-nullable value type this overload hands the value back as is; the
                    // name argument only labels errors.
                    _ChargeId = StructuralObject.SetValidValue(value, "ChargeId");
                    // This is raised after the store, so listeners and the tracker read the new
                    // value; reversing these two lines would report the stale value.
                    ReportPropertyChanged("ChargeId");
                    OnChargeIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key; in this class only the setter above writes it, which keeps
        /// every key change reported.
        /// </summary>
        private global::System.Int64 _ChargeId;
        partial void OnChargeIdChanging(global::System.Int64 value);
        partial void OnChargeIdChanged();
    
        /// <summary>
        /// This is a required int column with no equality guard, so assigning the current value
        /// again still runs both hooks and both reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();
    
        /// <summary>
        /// IsNullable=true on a string column matches the true flag passed to SetValidValue in the
        /// setter, so null is stored here rather than rejected.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SerialNo
        {
            get
            {
                return _SerialNo;
            }
            set
            {
                OnSerialNoChanging(value);
                ReportPropertyChanging("SerialNo");
                // The middle argument is the nullability flag; with true, a null value passes
                // through to the field.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();
    
        /// <summary>
        /// This is a nullable long column; the nullable overload of SetValidValue passes null
        /// through, meaning the column holds no value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SerialId
        {
            get
            {
                return _SerialId;
            }
            set
            {
                OnSerialIdChanging(value);
                ReportPropertyChanging("SerialId");
                _SerialId = StructuralObject.SetValidValue(value, "SerialId");
                ReportPropertyChanged("SerialId");
                OnSerialIdChanged();
            }
        }
        private Nullable<global::System.Int64> _SerialId;
        partial void OnSerialIdChanging(Nullable<global::System.Int64> value);
        partial void OnSerialIdChanged();
    
        /// <summary>
        /// This is the required customer key column, separate from the Customer navigation property
        /// below; no code in this class copies between the two.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();
    
        /// <summary>
        /// This is a non-nullable string column; its setter passes false to SetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // With false, a null value throws here, after OnCustomerNameChanging and
                // ReportPropertyChanging have already run, so a failed assignment leaves the old
                // field value but the changing notification has already been raised.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();
    
        /// <summary>
        /// This is a required one-byte code, so any value from 0 to 255 is accepted; the setter
        /// stores it without range or lookup checks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BalanceDetailTypes
        {
            get
            {
                return _BalanceDetailTypes;
            }
            set
            {
                OnBalanceDetailTypesChanging(value);
                ReportPropertyChanging("BalanceDetailTypes");
                _BalanceDetailTypes = StructuralObject.SetValidValue(value, "BalanceDetailTypes");
                ReportPropertyChanged("BalanceDetailTypes");
                OnBalanceDetailTypesChanged();
            }
        }
        private global::System.Byte _BalanceDetailTypes;
        partial void OnBalanceDetailTypesChanging(global::System.Byte value);
        partial void OnBalanceDetailTypesChanged();
    
        /// <summary>
        /// This is a required decimal amount; the setter stores any decimal, including negatives,
        /// without rounding or precision checks.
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
                _Income = StructuralObject.SetValidValue(value, "Income");
                ReportPropertyChanged("Income");
                OnIncomeChanged();
            }
        }
        private global::System.Decimal _Income;
        partial void OnIncomeChanging(global::System.Decimal value);
        partial void OnIncomeChanged();
    
        /// <summary>
        /// This is a nullable one-byte code: null or 0 to 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> IncomeModeId
        {
            get
            {
                return _IncomeModeId;
            }
            set
            {
                OnIncomeModeIdChanging(value);
                ReportPropertyChanging("IncomeModeId");
                _IncomeModeId = StructuralObject.SetValidValue(value, "IncomeModeId");
                ReportPropertyChanged("IncomeModeId");
                OnIncomeModeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _IncomeModeId;
        partial void OnIncomeModeIdChanging(Nullable<global::System.Byte> value);
        partial void OnIncomeModeIdChanged();
    
        /// <summary>
        /// This is a required decimal amount like Income; a caller sets it to 0 explicitly when it
        /// does not apply.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _Pay = StructuralObject.SetValidValue(value, "Pay");
                ReportPropertyChanged("Pay");
                OnPayChanged();
            }
        }
        private global::System.Decimal _Pay;
        partial void OnPayChanging(global::System.Decimal value);
        partial void OnPayChanged();
    
        /// <summary>
        /// This is a nullable one-byte code like IncomeModeId; null is stored as is.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PaymentModeId
        {
            get
            {
                return _PaymentModeId;
            }
            set
            {
                OnPaymentModeIdChanging(value);
                ReportPropertyChanging("PaymentModeId");
                _PaymentModeId = StructuralObject.SetValidValue(value, "PaymentModeId");
                ReportPropertyChanged("PaymentModeId");
                OnPaymentModeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PaymentModeId;
        partial void OnPaymentModeIdChanging(Nullable<global::System.Byte> value);
        partial void OnPaymentModeIdChanged();
    
        /// <summary>
        /// This required decimal is stored as given; the setter does not compute it from Income or
        /// Pay.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Balance
        {
            get
            {
                return _Balance;
            }
            set
            {
                OnBalanceChanging(value);
                ReportPropertyChanging("Balance");
                _Balance = StructuralObject.SetValidValue(value, "Balance");
                ReportPropertyChanged("Balance");
                OnBalanceChanged();
            }
        }
        private global::System.Decimal _Balance;
        partial void OnBalanceChanging(global::System.Decimal value);
        partial void OnBalanceChanged();
    
        /// <summary>
        /// This is a non-nullable string like CustomerName: assigning null throws from
        /// SetValidValue after the changing notification has been raised.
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
                _CurrencyCode = StructuralObject.SetValidValue(value, false, "CurrencyCode");
                ReportPropertyChanged("CurrencyCode");
                OnCurrencyCodeChanged();
            }
        }
        private global::System.String _CurrencyCode;
        partial void OnCurrencyCodeChanging(global::System.String value);
        partial void OnCurrencyCodeChanged();
    
        /// <summary>
        /// This is a nullable decimal; null means no value, and non-null values are stored
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Rate
        {
            get
            {
                return _Rate;
            }
            set
            {
                OnRateChanging(value);
                ReportPropertyChanging("Rate");
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
                OnRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _Rate;
        partial void OnRateChanging(Nullable<global::System.Decimal> value);
        partial void OnRateChanged();
    
        /// <summary>
        /// This is a nullable decimal, unlike the required Balance above; the two columns are set
        /// independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CurrentBalance
        {
            get
            {
                return _CurrentBalance;
            }
            set
            {
                OnCurrentBalanceChanging(value);
                ReportPropertyChanging("CurrentBalance");
                _CurrentBalance = StructuralObject.SetValidValue(value, "CurrentBalance");
                ReportPropertyChanged("CurrentBalance");
                OnCurrentBalanceChanged();
            }
        }
        private Nullable<global::System.Decimal> _CurrentBalance;
        partial void OnCurrentBalanceChanging(Nullable<global::System.Decimal> value);
        partial void OnCurrentBalanceChanged();
    
        /// <summary>
        /// This is a nullable string; the true flag in the setter lets null through.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        partial void OnOrderNoChanged();
    
        /// <summary>
        /// This is a nullable string handled the same way as OrderNo; the two are unrelated in this
        /// class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReturnOrderNo
        {
            get
            {
                return _ReturnOrderNo;
            }
            set
            {
                OnReturnOrderNoChanging(value);
                ReportPropertyChanging("ReturnOrderNo");
                _ReturnOrderNo = StructuralObject.SetValidValue(value, true, "ReturnOrderNo");
                ReportPropertyChanged("ReturnOrderNo");
                OnReturnOrderNoChanged();
            }
        }
        private global::System.String _ReturnOrderNo;
        partial void OnReturnOrderNoChanging(global::System.String value);
        partial void OnReturnOrderNoChanged();
    
        /// <summary>
        /// This is a required DateTime; the value-type overload of SetValidValue returns it
        /// unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        partial void OnCreatedOnChanged();
    
        /// <summary>
        /// This is a required long; like every non-key setter, it reports a change even when the
        /// same value is written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CreatedById = StructuralObject.SetValidValue(value, "CreatedById");
                ReportPropertyChanged("CreatedById");
                OnCreatedByIdChanged();
            }
        }
        private global::System.Int64 _CreatedById;
        partial void OnCreatedByIdChanging(global::System.Int64 value);
        partial void OnCreatedByIdChanged();
    
        /// <summary>
        /// This is a non-nullable string: the false flag in the setter makes null throw.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        private global::System.String _CreatedByName;
        partial void OnCreatedByNameChanging(global::System.String value);
        partial void OnCreatedByNameChanged();
    
        /// <summary>
        /// This is a nullable string; null is accepted because the setter passes true.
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
        /// This is a required Guid, but it is not part of the entity key (only ChargeId is), so
        /// nothing in this class keeps it unique.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
    
        /// <summary>
        /// This is a nullable one-byte status code; null or 0 to 255 is stored without a lookup.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> BalanceDetailAuditStatusId
        {
            get
            {
                return _BalanceDetailAuditStatusId;
            }
            set
            {
                OnBalanceDetailAuditStatusIdChanging(value);
                ReportPropertyChanging("BalanceDetailAuditStatusId");
                _BalanceDetailAuditStatusId = StructuralObject.SetValidValue(value, "BalanceDetailAuditStatusId");
                ReportPropertyChanged("BalanceDetailAuditStatusId");
                OnBalanceDetailAuditStatusIdChanged();
            }
        }
        private Nullable<global::System.Byte> _BalanceDetailAuditStatusId;
        partial void OnBalanceDetailAuditStatusIdChanging(Nullable<global::System.Byte> value);
        partial void OnBalanceDetailAuditStatusIdChanged();
    
        /// <summary>
        /// This is a nullable DateTime; null means no value has been recorded.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SystemAuditOn
        {
            get
            {
                return _SystemAuditOn;
            }
            set
            {
                OnSystemAuditOnChanging(value);
                ReportPropertyChanging("SystemAuditOn");
                _SystemAuditOn = StructuralObject.SetValidValue(value, "SystemAuditOn");
                ReportPropertyChanged("SystemAuditOn");
                OnSystemAuditOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SystemAuditOn;
        partial void OnSystemAuditOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSystemAuditOnChanged();
    
        /// <summary>
        /// This is a nullable long; it is stored without checking that any matching row exists.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> BankJournalRecordId
        {
            get
            {
                return _BankJournalRecordId;
            }
            set
            {
                OnBankJournalRecordIdChanging(value);
                ReportPropertyChanging("BankJournalRecordId");
                _BankJournalRecordId = StructuralObject.SetValidValue(value, "BankJournalRecordId");
                ReportPropertyChanged("BankJournalRecordId");
                OnBankJournalRecordIdChanged();
            }
        }
        private Nullable<global::System.Int64> _BankJournalRecordId;
        partial void OnBankJournalRecordIdChanging(Nullable<global::System.Int64> value);
        partial void OnBankJournalRecordIdChanged();
    
        /// <summary>
        /// This is a nullable one-byte code, stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ArrearsStatusId
        {
            get
            {
                return _ArrearsStatusId;
            }
            set
            {
                OnArrearsStatusIdChanging(value);
                ReportPropertyChanging("ArrearsStatusId");
                _ArrearsStatusId = StructuralObject.SetValidValue(value, "ArrearsStatusId");
                ReportPropertyChanged("ArrearsStatusId");
                OnArrearsStatusIdChanged();
            }
        }
        private Nullable<global::System.Byte> _ArrearsStatusId;
        partial void OnArrearsStatusIdChanging(Nullable<global::System.Byte> value);
        partial void OnArrearsStatusIdChanged();
    
        /// <summary>
        /// This is a nullable string, accepted as null through the true flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BoxSerialNo
        {
            get
            {
                return _BoxSerialNo;
            }
            set
            {
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();
    
        /// <summary>
        /// This is a nullable decimal amount, stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TargetAmount
        {
            get
            {
                return _TargetAmount;
            }
            set
            {
                OnTargetAmountChanging(value);
                ReportPropertyChanging("TargetAmount");
                _TargetAmount = StructuralObject.SetValidValue(value, "TargetAmount");
                ReportPropertyChanged("TargetAmount");
                OnTargetAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _TargetAmount;
        partial void OnTargetAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnTargetAmountChanged();
    
        /// <summary>
        /// This is a nullable decimal amount; no code here compares it with Balance or any other
        /// amount.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LockAmount
        {
            get
            {
                return _LockAmount;
            }
            set
            {
                OnLockAmountChanging(value);
                ReportPropertyChanging("LockAmount");
                _LockAmount = StructuralObject.SetValidValue(value, "LockAmount");
                ReportPropertyChanged("LockAmount");
                OnLockAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _LockAmount;
        partial void OnLockAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnLockAmountChanged();
    
        /// <summary>
        /// This is a nullable decimal amount, stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CashBackAmount
        {
            get
            {
                return _CashBackAmount;
            }
            set
            {
                OnCashBackAmountChanging(value);
                ReportPropertyChanging("CashBackAmount");
                _CashBackAmount = StructuralObject.SetValidValue(value, "CashBackAmount");
                ReportPropertyChanged("CashBackAmount");
                OnCashBackAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _CashBackAmount;
        partial void OnCashBackAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnCashBackAmountChanged();
    
        /// <summary>
        /// The balance entry this one answers (a transfer's income names the payment it came from: 027's TransferAccount).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ParentId
        {
            get
            {
                return _ParentId;
            }
            set
            {
                OnParentIdChanging(value);
                ReportPropertyChanging("ParentId");
                // Null means this entry names no other entry; a non-null value is not checked here
                // against any existing ChargeId.
                _ParentId = StructuralObject.SetValidValue(value, "ParentId");
                ReportPropertyChanged("ParentId");
                OnParentIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ParentId;
        partial void OnParentIdChanging(Nullable<global::System.Int64> value);
        partial void OnParentIdChanged();

        #endregion

        #region 导航属性
    
        /// <summary>
        /// XmlSerializer and SOAP formatting skip the related entity, but the DataContract
        /// serializer includes it; IsReference=true on this class writes a shared BalanceDetail
        /// once and then refers to it, so a cycle back here does not recurse.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_BalanceAduit", "BalanceAduit")]
        public BalanceAduit BalanceAduit
        {
            get
            {
                // Returns the Value of the reference end named by the relationship and role
                // strings; it is null when nothing is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceDetails_BalanceAduit", "BalanceAduit").Value;
            }
            // Assigning Value changes the relationship itself; on a tracked entity the change is
            // recorded for SaveChanges, and assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceDetails_BalanceAduit", "BalanceAduit").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can use Load or IsLoaded;
        /// Browsable(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BalanceAduit> BalanceAduitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceDetails_BalanceAduit", "BalanceAduit");
            }
            set
            {
                // A null assignment is ignored rather than clearing the link; a non-null reference
                // is wired in through InitializeRelatedReference, which is how a deserialized
                // reference is reattached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BalanceAduit>("PelbeRex_DevelopeModel.FK_BalanceDetails_BalanceAduit", "BalanceAduit", value);
                }
            }
        }
    
        /// <summary>
        /// The relationship and role strings must match the model exactly; here the relationship is
        /// FK_BalanceDetails_BuyPaymentTypes even though the target type is BalanceDetailType, and
        /// a mismatch only fails at run time.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_BuyPaymentTypes", "BalanceDetailType")]
        public BalanceDetailType BalanceDetailType
        {
            get
            {
                // The getter, the setter and BalanceDetailTypeReference all repeat the same two
                // strings, so editing one copy alone would split this property from its Reference
                // counterpart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BalanceDetailType>("PelbeRex_DevelopeModel.FK_BalanceDetails_BuyPaymentTypes", "BalanceDetailType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BalanceDetailType>("PelbeRex_DevelopeModel.FK_BalanceDetails_BuyPaymentTypes", "BalanceDetailType").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<BalanceDetailType> BalanceDetailTypeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<BalanceDetailType>("PelbeRex_DevelopeModel.FK_BalanceDetails_BuyPaymentTypes", "BalanceDetailType");
            }
            set
            {
                // Null is ignored in the same way as in BalanceAduitReference, so this setter
                // cannot detach the related type.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<BalanceDetailType>("PelbeRex_DevelopeModel.FK_BalanceDetails_BuyPaymentTypes", "BalanceDetailType", value);
                }
            }
        }
    
        /// <summary>
        /// This navigates the same link that the CustomerId column describes, through the
        /// FK_BalanceDetails_Customers relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_Customers", "Customer")]
        public Customer Customer
        {
            get
            {
                // Returns the related Customer, or null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceDetails_Customers", "Customer").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceDetails_Customers", "Customer").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Customer> CustomerReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceDetails_Customers", "Customer");
            }
            set
            {
                // A null value is skipped; only a non-null reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Customer>("PelbeRex_DevelopeModel.FK_BalanceDetails_Customers", "Customer", value);
                }
            }
        }
    
        /// <summary>
        /// This navigates the IncomeMode link that sits beside the IncomeModeId column, through
        /// FK_BalanceDetails_IncomeModes.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_IncomeModes", "IncomeMode")]
        public IncomeMode IncomeMode
        {
            get
            {
                // Returns the related IncomeMode, or null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_IncomeModes", "IncomeMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_IncomeModes", "IncomeMode").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<IncomeMode> IncomeModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_IncomeModes", "IncomeMode");
            }
            set
            {
                // A null value is skipped, as in the other Reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<IncomeMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_IncomeModes", "IncomeMode", value);
                }
            }
        }
    
        /// <summary>
        /// This navigates the PaymentMode link that sits beside the PaymentModeId column, through
        /// FK_BalanceDetails_PaymentModes.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_BalanceDetails_PaymentModes", "PaymentMode")]
        public PaymentMode PaymentMode
        {
            get
            {
                // Returns the related PaymentMode, or null when none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_PaymentModes", "PaymentMode").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_PaymentModes", "PaymentMode").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PaymentMode> PaymentModeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_PaymentModes", "PaymentMode");
            }
            set
            {
                // A null value is skipped; a non-null reference is initialized with the same
                // relationship and role strings as the PaymentMode property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PaymentMode>("PelbeRex_DevelopeModel.FK_BalanceDetails_PaymentModes", "PaymentMode", value);
                }
            }
        }

        #endregion
    }
}
