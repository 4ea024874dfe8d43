/*
 * Stores one synced order record as an Entity Framework entity keyed by a Guid UniqueId. It holds
 * Amount and Freight as decimals, OutTradeSN and AlipayNo strings, the Express* strings, Status
 * text and two optional timestamps. CreateSyncAliOrderRecord sets the key, both decimals,
 * OutTradeSN, Status and ExpressNo through their setters. Every setter runs the partial Changing
 * hook, ReportPropertyChanging on the EntityObject base, StructuralObject.SetValidValue,
 * ReportPropertyChanged and the partial Changed hook, so the base can capture the old value and
 * flag the column as modified. OutTradeSN and Status are the only strings that reject null, and
 * the key setter is the only one that ignores unchanged values.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="SyncAliOrderRecord")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class SyncAliOrderRecord : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new SyncAliOrderRecord object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="amount">Initial value of the Amount property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="freight">Initial value of the Freight property.</param>
        /// <param name="outTradeSN">Initial value of the OutTradeSN property.</param>
        /// <param name="status">Initial value of the Status property.</param>
        public static SyncAliOrderRecord CreateSyncAliOrderRecord(global::System.Guid uniqueId, global::System.Decimal amount, global::System.String expressNo, global::System.Decimal freight, global::System.String outTradeSN, global::System.String status)
        {
            // Setters run in argument order. A null outTradeSN throws ConstraintException after
            // UniqueId, Amount, ExpressNo and Freight are already set, and the half-built object
            // is lost with the exception.
            SyncAliOrderRecord syncAliOrderRecord = new SyncAliOrderRecord();
            syncAliOrderRecord.UniqueId = uniqueId;
            syncAliOrderRecord.Amount = amount;
            // ExpressNo is a factory parameter but is nullable in the model, so passing null here
            // succeeds and leaves the column null.
            syncAliOrderRecord.ExpressNo = expressNo;
            syncAliOrderRecord.Freight = freight;
            syncAliOrderRecord.OutTradeSN = outTradeSN;
            syncAliOrderRecord.Status = status;
            return syncAliOrderRecord;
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
                // Equal Guids skip every hook and report, so only a different key reaches the
                // change tracker.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    // Reporting before the store lets the base keep the old key. Reporting after
                    // it marks the column changed and raises PropertyChanged.
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        private global::System.Guid _UniqueId;
        /// <summary>
        /// These are partial declarations with no body here. When no other part of the class
        /// implements them, C# removes the calls and the evaluation of their arguments from the
        /// setter.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AlipayNo
        {
            get
            {
                return _AlipayNo;
            }
            set
            {
                OnAlipayNoChanging(value);
                ReportPropertyChanging("AlipayNo");
                // The true flag allows null. AlipayNo is not a factory parameter, so it stays null
                // until assigned.
                _AlipayNo = StructuralObject.SetValidValue(value, true, "AlipayNo");
                ReportPropertyChanged("AlipayNo");
                OnAlipayNoChanged();
            }
        }
        private global::System.String _AlipayNo;
        partial void OnAlipayNoChanging(global::System.String value);
        partial void OnAlipayNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Amount
        {
            get
            {
                return _Amount;
            }
            set
            {
                // Amount is a non-nullable value type, so it cannot hold null, and its
                // SetValidValue call takes no nullability flag.
                OnAmountChanging(value);
                ReportPropertyChanging("Amount");
                // Decimals pass through SetValidValue unchanged. No sign or scale check is made,
                // so any decimal, including a negative one, is stored as given.
                _Amount = StructuralObject.SetValidValue(value, "Amount");
                ReportPropertyChanged("Amount");
                OnAmountChanged();
            }
        }
        private global::System.Decimal _Amount;
        partial void OnAmountChanging(global::System.Decimal value);
        partial void OnAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpressCompany
        {
            get
            {
                return _ExpressCompany;
            }
            set
            {
                OnExpressCompanyChanging(value);
                ReportPropertyChanging("ExpressCompany");
                // ExpressCompany, like ExpressMsg, is optional and not a factory parameter, so
                // both start as null.
                _ExpressCompany = StructuralObject.SetValidValue(value, true, "ExpressCompany");
                ReportPropertyChanged("ExpressCompany");
                OnExpressCompanyChanged();
            }
        }
        private global::System.String _ExpressCompany;
        partial void OnExpressCompanyChanging(global::System.String value);
        partial void OnExpressCompanyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpressMsg
        {
            get
            {
                return _ExpressMsg;
            }
            set
            {
                OnExpressMsgChanging(value);
                ReportPropertyChanging("ExpressMsg");
                _ExpressMsg = StructuralObject.SetValidValue(value, true, "ExpressMsg");
                ReportPropertyChanged("ExpressMsg");
                OnExpressMsgChanged();
            }
        }
        private global::System.String _ExpressMsg;
        partial void OnExpressMsgChanging(global::System.String value);
        partial void OnExpressMsgChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ExpressNo
        {
            get
            {
                return _ExpressNo;
            }
            set
            {
                OnExpressNoChanging(value);
                ReportPropertyChanging("ExpressNo");
                // ExpressNo uses the same nullable flag as the other optional strings, which is
                // why a null from the factory is accepted.
                _ExpressNo = StructuralObject.SetValidValue(value, true, "ExpressNo");
                ReportPropertyChanged("ExpressNo");
                OnExpressNoChanged();
            }
        }
        private global::System.String _ExpressNo;
        partial void OnExpressNoChanging(global::System.String value);
        partial void OnExpressNoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal Freight
        {
            get
            {
                return _Freight;
            }
            set
            {
                OnFreightChanging(value);
                ReportPropertyChanging("Freight");
                // Freight is stored separately from Amount; nothing here adds one to the other or
                // checks how they relate.
                _Freight = StructuralObject.SetValidValue(value, "Freight");
                ReportPropertyChanged("Freight");
                OnFreightChanged();
            }
        }
        private global::System.Decimal _Freight;
        partial void OnFreightChanging(global::System.Decimal value);
        partial void OnFreightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> LastSyncOn
        {
            get
            {
                return _LastSyncOn;
            }
            set
            {
                OnLastSyncOnChanging(value);
                ReportPropertyChanging("LastSyncOn");
                // LastSyncOn starts as null. Setting it again to the same moment still reports a
                // modification, because only the key setter compares values.
                _LastSyncOn = StructuralObject.SetValidValue(value, "LastSyncOn");
                ReportPropertyChanged("LastSyncOn");
                OnLastSyncOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _LastSyncOn;
        partial void OnLastSyncOnChanging(Nullable<global::System.DateTime> value);
        partial void OnLastSyncOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String OutTradeSN
        {
            get
            {
                return _OutTradeSN;
            }
            set
            {
                OnOutTradeSNChanging(value);
                ReportPropertyChanging("OutTradeSN");
                // The false flag makes null invalid, so SetValidValue throws ConstraintException
                // naming OutTradeSN. Because the throw comes after ReportPropertyChanging,
                // ReportPropertyChanged and the Changed hook never run, and _OutTradeSN keeps its
                // old value.
                _OutTradeSN = StructuralObject.SetValidValue(value, false, "OutTradeSN");
                ReportPropertyChanged("OutTradeSN");
                OnOutTradeSNChanged();
            }
        }
        private global::System.String _OutTradeSN;
        partial void OnOutTradeSNChanging(global::System.String value);
        partial void OnOutTradeSNChanged();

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
                // PaymentOn is independent of LastSyncOn. Either may be null, and no ordering
                // between them is enforced.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is also non-nullable, so a null assignment throws before the field
                // changes. Any non-null text is accepted, with no check against a fixed set of
                // statuses.
                _Status = StructuralObject.SetValidValue(value, false, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private global::System.String _Status;
        partial void OnStatusChanging(global::System.String value);
        partial void OnStatusChanged();

        #endregion

    }
}
