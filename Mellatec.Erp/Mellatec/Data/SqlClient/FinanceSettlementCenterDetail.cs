/*
 * Holds one line of a settlement as an Entity Framework EntityObject keyed by its own Guid. It
 * refers to a parent through the SettlementId Guid and is classified by the byte FeeItem. Amounts
 * sit in separate nullable Debit and Credit decimals with an optional CurrencyCode and
 * OperationTime, so a line may carry either amount, both or neither. The factory sets only the
 * three required columns. All setters follow the order changing hook, tracker, validated store,
 * tracker, changed hook, and only the ID setter drops unchanged writes.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="FinanceSettlementCenterDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class FinanceSettlementCenterDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new FinanceSettlementCenterDetail object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="feeItem">Initial value of the FeeItem property.</param>
        /// <param name="settlementId">Initial value of the SettlementId property.</param>
        public static FinanceSettlementCenterDetail CreateFinanceSettlementCenterDetail(global::System.Guid id, global::System.Byte feeItem, global::System.Guid settlementId)
        {
            // Debit, Credit, CurrencyCode and OperationTime stay null on the returned line. For
            // example, CreateFinanceSettlementCenterDetail(id, 2, parentId) yields FeeItem 2,
            // SettlementId parentId and no amounts.
            FinanceSettlementCenterDetail financeSettlementCenterDetail = new FinanceSettlementCenterDetail();
            financeSettlementCenterDetail.ID = id;
            financeSettlementCenterDetail.FeeItem = feeItem;
            financeSettlementCenterDetail.SettlementId = settlementId;
            return financeSettlementCenterDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // An equal key short-circuits the setter. A different key on a tracked line is
                // refused in ReportPropertyChanging, since Entity Framework keeps key values fixed
                // once the entity is attached.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// The backing field for the key; assigning it directly skips the equality check, both
        /// hooks and the tracker.
        /// </summary>
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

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
                // Null and zero stay distinct: null stays null and 0m stays 0m. This setter checks
                // neither sign nor scale, so a negative credit is kept as given.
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
                // CurrencyCode is a nullable string with no length or format check in this setter,
                // so null, empty or any other text is accepted.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Debit
        {
            get
            {
                return _Debit;
            }
            set
            {
                OnDebitChanging(value);
                ReportPropertyChanging("Debit");
                // Debit is independent of Credit. Setting one neither clears nor adjusts the
                // other, so a line with both amounts filled is accepted here.
                _Debit = StructuralObject.SetValidValue(value, "Debit");
                ReportPropertyChanged("Debit");
                OnDebitChanged();
            }
        }
        private Nullable<global::System.Decimal> _Debit;
        partial void OnDebitChanging(Nullable<global::System.Decimal> value);
        partial void OnDebitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte FeeItem
        {
            get
            {
                return _FeeItem;
            }
            set
            {
                OnFeeItemChanging(value);
                ReportPropertyChanging("FeeItem");
                // FeeItem is byte-valued, so it ranges from 0 to 255. The factory requires it, so
                // every new line has a fee item even when that value is 0.
                _FeeItem = StructuralObject.SetValidValue(value, "FeeItem");
                ReportPropertyChanged("FeeItem");
                OnFeeItemChanged();
            }
        }
        private global::System.Byte _FeeItem;
        partial void OnFeeItemChanging(global::System.Byte value);
        partial void OnFeeItemChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> OperationTime
        {
            get
            {
                return _OperationTime;
            }
            set
            {
                OnOperationTimeChanging(value);
                ReportPropertyChanging("OperationTime");
                // This is the nullable DateTime overload: null is valid, clears the time, and is
                // the starting value for factory-built lines.
                _OperationTime = StructuralObject.SetValidValue(value, "OperationTime");
                ReportPropertyChanged("OperationTime");
                OnOperationTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _OperationTime;
        partial void OnOperationTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnOperationTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid SettlementId
        {
            get
            {
                return _SettlementId;
            }
            set
            {
                OnSettlementIdChanging(value);
                ReportPropertyChanging("SettlementId");
                // Only a Guid is stored here, with no existence check. A SettlementId that matches
                // no FinanceSettlementCenter is not caught by this setter.
                _SettlementId = StructuralObject.SetValidValue(value, "SettlementId");
                ReportPropertyChanged("SettlementId");
                OnSettlementIdChanged();
            }
        }
        private global::System.Guid _SettlementId;
        partial void OnSettlementIdChanging(global::System.Guid value);
        partial void OnSettlementIdChanged();

        #endregion

    }
}
