/*
 * Holds one finance line for a package item as an Entity Framework EntityObject. It links a
 * package id and an express number to a business type, a fee item and a fee rate, with optional
 * credit and debit amounts, currency code, goods amount and operation time. The factory fills the
 * required columns plus FeeRate through their setters, while Credit, Debit, CurrencyCode,
 * GoodAmount and OperationTime stay null until assigned. Every setter follows the same order:
 * partial Changing hook, change-tracker notification, SetValidValue, changed notification, then
 * partial Changed hook. ID is the entity key, and its setter is the only one that ignores an
 * unchanged value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="PackageItem2FinanceDetails")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PackageItem2FinanceDetails : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new PackageItem2FinanceDetails object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="businessTypeId">Initial value of the BusinessTypeId property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="feeItem">Initial value of the FeeItem property.</param>
        /// <param name="feeRate">Initial value of the FeeRate property.</param>
        /// <param name="packageId">Initial value of the PackageId property.</param>
        public static PackageItem2FinanceDetails CreatePackageItem2FinanceDetails(global::System.Guid id, global::System.Byte businessTypeId, global::System.String expressNo, global::System.Byte feeItem, global::System.Int32 feeRate, global::System.Guid packageId)
        {
            // The factory assigns through setters, so a null expressNo throws a
            // ConstraintException from SetValidValue, and no object is returned.
            PackageItem2FinanceDetails packageItem2FinanceDetails = new PackageItem2FinanceDetails();
            packageItem2FinanceDetails.ID = id;
            packageItem2FinanceDetails.BusinessTypeId = businessTypeId;
            packageItem2FinanceDetails.ExpressNo = expressNo;
            packageItem2FinanceDetails.FeeItem = feeItem;
            // The parameter is a plain Int32, but FeeRate is Nullable<Int32>. The value converts
            // implicitly, so the factory always stores a number, and FeeRate becomes null only
            // through a later assignment.
            packageItem2FinanceDetails.FeeRate = feeRate;
            packageItem2FinanceDetails.PackageId = packageId;
            return packageItem2FinanceDetails;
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
                // Writing back the current ID is a no-op with no events. This keeps a same-value
                // assignment from being reported as a key change on a tracked entity.
                if (_ID != value)
                {
                    // The Changing hook sees the old _ID and the proposed value before the tracker
                    // or any listener learns of the change.
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value, "ID");
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is written only by the setter above, so every change to the key
        /// passes through the guard.
        /// </summary>
        private global::System.Guid _ID;
        partial void OnIDChanging(global::System.Guid value);
        partial void OnIDChanged();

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
                // BusinessTypeId is a Byte, which limits it to 0–255. It is required and stored
                // without further checks.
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
                // Credit and Debit are independent nullable decimals. Neither setter reads the
                // other, so a row may hold both, one or neither.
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
                // Like Credit, Debit stores null as no amount and any decimal as given, with no
                // sign or scale check here.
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
                // Passing true makes CurrencyCode nullable. Nothing here requires a currency when
                // Credit, Debit or GoodAmount holds a value.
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
                // Passing false makes ExpressNo required. Null throws after ReportPropertyChanging
                // has already fired, and _ExpressNo keeps its previous value.
                _ExpressNo = StructuralObject.SetValidValue(value, false, "ExpressNo");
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
                // FeeItem is a required Byte in the 0–255 range, stored as passed.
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
        public Nullable<global::System.Int32> FeeRate
        {
            get
            {
                return _FeeRate;
            }
            set
            {
                OnFeeRateChanging(value);
                ReportPropertyChanging("FeeRate");
                // FeeRate is nullable here, even though the factory insists on a value, so a later
                // assignment of null is accepted.
                _FeeRate = StructuralObject.SetValidValue(value, "FeeRate");
                ReportPropertyChanged("FeeRate");
                OnFeeRateChanged();
            }
        }
        private Nullable<global::System.Int32> _FeeRate;
        partial void OnFeeRateChanging(Nullable<global::System.Int32> value);
        partial void OnFeeRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> GoodAmount
        {
            get
            {
                return _GoodAmount;
            }
            set
            {
                OnGoodAmountChanging(value);
                ReportPropertyChanging("GoodAmount");
                // GoodAmount is an optional decimal stored as given; no relation to Credit or
                // Debit is enforced.
                _GoodAmount = StructuralObject.SetValidValue(value, "GoodAmount");
                ReportPropertyChanged("GoodAmount");
                OnGoodAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _GoodAmount;
        partial void OnGoodAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnGoodAmountChanged();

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
                // OperationTime is an optional DateTime, and null means no time has been recorded.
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
        public global::System.Guid PackageId
        {
            get
            {
                return _PackageId;
            }
            set
            {
                OnPackageIdChanging(value);
                ReportPropertyChanging("PackageId");
                // PackageId is a required Guid but not the key, so every assignment raises
                // notifications, even when the value is unchanged.
                _PackageId = StructuralObject.SetValidValue(value, "PackageId");
                ReportPropertyChanged("PackageId");
                OnPackageIdChanged();
            }
        }
        private global::System.Guid _PackageId;
        partial void OnPackageIdChanging(global::System.Guid value);
        partial void OnPackageIdChanged();

        #endregion

    }
}
