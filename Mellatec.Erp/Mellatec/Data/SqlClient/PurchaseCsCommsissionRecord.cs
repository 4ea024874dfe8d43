/*
 * Maps a record row, keyed by the Guid UniqueId, that stores an order amount, a commission
 * percentage and a refund amount. It also holds optional freight and payment amounts, an optional
 * PurchaseCs number and name, and a second Guid, RecordUniqueId. Every setter runs the same
 * sequence: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so the ObjectContext change tracker and
 * PropertyChanged listeners see each write. The factory sets exactly the five non-nullable
 * properties and leaves the nullable ones null. DataContractAttribute with IsReference=true makes
 * DataContractSerializer write a shared instance once and refer back to it.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseCsCommsissionRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseCsCommsissionRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PurchaseCsCommsissionRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="customerOrderAmount">Initial value of the CustomerOrderAmount property.</param>
        /// <param name="purchaseCsCommissionPercent">Initial value of the PurchaseCsCommissionPercent property.</param>
        /// <param name="recordUniqueId">Initial value of the RecordUniqueId property.</param>
        /// <param name="refundAmount">Initial value of the RefundAmount property.</param>
        public static PurchaseCsCommsissionRecord CreatePurchaseCsCommsissionRecord(global::System.Guid uniqueId, global::System.Decimal customerOrderAmount, global::System.Decimal purchaseCsCommissionPercent, global::System.Guid recordUniqueId, global::System.Decimal refundAmount)
        {
            // The parameterless constructor leaves every field at its default. The factory then
            // assigns each required value through its setter in parameter order, so each
            // assignment raises its own hooks and notifications rather than filling the fields
            // silently.
            PurchaseCsCommsissionRecord purchaseCsCommsissionRecord = new PurchaseCsCommsissionRecord();
            purchaseCsCommsissionRecord.UniqueId = uniqueId;
            purchaseCsCommsissionRecord.CustomerOrderAmount = customerOrderAmount;
            purchaseCsCommsissionRecord.PurchaseCsCommissionPercent = purchaseCsCommissionPercent;
            purchaseCsCommsissionRecord.RecordUniqueId = recordUniqueId;
            purchaseCsCommsissionRecord.RefundAmount = refundAmount;
            return purchaseCsCommsissionRecord;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                // Only the key setter compares first. Reporting a change to a key property of a
                // tracked entity can throw, so a write of the current UniqueId returns without
                // touching the tracker.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // This has to come before the field write so the tracker sees the old value.
                    // It is paired with the ReportPropertyChanged call below, and a Changed report
                    // that arrives without a preceding Changing one is rejected.
                    ReportPropertyChanging("UniqueId");
                    // For value types SetValidValue returns its argument unchanged, so this line
                    // stores the value as given; only the string overloads perform a check.
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CN2THFreightAmount
        {
            get
            {
                return _CN2THFreightAmount;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the value already held,
                // null included, still runs both hooks and both notifications.
                OnCN2THFreightAmountChanging(value);
                ReportPropertyChanging("CN2THFreightAmount");
                // The nullable overload lets null through, matching IsNullable=true on the
                // attribute; a new instance holds null here until something assigns a value.
                _CN2THFreightAmount = StructuralObject.SetValidValue(value, "CN2THFreightAmount");
                ReportPropertyChanged("CN2THFreightAmount");
                OnCN2THFreightAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _CN2THFreightAmount;
        partial void OnCN2THFreightAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnCN2THFreightAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CustomerOrderAmount
        {
            get
            {
                return _CustomerOrderAmount;
            }
            set
            {
                // No sign or range check happens on this path: a negative amount such as -20.50 is
                // stored exactly as given. The factory demands a value only because the column is
                // non-nullable.
                OnCustomerOrderAmountChanging(value);
                ReportPropertyChanging("CustomerOrderAmount");
                _CustomerOrderAmount = StructuralObject.SetValidValue(value, "CustomerOrderAmount");
                ReportPropertyChanged("CustomerOrderAmount");
                OnCustomerOrderAmountChanged();
            }
        }
        private global::System.Decimal _CustomerOrderAmount;
        partial void OnCustomerOrderAmountChanging(global::System.Decimal value);
        partial void OnCustomerOrderAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PaymentAmount
        {
            get
            {
                return _PaymentAmount;
            }
            set
            {
                OnPaymentAmountChanging(value);
                ReportPropertyChanging("PaymentAmount");
                // PaymentAmount, like CN2THFreightAmount, is optional and not set by the factory,
                // so it stays null on a freshly created record.
                _PaymentAmount = StructuralObject.SetValidValue(value, "PaymentAmount");
                ReportPropertyChanged("PaymentAmount");
                OnPaymentAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _PaymentAmount;
        partial void OnPaymentAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnPaymentAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PurchaseCsCommissionPercent
        {
            get
            {
                return _PurchaseCsCommissionPercent;
            }
            set
            {
                // The percentage is stored exactly as passed, with no scaling or bounds: 150 stays
                // 150 and 0.05 stays 0.05. Nothing in this class relates it to CustomerOrderAmount
                // or RefundAmount.
                OnPurchaseCsCommissionPercentChanging(value);
                ReportPropertyChanging("PurchaseCsCommissionPercent");
                _PurchaseCsCommissionPercent = StructuralObject.SetValidValue(value, "PurchaseCsCommissionPercent");
                ReportPropertyChanged("PurchaseCsCommissionPercent");
                OnPurchaseCsCommissionPercentChanged();
            }
        }
        private global::System.Decimal _PurchaseCsCommissionPercent;
        partial void OnPurchaseCsCommissionPercentChanging(global::System.Decimal value);
        partial void OnPurchaseCsCommissionPercentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> PurchaseCsId
        {
            get
            {
                return _PurchaseCsId;
            }
            set
            {
                // PurchaseCsId and PurchaseCsName are independent columns. Setting one never
                // updates the other, so changing the id leaves any previously stored name in
                // place.
                OnPurchaseCsIdChanging(value);
                ReportPropertyChanging("PurchaseCsId");
                _PurchaseCsId = StructuralObject.SetValidValue(value, "PurchaseCsId");
                ReportPropertyChanged("PurchaseCsId");
                OnPurchaseCsIdChanged();
            }
        }
        private Nullable<global::System.Int64> _PurchaseCsId;
        partial void OnPurchaseCsIdChanging(Nullable<global::System.Int64> value);
        partial void OnPurchaseCsIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PurchaseCsName
        {
            get
            {
                return _PurchaseCsName;
            }
            set
            {
                OnPurchaseCsNameChanging(value);
                ReportPropertyChanging("PurchaseCsName");
                // The true argument marks the string as nullable, so null is accepted and stored.
                // A non-null string is kept as given, with no trimming or length check on this
                // path.
                _PurchaseCsName = StructuralObject.SetValidValue(value, true, "PurchaseCsName");
                ReportPropertyChanged("PurchaseCsName");
                OnPurchaseCsNameChanged();
            }
        }
        private global::System.String _PurchaseCsName;
        partial void OnPurchaseCsNameChanging(global::System.String value);
        partial void OnPurchaseCsNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordUniqueId
        {
            get
            {
                return _RecordUniqueId;
            }
            set
            {
                // RecordUniqueId is not part of the entity key, so unlike UniqueId it can be
                // rewritten on a tracked entity, and it has no equality guard.
                OnRecordUniqueIdChanging(value);
                ReportPropertyChanging("RecordUniqueId");
                _RecordUniqueId = StructuralObject.SetValidValue(value, "RecordUniqueId");
                ReportPropertyChanged("RecordUniqueId");
                OnRecordUniqueIdChanged();
            }
        }
        private global::System.Guid _RecordUniqueId;
        partial void OnRecordUniqueIdChanging(global::System.Guid value);
        partial void OnRecordUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal RefundAmount
        {
            get
            {
                return _RefundAmount;
            }
            set
            {
                OnRefundAmountChanging(value);
                ReportPropertyChanging("RefundAmount");
                // RefundAmount is required by the factory and is never compared with
                // CustomerOrderAmount, so a refund larger than the order amount is accepted here.
                _RefundAmount = StructuralObject.SetValidValue(value, "RefundAmount");
                ReportPropertyChanged("RefundAmount");
                OnRefundAmountChanged();
            }
        }
        private global::System.Decimal _RefundAmount;
        partial void OnRefundAmountChanging(global::System.Decimal value);
        partial void OnRefundAmountChanged();

        #endregion

    }
}
