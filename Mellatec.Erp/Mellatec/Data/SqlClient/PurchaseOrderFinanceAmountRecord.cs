/*
 * Holds one PurchaseOrderFinanceAmountRecord row as an Entity Framework entity keyed by the
 * RecordId Guid. The factory sets the eleven non-nullable columns through their setters, while
 * AccountingTime, Credit, CurrencyCode, PaymentOn, PurchaseAccountId, SerialNo and TotalAmount
 * stay null until assigned. Every setter follows the same order: partial Changing hook,
 * ReportPropertyChanging, SetValidValue, field write, ReportPropertyChanged and partial Changed
 * hook. Only the RecordId setter skips an unchanged value. The private backing fields are the
 * whole state, and change tracking depends on writes going through these setters.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrderFinanceAmountRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrderFinanceAmountRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PurchaseOrderFinanceAmountRecord object.
        /// </summary>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="accountId">Initial value of the AccountId property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="financeAccountId">Initial value of the FinanceAccountId property.</param>
        /// <param name="financeTypeId">Initial value of the FinanceTypeId property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static PurchaseOrderFinanceAmountRecord CreatePurchaseOrderFinanceAmountRecord(global::System.Guid recordId, global::System.Guid accountId, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Byte deletionStateCode, global::System.Guid financeAccountId, global::System.Int32 financeTypeId, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // Constructs the object and sets each required column through its property setter, so
            // hooks, notifications and the non-nullable string checks run here as they would for
            // any later edit.
            PurchaseOrderFinanceAmountRecord purchaseOrderFinanceAmountRecord = new PurchaseOrderFinanceAmountRecord();
            // RecordId is assigned first, while the object is new and unattached. Once a context
            // tracks the entity under a permanent key, Entity Framework rejects a change to this
            // property.
            purchaseOrderFinanceAmountRecord.RecordId = recordId;
            purchaseOrderFinanceAmountRecord.AccountId = accountId;
            purchaseOrderFinanceAmountRecord.CreatedById = createdById;
            // CreatedByName and ModifiedByName reject null. Passing null for either throws in the
            // middle of the factory, and the partly filled object is never returned.
            purchaseOrderFinanceAmountRecord.CreatedByName = createdByName;
            purchaseOrderFinanceAmountRecord.CreatedOn = createdOn;
            // DeletionStateCode is a required Byte, so values from 0 to 255 fit and the caller
            // must choose one. No meaning of the value is checked here.
            purchaseOrderFinanceAmountRecord.DeletionStateCode = deletionStateCode;
            purchaseOrderFinanceAmountRecord.FinanceAccountId = financeAccountId;
            purchaseOrderFinanceAmountRecord.FinanceTypeId = financeTypeId;
            purchaseOrderFinanceAmountRecord.ModifiedById = modifiedById;
            purchaseOrderFinanceAmountRecord.ModifiedByName = modifiedByName;
            purchaseOrderFinanceAmountRecord.ModifiedOn = modifiedOn;
            return purchaseOrderFinanceAmountRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                // Equality guard for the key. If RecordId already equals the assigned Guid,
                // nothing runs and no notification is sent, so writing back the same key is always
                // a no-op. Any other value reaches ReportPropertyChanging, where a tracked entity
                // with a permanent key makes Entity Framework throw before the field changes.
                if (_RecordId != value)
                {
                    // The Changing hook sees the incoming value as its argument while RecordId
                    // still returns the current one, so an implementation can compare old and new.
                    OnRecordIdChanging(value);
                    ReportPropertyChanging("RecordId");
                    _RecordId = StructuralObject.SetValidValue(value, "RecordId");
                    // Reported only after the field is written, so a handler for this notification
                    // reads the new RecordId.
                    ReportPropertyChanged("RecordId");
                    OnRecordIdChanged();
                }
            }
        }
        private global::System.Guid _RecordId;
        /// <summary>
        /// Optional partial hooks. If nothing implements them, calls to them vanish along with
        /// their argument evaluation, leaving just the reporting and the store in the setter.
        /// </summary>
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AccountId
        {
            get
            {
                return _AccountId;
            }
            set
            {
                // AccountId has no equality guard, so even assigning its current value runs the
                // hooks and tells the change tracker of a change. AccountId and FinanceAccountId
                // are both required Guids, and this class never checks one against the other.
                OnAccountIdChanging(value);
                ReportPropertyChanging("AccountId");
                _AccountId = StructuralObject.SetValidValue(value, "AccountId");
                ReportPropertyChanged("AccountId");
                OnAccountIdChanged();
            }
        }
        private global::System.Guid _AccountId;
        partial void OnAccountIdChanging(global::System.Guid value);
        partial void OnAccountIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AccountingTime
        {
            get
            {
                return _AccountingTime;
            }
            set
            {
                OnAccountingTimeChanging(value);
                ReportPropertyChanging("AccountingTime");
                // AccountingTime is a nullable DateTime stored as given, null included, without
                // conversion or range checks.
                _AccountingTime = StructuralObject.SetValidValue(value, "AccountingTime");
                ReportPropertyChanged("AccountingTime");
                OnAccountingTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _AccountingTime;
        partial void OnAccountingTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnAccountingTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
        /// No Metadata Documentation available.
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
                // The false flag makes the name non-nullable, so SetValidValue throws for null.
                // This happens after OnCreatedByNameChanging and ReportPropertyChanging have run,
                // so the old value stays, and the Changed notification and hook never fire for
                // that attempt.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Credit
        {
            get
            {
                return _Credit;
            }
            set
            {
                OnCreditChanging(value);
                ReportPropertyChanging("Credit");
                // Credit and TotalAmount are independent Decimal? columns. Each keeps whatever is
                // assigned, null included, and neither is computed from the other, so a Credit of
                // 10 and a TotalAmount of null can coexist on the same record.
                _Credit = StructuralObject.SetValidValue(value, "Credit");
                ReportPropertyChanged("Credit");
                OnCreditChanged();
            }
        }
        private Nullable<global::System.Decimal> _Credit;
        partial void OnCreditChanging(Nullable<global::System.Decimal> value);
        partial void OnCreditChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The true flag allows null, so CurrencyCode can be cleared; unlike the name
                // columns, it is never rejected.
                _CurrencyCode = StructuralObject.SetValidValue(value, true, "CurrencyCode");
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
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // Setting DeletionStateCode only stores a byte and reports the change like any
                // other column. It does not remove the entity from a context or mark it deleted in
                // the change tracker.
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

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
        public global::System.Int32 FinanceTypeId
        {
            get
            {
                return _FinanceTypeId;
            }
            set
            {
                OnFinanceTypeIdChanging(value);
                ReportPropertyChanging("FinanceTypeId");
                // FinanceTypeId takes any Int32; which values are valid types is not checked in
                // this class.
                _FinanceTypeId = StructuralObject.SetValidValue(value, "FinanceTypeId");
                ReportPropertyChanged("FinanceTypeId");
                OnFinanceTypeIdChanged();
            }
        }
        private global::System.Int32 _FinanceTypeId;
        partial void OnFinanceTypeIdChanging(global::System.Int32 value);
        partial void OnFinanceTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _ModifiedById = StructuralObject.SetValidValue(value, "ModifiedById");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _ModifiedByName = StructuralObject.SetValidValue(value, false, "ModifiedByName");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // ModifiedOn, ModifiedById and ModifiedByName are not refreshed when other
                // properties change and are not compared with CreatedOn. They hold whatever the
                // caller last assigned.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> PaymentOn
        {
            get
            {
                return _PaymentOn;
            }
            set
            {
                OnPaymentOnChanging(value);
                ReportPropertyChanging("PaymentOn");
                // PaymentOn is optional and independent of AccountingTime. Nothing here requires
                // one to be set before the other or orders their dates.
                _PaymentOn = StructuralObject.SetValidValue(value, "PaymentOn");
                ReportPropertyChanged("PaymentOn");
                OnPaymentOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _PaymentOn;
        partial void OnPaymentOnChanging(Nullable<global::System.DateTime> value);
        partial void OnPaymentOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> PurchaseAccountId
        {
            get
            {
                return _PurchaseAccountId;
            }
            set
            {
                OnPurchaseAccountIdChanging(value);
                ReportPropertyChanging("PurchaseAccountId");
                // PurchaseAccountId is the only nullable Guid, so a record can exist with no
                // purchase account while AccountId and FinanceAccountId are always present.
                _PurchaseAccountId = StructuralObject.SetValidValue(value, "PurchaseAccountId");
                ReportPropertyChanged("PurchaseAccountId");
                OnPurchaseAccountIdChanged();
            }
        }
        private Nullable<global::System.Guid> _PurchaseAccountId;
        partial void OnPurchaseAccountIdChanging(Nullable<global::System.Guid> value);
        partial void OnPurchaseAccountIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // SerialNo accepts null, and the string is stored as given, with no length or
                // format check in the setter.
                _SerialNo = StructuralObject.SetValidValue(value, true, "SerialNo");
                ReportPropertyChanged("SerialNo");
                OnSerialNoChanged();
            }
        }
        private global::System.String _SerialNo;
        partial void OnSerialNoChanging(global::System.String value);
        partial void OnSerialNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalAmount
        {
            get
            {
                return _TotalAmount;
            }
            set
            {
                OnTotalAmountChanging(value);
                ReportPropertyChanging("TotalAmount");
                // Assigning the same TotalAmount twice fires the full notification sequence both
                // times, since only RecordId compares before writing.
                _TotalAmount = StructuralObject.SetValidValue(value, "TotalAmount");
                ReportPropertyChanged("TotalAmount");
                OnTotalAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _TotalAmount;
        partial void OnTotalAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnTotalAmountChanged();

        #endregion

    }
}
