/*
 * Represents a single settlement record for a stock-out box as a change-tracked Entity Framework
 * entity, keyed by a Guid. It holds required cost, profit and creation-time values, plus optional
 * fee, remark, settler-name and settlement-time values. Every setter runs the same sequence: a
 * partial "changing" hook, a report to the inherited change tracker, storage through
 * SetValidValue, a second report, then a partial "changed" hook. The factory takes exactly the
 * members whose column forbids null, so a new instance is complete for those columns, while the
 * optional ones stay null until assigned.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="StockOutBoxes2Settlements")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class StockOutBoxes2Settlements : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new StockOutBoxes2Settlements object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerCost">Initial value of the CustomerCost property.</param>
        /// <param name="profitAmount">Initial value of the ProfitAmount property.</param>
        /// <param name="settlementCost">Initial value of the SettlementCost property.</param>
        public static StockOutBoxes2Settlements CreateStockOutBoxes2Settlements(global::System.Guid uniqueId, global::System.DateTime createdOn, global::System.Decimal customerCost, global::System.Decimal profitAmount, global::System.Decimal settlementCost)
        {
            // The factory uses the property setters, so every tracker report and hook fires for
            // each initial value, in the order the parameters are listed.
            StockOutBoxes2Settlements stockOutBoxes2Settlements = new StockOutBoxes2Settlements();
            // The key is set first. Its setter skips all reports when the value is unchanged,
            // unlike the other members set after it.
            stockOutBoxes2Settlements.UniqueId = uniqueId;
            stockOutBoxes2Settlements.CreatedOn = createdOn;
            stockOutBoxes2Settlements.CustomerCost = customerCost;
            stockOutBoxes2Settlements.ProfitAmount = profitAmount;
            stockOutBoxes2Settlements.SettlementCost = settlementCost;
            return stockOutBoxes2Settlements;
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
                // The guard applies only to the key. A different Guid on an entity its context
                // already tracks is rejected by ReportPropertyChanging, because key members cannot
                // be modified.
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
        /// <summary>
        /// Partial hooks: OnUniqueIdChanging receives the incoming value before anything is stored,
        /// so an implementation can inspect it or throw to stop the assignment.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // Non-key setters have no equality check, so assigning the same serial number
                // again still raises both reports and both hooks.
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
                // The true flag marks the column as nullable, so null is accepted and stored as
                // is.
                _BoxSerialNo = StructuralObject.SetValidValue(value, true, "BoxSerialNo");
                ReportPropertyChanged("BoxSerialNo");
                OnBoxSerialNoChanged();
            }
        }
        private global::System.String _BoxSerialNo;
        partial void OnBoxSerialNoChanging(global::System.String value);
        partial void OnBoxSerialNoChanged();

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
                // The changing hook runs before the tracker report, so if a hook throws, the
                // tracker records nothing and the field keeps its old value.
                OnCreatedOnChanging(value);
                ReportPropertyChanging("CreatedOn");
                // Date-time and decimal members pass only the value and property name to
                // SetValidValue; no nullability flag is given for non-string types.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal CustomerCost
        {
            get
            {
                return _CustomerCost;
            }
            set
            {
                OnCustomerCostChanging(value);
                ReportPropertyChanging("CustomerCost");
                // CustomerCost is a non-nullable decimal, so the factory must supply it, and it
                // can never be cleared to null afterwards.
                _CustomerCost = StructuralObject.SetValidValue(value, "CustomerCost");
                ReportPropertyChanged("CustomerCost");
                OnCustomerCostChanged();
            }
        }
        private global::System.Decimal _CustomerCost;
        partial void OnCustomerCostChanging(global::System.Decimal value);
        partial void OnCustomerCostChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FeeAmount
        {
            get
            {
                // FeeAmount is nullable and left out of the factory, so it reads null on a new
                // instance until it is assigned.
                return _FeeAmount;
            }
            set
            {
                OnFeeAmountChanging(value);
                ReportPropertyChanging("FeeAmount");
                // The Nullable<decimal> overload of SetValidValue is used here, so assigning null
                // clears the fee.
                _FeeAmount = StructuralObject.SetValidValue(value, "FeeAmount");
                ReportPropertyChanged("FeeAmount");
                OnFeeAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _FeeAmount;
        partial void OnFeeAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnFeeAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FeeRate
        {
            get
            {
                return _FeeRate;
            }
            set
            {
                OnFeeRateChanging(value);
                ReportPropertyChanging("FeeRate");
                // FeeRate is stored independently of FeeAmount; nothing in this class keeps the
                // two consistent, so callers that set one must handle the other.
                _FeeRate = StructuralObject.SetValidValue(value, "FeeRate");
                ReportPropertyChanged("FeeRate");
                OnFeeRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _FeeRate;
        partial void OnFeeRateChanging(Nullable<global::System.Decimal> value);
        partial void OnFeeRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ProfitAmount
        {
            get
            {
                return _ProfitAmount;
            }
            set
            {
                OnProfitAmountChanging(value);
                ReportPropertyChanging("ProfitAmount");
                // ProfitAmount is stored exactly as given; this class does not derive it from
                // CustomerCost or SettlementCost.
                _ProfitAmount = StructuralObject.SetValidValue(value, "ProfitAmount");
                ReportPropertyChanged("ProfitAmount");
                OnProfitAmountChanged();
            }
        }
        private global::System.Decimal _ProfitAmount;
        partial void OnProfitAmountChanging(global::System.Decimal value);
        partial void OnProfitAmountChanged();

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
                // Remark is a nullable text column, so the true flag allows it to be cleared to
                // null.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SettlementByName
        {
            get
            {
                return _SettlementByName;
            }
            set
            {
                OnSettlementByNameChanging(value);
                ReportPropertyChanging("SettlementByName");
                // SettlementByName is optional text, separate from any key, and accepts null the
                // same way.
                _SettlementByName = StructuralObject.SetValidValue(value, true, "SettlementByName");
                ReportPropertyChanged("SettlementByName");
                OnSettlementByNameChanged();
            }
        }
        private global::System.String _SettlementByName;
        partial void OnSettlementByNameChanging(global::System.String value);
        partial void OnSettlementByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal SettlementCost
        {
            get
            {
                return _SettlementCost;
            }
            set
            {
                // Each required amount follows the same hook-report-store-report-hook order, so
                // code that listens for PropertyChanged always sees the stored value.
                OnSettlementCostChanging(value);
                ReportPropertyChanging("SettlementCost");
                // SettlementCost is a required decimal with no default other than the one the
                // factory assigns.
                _SettlementCost = StructuralObject.SetValidValue(value, "SettlementCost");
                ReportPropertyChanged("SettlementCost");
                OnSettlementCostChanged();
            }
        }
        private global::System.Decimal _SettlementCost;
        partial void OnSettlementCostChanging(global::System.Decimal value);
        partial void OnSettlementCostChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SettlementOn
        {
            get
            {
                return _SettlementOn;
            }
            set
            {
                OnSettlementOnChanging(value);
                ReportPropertyChanging("SettlementOn");
                // SettlementOn is nullable and is not set by the factory, so a record created with
                // only the required values has no settlement time yet.
                _SettlementOn = StructuralObject.SetValidValue(value, "SettlementOn");
                ReportPropertyChanged("SettlementOn");
                OnSettlementOnChanged();
            }
        }
        /// <summary>
        /// These backing fields are read directly by the getters, so writing a field directly would
        /// skip the tracker and the context would not see the change.
        /// </summary>
        private Nullable<global::System.DateTime> _SettlementOn;
        partial void OnSettlementOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSettlementOnChanged();

        #endregion

    }
}
