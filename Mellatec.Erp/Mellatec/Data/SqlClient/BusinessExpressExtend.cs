/*
 * Maps one row of the BusinessExpressExtend entity in the PelbeRex_DevelopeModel model onto a
 * change-tracked Entity Framework object with billing, COD, pickup, rate and vehicle columns tied
 * to ExpressId. CreateBusinessExpressExtend builds a detached instance from the required values by
 * calling the property setters. Every setter runs the same sequence: partial Changing hook,
 * ReportPropertyChanging, SetValidValue, store in the backing field, ReportPropertyChanged,
 * partial Changed hook. UniqueId is the entity key and the only property whose setter skips equal
 * values. The nullable columns start out null and are filled by assigning their properties
 * afterwards.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="BusinessExpressExtend")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class BusinessExpressExtend : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new BusinessExpressExtend object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="billingMethod">Initial value of the BillingMethod property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="expressId">Initial value of the ExpressId property.</param>
        /// <param name="isCodFreightDeduction">Initial value of the IsCodFreightDeduction property.</param>
        /// <param name="isDeliverGoods">Initial value of the IsDeliverGoods property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static BusinessExpressExtend CreateBusinessExpressExtend(global::System.Guid uniqueId, global::System.Byte billingMethod, global::System.String createdByName, global::System.DateTime createdOn, global::System.Guid expressId, global::System.Boolean isCodFreightDeduction, global::System.Boolean isDeliverGoods, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // The parameters cover the non-nullable columns plus ModifiedByName. CodAmount,
            // CodCurrencyCode, Destination, both pickup times, FeeRate, LicensePlate,
            // PickupMethodId, Rate, TranToolId and VehicleModelId stay null until assigned, and
            // IsSpecial stays false. For example, CreateBusinessExpressExtend(id, 1, "a", now,
            // expressId, false, true, null, now) yields an object whose ModifiedByName and
            // CodAmount are both null.
            BusinessExpressExtend businessExpressExtend = new BusinessExpressExtend();
            businessExpressExtend.UniqueId = uniqueId;
            businessExpressExtend.BillingMethod = billingMethod;
            // A null createdByName makes the CreatedByName setter throw, so the factory fails
            // before returning an object.
            businessExpressExtend.CreatedByName = createdByName;
            businessExpressExtend.CreatedOn = createdOn;
            businessExpressExtend.ExpressId = expressId;
            businessExpressExtend.IsCodFreightDeduction = isCodFreightDeduction;
            businessExpressExtend.IsDeliverGoods = isDeliverGoods;
            // modifiedByName may be null because ModifiedByName is declared nullable, even though
            // the factory requires the argument.
            businessExpressExtend.ModifiedByName = modifiedByName;
            businessExpressExtend.ModifiedOn = modifiedOn;
            // The returned object is not attached to any context, so it has to be added to one
            // before its values can be saved.
            return businessExpressExtend;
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
                // Assigning the key its current value is ignored: no hooks run and no change is
                // reported. The tracker refuses modifications to the key of an entity it already
                // tracks, so only a genuinely different value goes on to report a key change.
                if (_UniqueId != value)
                {
                    // The Changing hook runs while _UniqueId still holds the old key, so an
                    // implementation can compare the old and new values. The Changed hook runs
                    // after the new key is stored and reported.
                    OnUniqueIdChanging(value);
                    ReportPropertyChanging("UniqueId");
                    _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                    ReportPropertyChanged("UniqueId");
                    OnUniqueIdChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly bypasses the hooks and both change notifications, so the
        /// change would not be recorded for saving.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// If no other part of this partial class implements these hooks, every call to them is
        /// removed.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte BillingMethod
        {
            get
            {
                return _BillingMethod;
            }
            set
            {
                // Neither this setter nor any other non-key setter has an equality guard, so
                // assigning the same value still runs the hooks and reports the property as
                // changed.
                OnBillingMethodChanging(value);
                ReportPropertyChanging("BillingMethod");
                // Any byte from 0 to 255 is accepted. SetValidValue returns value types unchanged,
                // and nothing in this class restricts BillingMethod to particular codes.
                _BillingMethod = StructuralObject.SetValidValue(value, "BillingMethod");
                ReportPropertyChanged("BillingMethod");
                OnBillingMethodChanged();
            }
        }
        private global::System.Byte _BillingMethod;
        partial void OnBillingMethodChanging(global::System.Byte value);
        partial void OnBillingMethodChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CodAmount
        {
            get
            {
                return _CodAmount;
            }
            set
            {
                OnCodAmountChanging(value);
                ReportPropertyChanging("CodAmount");
                // Null is a valid value. A non-null amount is stored as given, with no sign or
                // range check, and nothing here links it to CodCurrencyCode or
                // IsCodFreightDeduction.
                _CodAmount = StructuralObject.SetValidValue(value, "CodAmount");
                ReportPropertyChanged("CodAmount");
                OnCodAmountChanged();
            }
        }
        /// <summary>
        /// Starts null on a new object, so CodAmount reads null until it is assigned.
        /// </summary>
        private Nullable<global::System.Decimal> _CodAmount;
        partial void OnCodAmountChanging(Nullable<global::System.Decimal> value);
        partial void OnCodAmountChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CodCurrencyCode
        {
            get
            {
                return _CodCurrencyCode;
            }
            set
            {
                OnCodCurrencyCodeChanging(value);
                ReportPropertyChanging("CodCurrencyCode");
                // The true argument lets null through. SetValidValue does no length or format
                // check, so any string is stored, whether or not it is a currency code.
                _CodCurrencyCode = StructuralObject.SetValidValue(value, true, "CodCurrencyCode");
                ReportPropertyChanged("CodCurrencyCode");
                OnCodCurrencyCodeChanged();
            }
        }
        private global::System.String _CodCurrencyCode;
        partial void OnCodCurrencyCodeChanging(global::System.String value);
        partial void OnCodCurrencyCodeChanged();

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
                // The false argument makes SetValidValue throw a ConstraintException on null. By
                // the time it throws, the Changing hook and ReportPropertyChanging have already
                // run.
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
                // The DateTime is stored exactly as passed, including its Kind. Nothing here fills
                // it automatically, so the caller supplies the creation time.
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
        public global::System.String Destination
        {
            get
            {
                return _Destination;
            }
            set
            {
                OnDestinationChanging(value);
                ReportPropertyChanging("Destination");
                // Null clears the destination, and any other string is kept unchanged.
                _Destination = StructuralObject.SetValidValue(value, true, "Destination");
                ReportPropertyChanged("Destination");
                OnDestinationChanged();
            }
        }
        private global::System.String _Destination;
        partial void OnDestinationChanging(global::System.String value);
        partial void OnDestinationChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpectPickUpEndTime
        {
            get
            {
                return _ExpectPickUpEndTime;
            }
            set
            {
                OnExpectPickUpEndTimeChanging(value);
                ReportPropertyChanging("ExpectPickUpEndTime");
                // This value is stored independently of ExpectPickUpTime. No check keeps the end
                // at or after the start, so an end earlier than the start is accepted.
                _ExpectPickUpEndTime = StructuralObject.SetValidValue(value, "ExpectPickUpEndTime");
                ReportPropertyChanged("ExpectPickUpEndTime");
                OnExpectPickUpEndTimeChanged();
            }
        }
        /// <summary>
        /// Starts null on a new object, so ExpectPickUpEndTime reads null until it is assigned.
        /// </summary>
        private Nullable<global::System.DateTime> _ExpectPickUpEndTime;
        partial void OnExpectPickUpEndTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnExpectPickUpEndTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ExpectPickUpTime
        {
            get
            {
                return _ExpectPickUpTime;
            }
            set
            {
                OnExpectPickUpTimeChanging(value);
                ReportPropertyChanging("ExpectPickUpTime");
                // Null leaves the expected pickup time unset, and a non-null value is stored as
                // given.
                _ExpectPickUpTime = StructuralObject.SetValidValue(value, "ExpectPickUpTime");
                ReportPropertyChanged("ExpectPickUpTime");
                OnExpectPickUpTimeChanged();
            }
        }
        private Nullable<global::System.DateTime> _ExpectPickUpTime;
        partial void OnExpectPickUpTimeChanging(Nullable<global::System.DateTime> value);
        partial void OnExpectPickUpTimeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ExpressId
        {
            get
            {
                return _ExpressId;
            }
            set
            {
                OnExpressIdChanging(value);
                ReportPropertyChanging("ExpressId");
                // This is a required Guid with no navigation property in this class, so nothing
                // here checks that it matches an existing row. Guid.Empty is accepted.
                _ExpressId = StructuralObject.SetValidValue(value, "ExpressId");
                ReportPropertyChanged("ExpressId");
                OnExpressIdChanged();
            }
        }
        private global::System.Guid _ExpressId;
        partial void OnExpressIdChanging(global::System.Guid value);
        partial void OnExpressIdChanged();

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
                // FeeRate and Rate are separate nullable decimals. Neither setter reads the other,
                // so changing one never alters the other, and each accepts null, zero or a
                // negative value.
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
        public global::System.Boolean IsCodFreightDeduction
        {
            get
            {
                return _IsCodFreightDeduction;
            }
            set
            {
                OnIsCodFreightDeductionChanging(value);
                ReportPropertyChanging("IsCodFreightDeduction");
                // This flag is stored on its own. Setting it does not touch CodAmount, so the two
                // can disagree unless callers keep them in step.
                _IsCodFreightDeduction = StructuralObject.SetValidValue(value, "IsCodFreightDeduction");
                ReportPropertyChanged("IsCodFreightDeduction");
                OnIsCodFreightDeductionChanged();
            }
        }
        private global::System.Boolean _IsCodFreightDeduction;
        partial void OnIsCodFreightDeductionChanging(global::System.Boolean value);
        partial void OnIsCodFreightDeductionChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsDeliverGoods
        {
            get
            {
                return _IsDeliverGoods;
            }
            set
            {
                OnIsDeliverGoodsChanging(value);
                ReportPropertyChanging("IsDeliverGoods");
                // This required boolean is supplied by the factory, and assigning it runs only the
                // common hook-and-notify sequence.
                _IsDeliverGoods = StructuralObject.SetValidValue(value, "IsDeliverGoods");
                ReportPropertyChanged("IsDeliverGoods");
                OnIsDeliverGoodsChanged();
            }
        }
        private global::System.Boolean _IsDeliverGoods;
        partial void OnIsDeliverGoodsChanging(global::System.Boolean value);
        partial void OnIsDeliverGoodsChanged();

        /// <summary>
        /// A special line's express (027's TransferSign and TransferMergeNew send it to no dispatch storage).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsSpecial
        {
            get
            {
                return _IsSpecial;
            }
            set
            {
                // IsSpecial is non-nullable but is not a factory parameter, so an object built by
                // CreateBusinessExpressExtend holds false here until this setter is called.
                OnIsSpecialChanging(value);
                ReportPropertyChanging("IsSpecial");
                _IsSpecial = StructuralObject.SetValidValue(value, "IsSpecial");
                ReportPropertyChanged("IsSpecial");
                OnIsSpecialChanged();
            }
        }
        /// <summary>
        /// A bool field defaults to false, which is the value saved for IsSpecial when the setter
        /// is never called.
        /// </summary>
        private global::System.Boolean _IsSpecial;
        partial void OnIsSpecialChanging(global::System.Boolean value);
        partial void OnIsSpecialChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LicensePlate
        {
            get
            {
                return _LicensePlate;
            }
            set
            {
                OnLicensePlateChanging(value);
                ReportPropertyChanging("LicensePlate");
                // Null is allowed, and no format check is applied to the plate text.
                _LicensePlate = StructuralObject.SetValidValue(value, true, "LicensePlate");
                ReportPropertyChanged("LicensePlate");
                OnLicensePlateChanged();
            }
        }
        private global::System.String _LicensePlate;
        partial void OnLicensePlateChanging(global::System.String value);
        partial void OnLicensePlateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // This property is nullable even though the factory takes it as an argument, so
                // null passes SetValidValue here, unlike CreatedByName.
                _ModifiedByName = StructuralObject.SetValidValue(value, true, "ModifiedByName");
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
                // No other setter in this class updates ModifiedOn or ModifiedByName, so these
                // values change only when they are assigned explicitly.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        /// <summary>
        /// A DateTime field defaults to DateTime.MinValue. The factory always assigns ModifiedOn,
        /// so that default only remains on an object created some other way.
        /// </summary>
        private global::System.DateTime _ModifiedOn;
        partial void OnModifiedOnChanging(global::System.DateTime value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PickupMethodId
        {
            get
            {
                return _PickupMethodId;
            }
            set
            {
                OnPickupMethodIdChanging(value);
                ReportPropertyChanging("PickupMethodId");
                // Null leaves the value unset. Otherwise any byte from 0 to 255 is stored without
                // checking it against a list.
                _PickupMethodId = StructuralObject.SetValidValue(value, "PickupMethodId");
                ReportPropertyChanged("PickupMethodId");
                OnPickupMethodIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PickupMethodId;
        partial void OnPickupMethodIdChanging(Nullable<global::System.Byte> value);
        partial void OnPickupMethodIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // This setter runs the same unguarded sequence as FeeRate, so even an unchanged
                // Rate is reported as modified.
                _Rate = StructuralObject.SetValidValue(value, "Rate");
                ReportPropertyChanged("Rate");
                OnRateChanged();
            }
        }
        private Nullable<global::System.Decimal> _Rate;
        partial void OnRateChanging(Nullable<global::System.Decimal> value);
        partial void OnRateChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> TranToolId
        {
            get
            {
                return _TranToolId;
            }
            set
            {
                OnTranToolIdChanging(value);
                ReportPropertyChanging("TranToolId");
                // Null clears this reference, and the setter does not check that the Guid
                // identifies an existing row.
                _TranToolId = StructuralObject.SetValidValue(value, "TranToolId");
                ReportPropertyChanged("TranToolId");
                OnTranToolIdChanged();
            }
        }
        private Nullable<global::System.Guid> _TranToolId;
        partial void OnTranToolIdChanging(Nullable<global::System.Guid> value);
        partial void OnTranToolIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> VehicleModelId
        {
            get
            {
                return _VehicleModelId;
            }
            set
            {
                OnVehicleModelIdChanging(value);
                ReportPropertyChanging("VehicleModelId");
                // This value is set independently of TranToolId. Nothing here keeps VehicleModelId
                // consistent with TranToolId, and null is allowed for either.
                _VehicleModelId = StructuralObject.SetValidValue(value, "VehicleModelId");
                ReportPropertyChanged("VehicleModelId");
                OnVehicleModelIdChanged();
            }
        }
        private Nullable<global::System.Guid> _VehicleModelId;
        partial void OnVehicleModelIdChanging(Nullable<global::System.Guid> value);
        partial void OnVehicleModelIdChanged();

        #endregion

    }
}
