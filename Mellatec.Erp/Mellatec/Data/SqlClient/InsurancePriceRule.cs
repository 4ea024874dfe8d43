/*
 * Represents one row of the InsurancePriceRule entity set as a change-tracked Entity Framework
 * object. It holds a byte key, a required byte TypeId, an optional currency code and four optional
 * decimal amounts. CreateInsurancePriceRule sets the two required bytes and leaves every other
 * member null. Each setter calls an optional partial Changing hook, then ReportPropertyChanging,
 * then stores the value through StructuralObject.SetValidValue, then calls ReportPropertyChanged
 * and the Changed hook. As a result, the object context and any PropertyChanged listeners see
 * every write.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="InsurancePriceRule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class InsurancePriceRule : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new InsurancePriceRule object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="typeId">Initial value of the TypeId property.</param>
        public static InsurancePriceRule CreateInsurancePriceRule(global::System.Byte id, global::System.Byte typeId)
        {
            // The decimal and string members are nullable, so they are not parameters here;
            // CreateInsurancePriceRule(1, 2) gives ID 1, TypeId 2, and null for CurrencyCode,
            // EndAmount, FixedPrice, FixedRate and StartAmount.
            InsurancePriceRule insurancePriceRule = new InsurancePriceRule();
            insurancePriceRule.ID = id;
            insurancePriceRule.TypeId = typeId;
            return insurancePriceRule;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only a differing key reaches the tracker, so writing the same ID again does
                // nothing rather than becoming a key change that Entity Framework can reject on an
                // attached entity.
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
        /// The getter reads this field directly, while writes in this class go through the ID
        /// setter, so the tracker hears of them.
        /// </summary>
        private global::System.Byte _ID;
        partial void OnIDChanging(global::System.Byte value);
        partial void OnIDChanged();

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
                // Passing true lets a null currency code through SetValidValue; with false it
                // would throw for null.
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
        public Nullable<global::System.Decimal> EndAmount
        {
            get
            {
                return _EndAmount;
            }
            set
            {
                OnEndAmountChanging(value);
                ReportPropertyChanging("EndAmount");
                // For nullable decimals SetValidValue takes no nullability flag and accepts null,
                // so assigning null stores no end amount.
                _EndAmount = StructuralObject.SetValidValue(value, "EndAmount");
                ReportPropertyChanged("EndAmount");
                OnEndAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _EndAmount;
        partial void OnEndAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnEndAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FixedPrice
        {
            get
            {
                return _FixedPrice;
            }
            set
            {
                // Each write raises notifications even when the value is unchanged, because,
                // unlike the ID setter, this setter has no equality check; setting FixedPrice to
                // 10 twice reports two changes.
                OnFixedPriceChanging(value);
                ReportPropertyChanging("FixedPrice");
                _FixedPrice = StructuralObject.SetValidValue(value, "FixedPrice");
                ReportPropertyChanged("FixedPrice");
                OnFixedPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _FixedPrice;
        partial void OnFixedPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnFixedPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FixedRate
        {
            get
            {
                return _FixedRate;
            }
            set
            {
                // FixedRate is stored independently; nothing in these setters checks it against
                // FixedPrice, so both, either or neither may be set.
                OnFixedRateChanging(value);
                ReportPropertyChanging("FixedRate");
                _FixedRate = StructuralObject.SetValidValue(value, "FixedRate");
                ReportPropertyChanged("FixedRate");
                OnFixedRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _FixedRate;
        partial void OnFixedRateChanging(Nullable<global::System.Decimal> value);
        partial void OnFixedRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> StartAmount
        {
            get
            {
                return _StartAmount;
            }
            set
            {
                // StartAmount and EndAmount are stored separately and no setter here compares
                // them, so a StartAmount above EndAmount is accepted as given.
                OnStartAmountChanging(value);
                ReportPropertyChanging("StartAmount");
                _StartAmount = StructuralObject.SetValidValue(value, "StartAmount");
                ReportPropertyChanged("StartAmount");
                OnStartAmountChanged();
            }
        }
        private Nullable<global::System.Decimal> _StartAmount;
        partial void OnStartAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnStartAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TypeId
        {
            get
            {
                return _TypeId;
            }
            set
            {
                // TypeId is non-nullable and gets a value only from the factory parameter, so a
                // rule built with new instead of the factory keeps TypeId at 0 until it is
                // assigned.
                OnTypeIdChanging(value);
                ReportPropertyChanging("TypeId");
                _TypeId = StructuralObject.SetValidValue(value, "TypeId");
                ReportPropertyChanged("TypeId");
                OnTypeIdChanged();
            }
        }
        private global::System.Byte _TypeId;
        partial void OnTypeIdChanging(global::System.Byte value);
        partial void OnTypeIdChanged();

        #endregion

    }
}
