/*
 * Maps a row, keyed by the Guid UniqueId, that ties a purchase order number and a
 * MallAgentAccounts number to optional OutTradeSn and OutPaySn strings. It also holds an optional
 * currency code, an optional purchase amount and an optional AmountDetails string. The factory
 * sets only the three non-nullable properties, UniqueId, MallAgentAccountsId and PurchaseOrderId,
 * each through its setter. All setters follow the same order: Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged, Changed hook, so change tracking
 * and property-change listeners see every write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PurchaseOrder2OutTrades")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PurchaseOrder2OutTrades : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PurchaseOrder2OutTrades object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="mallAgentAccountsId">Initial value of the MallAgentAccountsId property.</param>
        /// <param name="purchaseOrderId">Initial value of the PurchaseOrderId property.</param>
        public static PurchaseOrder2OutTrades CreatePurchaseOrder2OutTrades(global::System.Guid uniqueId, global::System.Int64 mallAgentAccountsId, global::System.Int64 purchaseOrderId)
        {
            // The five string and decimal properties are left null here. A caller that needs them
            // assigns them after creation, and each write raises its own notifications.
            PurchaseOrder2OutTrades purchaseOrder2OutTrades = new PurchaseOrder2OutTrades();
            purchaseOrder2OutTrades.UniqueId = uniqueId;
            purchaseOrder2OutTrades.MallAgentAccountsId = mallAgentAccountsId;
            purchaseOrder2OutTrades.PurchaseOrderId = purchaseOrderId;
            return purchaseOrder2OutTrades;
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
                // Guards only the key. ReportPropertyChanging on a key property of a tracked
                // entity can throw whatever the value, so the check keeps a same-value write from
                // reaching it.
                if (_UniqueId != value)
                {
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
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
        public global::System.String AmountDetails
        {
            get
            {
                return _AmountDetails;
            }
            set
            {
                // The partial hooks bracket the write: the Changing hook receives the incoming
                // value while the field still holds the old one, and the Changed hook runs after
                // the notification. A call to a partial method with no implementation is removed
                // entirely.
                OnAmountDetailsChanging(value);
                ReportPropertyChanging("AmountDetails");
                // AmountDetails is stored as an opaque string with no parsing or format check on
                // this path, and the true argument lets null through.
                _AmountDetails = StructuralObject.SetValidValue(value, true, "AmountDetails");
                ReportPropertyChanged("AmountDetails");
                OnAmountDetailsChanged();
            }
        }
        private global::System.String _AmountDetails;
        partial void OnAmountDetailsChanging(global::System.String value);
        partial void OnAmountDetailsChanged();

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
                // CurrencyCode is not checked against any list or length, so any string or null is
                // kept. No code here ties it to PurchaseAmount.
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
        public global::System.Int64 MallAgentAccountsId
        {
            get
            {
                return _MallAgentAccountsId;
            }
            set
            {
                // MallAgentAccountsId is required and set by the factory. Being non-key, it has no
                // equality guard and can change on a tracked entity.
                OnMallAgentAccountsIdChanging(value);
                ReportPropertyChanging("MallAgentAccountsId");
                _MallAgentAccountsId = StructuralObject.SetValidValue(value, "MallAgentAccountsId");
                ReportPropertyChanged("MallAgentAccountsId");
                OnMallAgentAccountsIdChanged();
            }
        }
        private global::System.Int64 _MallAgentAccountsId;
        partial void OnMallAgentAccountsIdChanging(global::System.Int64 value);
        partial void OnMallAgentAccountsIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutPaySn
        {
            get
            {
                return _OutPaySn;
            }
            set
            {
                OnOutPaySnChanging(value);
                ReportPropertyChanging("OutPaySn");
                // OutPaySn and OutTradeSn are separate nullable strings. Setting one leaves the
                // other untouched, and neither is checked for uniqueness here.
                _OutPaySn = StructuralObject.SetValidValue(value, true, "OutPaySn");
                ReportPropertyChanged("OutPaySn");
                OnOutPaySnChanged();
            }
        }
        private global::System.String _OutPaySn;
        partial void OnOutPaySnChanging(global::System.String value);
        partial void OnOutPaySnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OutTradeSn
        {
            get
            {
                return _OutTradeSn;
            }
            set
            {
                OnOutTradeSnChanging(value);
                ReportPropertyChanging("OutTradeSn");
                // As with OutPaySn, the value is stored as given; a write of the current value
                // still runs both hooks and both notifications.
                _OutTradeSn = StructuralObject.SetValidValue(value, true, "OutTradeSn");
                ReportPropertyChanged("OutTradeSn");
                OnOutTradeSnChanged();
            }
        }
        private global::System.String _OutTradeSn;
        partial void OnOutTradeSnChanging(global::System.String value);
        partial void OnOutTradeSnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PurchaseAmount
        {
            get
            {
                return _PurchaseAmount;
            }
            set
            {
                OnPurchaseAmountChanging(value);
                ReportPropertyChanging("PurchaseAmount");
                // A null PurchaseAmount is valid and distinct from zero; the nullable overload
                // stores either one unchanged.
                _PurchaseAmount = StructuralObject.SetValidValue(value, "PurchaseAmount");
                ReportPropertyChanged("PurchaseAmount");
                OnPurchaseAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _PurchaseAmount;
        partial void OnPurchaseAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnPurchaseAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 PurchaseOrderId
        {
            get
            {
                return _PurchaseOrderId;
            }
            set
            {
                OnPurchaseOrderIdChanging(value);
                ReportPropertyChanging("PurchaseOrderId");
                // PurchaseOrderId is required and supplied by the factory. Any Int64, including a
                // negative number, is stored without a check.
                _PurchaseOrderId = StructuralObject.SetValidValue(value, "PurchaseOrderId");
                ReportPropertyChanged("PurchaseOrderId");
                OnPurchaseOrderIdChanged();
            }
        }
        private global::System.Int64 _PurchaseOrderId;
        partial void OnPurchaseOrderIdChanging(global::System.Int64 value);
        partial void OnPurchaseOrderIdChanged();

        #endregion

    }
}
