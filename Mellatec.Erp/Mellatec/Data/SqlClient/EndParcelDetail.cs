/*
 * Holds one parcel record as an Entity Framework EntityObject. It has an Int32 key Id, the
 * required CreatedById, CreatedByName, CreatedOn, LogisStatus and ModifiedById values, and a long
 * list of optional sender, receiver, dimension, weight, price, warehouse and order fields. Every
 * setter runs the same chain: an optional partial Changing hook, ReportPropertyChanging,
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the Changed hook. This lets a
 * tracking context note the old value before the field is overwritten and mark the property
 * modified afterwards. CreateEndParcelDetail fills the required values through those setters, and
 * only the Id setter ignores an assignment of its current value.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="EndParcelDetail")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class EndParcelDetail : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new EndParcelDetail object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="logisStatus">Initial value of the LogisStatus property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        public static EndParcelDetail CreateEndParcelDetail(global::System.Int32 id, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int32 logisStatus, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn)
        {
            // The new instance starts with default field values: 0 for numbers, null for every
            // string and Nullable property, and DateTime.MinValue for CreatedOn. Properties this
            // factory does not set keep those defaults, and no change report is raised for them.
            EndParcelDetail endParcelDetail = new EndParcelDetail();
            // _Id is already 0 on a fresh instance, so id 0 skips the key setter's body entirely,
            // while any other id runs its hooks and reports.
            endParcelDetail.Id = id;
            // The parameter is Int64 like the property, so an int argument widens implicitly at
            // the call.
            endParcelDetail.CreatedById = createdById;
            // CreatedByName is the only string whose setter passes false to SetValidValue. A null
            // createdByName therefore throws a ConstraintException at this assignment, and the
            // factory returns nothing; an empty string is accepted.
            endParcelDetail.CreatedByName = createdByName;
            endParcelDetail.CreatedOn = createdOn;
            endParcelDetail.LogisStatus = logisStatus;
            // ModifiedById is required like CreatedById, and it gets no check beyond its Int64
            // type.
            endParcelDetail.ModifiedById = modifiedById;
            // The ModifiedByName setter accepts null, so passing null here succeeds even though
            // the factory asks for the argument.
            endParcelDetail.ModifiedByName = modifiedByName;
            // The parameter is a plain DateTime converted implicitly to the Nullable property, so
            // an instance made here always has a ModifiedOn value until a later assignment of null
            // clears it.
            endParcelDetail.ModifiedOn = modifiedOn;
            // Nothing here adds the instance to a context; it comes back detached, holding only
            // the values assigned above.
            return endParcelDetail;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            // Reading returns the backing field directly and never touches change tracking; only
            // the setter reports.
            get
            {
                return _Id;
            }
            set
            {
                // Assigning the current Id returns without hooks or reports, so refreshing a
                // tracked entity with its own key is not reported as a key edit.
                if (_Id != value)
                {
                    OnIdChanging(value);
                    ReportPropertyChanging("Id");
                    // Any Int32 passes, including 0 and negative numbers; the setter applies no
                    // range rule.
                    _Id = StructuralObject.SetValidValue(value, "Id");
                    ReportPropertyChanged("Id");
                    OnIdChanged();
                }
            }
        }
        /// <summary>
        /// Being the entity key, this field identifies the instance to a tracking context, which is
        /// why the setter guards it against same-value writes.
        /// </summary>
        private global::System.Int32 _Id;
        partial void OnIdChanging(global::System.Int32 value);
        partial void OnIdChanged();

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
            // Non-key setters like this one have no equality check, so writing the current value
            // still calls both hooks and both reports.
            set
            {
                OnCreatedByIdChanging(value);
                ReportPropertyChanging("CreatedById");
                // A non-nullable Int64 has no null case to reject, so every long value is stored
                // as passed.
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
                // OnCreatedByNameChanging receives the proposed value before validation, so an
                // implementation there also runs for a null that the next steps reject.
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
                // Passing false matches IsNullable=false on the attribute. A null throws here
                // after ReportPropertyChanging has already run, and the assignment never happens,
                // so the old value stays in the field.
                _CreatedByName = StructuralObject.SetValidValue(value, false, "CreatedByName");
                ReportPropertyChanged("CreatedByName");
                OnCreatedByNameChanged();
            }
        }
        /// <summary>
        /// Null only until the factory or a setter call assigns it; after that the setter never
        /// lets it return to null.
        /// </summary>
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
                // DateTime is a value type, so null cannot reach this setter; an unset value is
                // DateTime.MinValue rather than null.
                _CreatedOn = StructuralObject.SetValidValue(value, "CreatedOn");
                ReportPropertyChanged("CreatedOn");
                OnCreatedOnChanged();
            }
        }
        private global::System.DateTime _CreatedOn;
        partial void OnCreatedOnChanging(global::System.DateTime value);
        /// <summary>
        /// OnCreatedOnChanged runs after ReportPropertyChanged, so an implementation sees the new
        /// value already stored and already reported.
        /// </summary>
        partial void OnCreatedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DimensionUnit
        {
            get
            {
                return _DimensionUnit;
            }
            set
            {
                OnDimensionUnitChanging(value);
                ReportPropertyChanging("DimensionUnit");
                // Passing true lets null through along with any other string, with no length,
                // format or list check. This class ties the unit to no numeric property.
                _DimensionUnit = StructuralObject.SetValidValue(value, true, "DimensionUnit");
                ReportPropertyChanged("DimensionUnit");
                OnDimensionUnitChanged();
            }
        }
        private global::System.String _DimensionUnit;
        partial void OnDimensionUnitChanging(global::System.String value);
        partial void OnDimensionUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Height
        {
            get
            {
                return _Height;
            }
            // Nullable Decimal keeps null (no value) separate from 0, and an assignment of 0m is
            // stored and reported as an ordinary change.
            set
            {
                OnHeightChanging(value);
                ReportPropertyChanging("Height");
                _Height = StructuralObject.SetValidValue(value, "Height");
                ReportPropertyChanged("Height");
                OnHeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Height;
        /// <summary>
        /// The hook receives the Nullable value, so an implementation has to handle HasValue being
        /// false.
        /// </summary>
        partial void OnHeightChanging(Nullable<global::System.Decimal> value);
        partial void OnHeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Length
        {
            get
            {
                return _Length;
            }
            set
            {
                OnLengthChanging(value);
                ReportPropertyChanging("Length");
                // There is no sign or range check here, so a negative Length is stored unchanged.
                _Length = StructuralObject.SetValidValue(value, "Length");
                ReportPropertyChanged("Length");
                OnLengthChanged();
            }
        }
        private Nullable<global::System.Decimal> _Length;
        partial void OnLengthChanging(Nullable<global::System.Decimal> value);
        partial void OnLengthChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LogisStatus
        {
            get
            {
                return _LogisStatus;
            }
            set
            {
                OnLogisStatusChanging(value);
                ReportPropertyChanging("LogisStatus");
                // Any int, including 0 and negative numbers, is stored; this setter checks the
                // value against no list of allowed codes.
                _LogisStatus = StructuralObject.SetValidValue(value, "LogisStatus");
                ReportPropertyChanged("LogisStatus");
                OnLogisStatusChanged();
            }
        }
        /// <summary>
        /// Holds 0 until set; CreateEndParcelDetail always assigns it.
        /// </summary>
        private global::System.Int32 _LogisStatus;
        partial void OnLogisStatusChanging(global::System.Int32 value);
        partial void OnLogisStatusChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LogisticsOrderCode
        {
            get
            {
                return _LogisticsOrderCode;
            }
            set
            {
                OnLogisticsOrderCodeChanging(value);
                ReportPropertyChanging("LogisticsOrderCode");
                // Null and an empty string are both stored as given and stay distinct, so code
                // testing for a missing code sees them as different values.
                _LogisticsOrderCode = StructuralObject.SetValidValue(value, true, "LogisticsOrderCode");
                ReportPropertyChanged("LogisticsOrderCode");
                OnLogisticsOrderCodeChanged();
            }
        }
        private global::System.String _LogisticsOrderCode;
        partial void OnLogisticsOrderCodeChanging(global::System.String value);
        partial void OnLogisticsOrderCodeChanged();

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
                // This setter neither compares ModifiedById with CreatedById nor fills it from
                // anywhere; the caller supplies it.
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
                // Passes true, unlike CreatedByName, so null is accepted here even though the
                // factory asks for a value.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
                // Assigning null clears the modification time, even on an instance the factory
                // filled with a DateTime.
                _ModifiedOn = StructuralObject.SetValidValue(value, "ModifiedOn");
                ReportPropertyChanged("ModifiedOn");
                OnModifiedOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ModifiedOn;
        /// <summary>
        /// The hook receives a Nullable DateTime and may see null, which the Changing hook of
        /// CreatedOn never does.
        /// </summary>
        partial void OnModifiedOnChanging(Nullable<global::System.DateTime> value);
        partial void OnModifiedOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ParcelId
        {
            get
            {
                return _ParcelId;
            }
            set
            {
                OnParcelIdChanging(value);
                ReportPropertyChanging("ParcelId");
                // Null and 0 stay distinct; nothing here looks the number up or checks that it
                // refers to anything.
                _ParcelId = StructuralObject.SetValidValue(value, "ParcelId");
                ReportPropertyChanged("ParcelId");
                OnParcelIdChanged();
            }
        }
        private Nullable<global::System.Int32> _ParcelId;
        partial void OnParcelIdChanging(Nullable<global::System.Int32> value);
        partial void OnParcelIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ParentOrder
        {
            get
            {
                return _ParentOrder;
            }
            set
            {
                OnParentOrderChanging(value);
                ReportPropertyChanging("ParentOrder");
                // ParentOrder is set independently of OrderNo and LogisticsOrderCode; no setter
                // compares or copies between the three.
                _ParentOrder = StructuralObject.SetValidValue(value, true, "ParentOrder");
                ReportPropertyChanged("ParentOrder");
                OnParentOrderChanged();
            }
        }
        private global::System.String _ParentOrder;
        partial void OnParentOrderChanging(global::System.String value);
        partial void OnParentOrderChanged();

        /// <summary>
        /// The parcel's kind, as EndParcel.ParcelType holds it (029's PopParcelService writes 10 for a box).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ParcelType
        {
            get
            {
                return _ParcelType;
            }
            set
            {
                OnParcelTypeChanging(value);
                ReportPropertyChanging("ParcelType");
                // Nullable Byte limits the value to 0 through 255 or null; an int argument needs
                // an explicit cast, and (byte)256 wraps to 0 in an unchecked context.
                _ParcelType = StructuralObject.SetValidValue(value, "ParcelType");
                ReportPropertyChanged("ParcelType");
                OnParcelTypeChanged();
            }
        }
        /// <summary>
        /// Holds null until assigned; the factory does not set it.
        /// </summary>
        private Nullable<global::System.Byte> _ParcelType;
        partial void OnParcelTypeChanging(Nullable<global::System.Byte> value);
        partial void OnParcelTypeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Price
        {
            get
            {
                return _Price;
            }
            set
            {
                OnPriceChanging(value);
                ReportPropertyChanging("Price");
                // Decimal keeps exact base-10 values, so 19.99m is stored without binary rounding,
                // and this setter does not round to any currency's smallest unit.
                _Price = StructuralObject.SetValidValue(value, "Price");
                ReportPropertyChanged("Price");
                OnPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _Price;
        partial void OnPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnPriceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PriceCurrency
        {
            get
            {
                return _PriceCurrency;
            }
            set
            {
                OnPriceCurrencyChanging(value);
                ReportPropertyChanging("PriceCurrency");
                // PriceCurrency is stored as given and never compared with Price, so a Price with
                // a null PriceCurrency, or the reverse, is accepted.
                _PriceCurrency = StructuralObject.SetValidValue(value, true, "PriceCurrency");
                ReportPropertyChanged("PriceCurrency");
                OnPriceCurrencyChanged();
            }
        }
        private global::System.String _PriceCurrency;
        partial void OnPriceCurrencyChanging(global::System.String value);
        partial void OnPriceCurrencyChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PriceUnit
        {
            get
            {
                return _PriceUnit;
            }
            set
            {
                OnPriceUnitChanging(value);
                ReportPropertyChanging("PriceUnit");
                // Price, PriceCurrency and PriceUnit each report separately, so setting all three
                // sends three pairs of change reports.
                _PriceUnit = StructuralObject.SetValidValue(value, true, "PriceUnit");
                ReportPropertyChanged("PriceUnit");
                OnPriceUnitChanged();
            }
        }
        private global::System.String _PriceUnit;
        partial void OnPriceUnitChanging(global::System.String value);
        partial void OnPriceUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverAddress
        {
            get
            {
                return _ReceiverAddress;
            }
            set
            {
                OnReceiverAddressChanging(value);
                ReportPropertyChanging("ReceiverAddress");
                // The receiver fields are stored one by one, with no check that together they form
                // a complete address.
                _ReceiverAddress = StructuralObject.SetValidValue(value, true, "ReceiverAddress");
                ReportPropertyChanged("ReceiverAddress");
                OnReceiverAddressChanged();
            }
        }
        private global::System.String _ReceiverAddress;
        partial void OnReceiverAddressChanging(global::System.String value);
        partial void OnReceiverAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverCity
        {
            get
            {
                return _ReceiverCity;
            }
            set
            {
                OnReceiverCityChanging(value);
                ReportPropertyChanging("ReceiverCity");
                // On a tracked entity, each receiver field assigned becomes its own modified
                // property, because each setter sends its own report.
                _ReceiverCity = StructuralObject.SetValidValue(value, true, "ReceiverCity");
                ReportPropertyChanged("ReceiverCity");
                OnReceiverCityChanged();
            }
        }
        private global::System.String _ReceiverCity;
        partial void OnReceiverCityChanging(global::System.String value);
        partial void OnReceiverCityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverCountry
        {
            get
            {
                return _ReceiverCountry;
            }
            set
            {
                OnReceiverCountryChanging(value);
                ReportPropertyChanging("ReceiverCountry");
                // The string is kept exactly as passed, case and surrounding whitespace included;
                // no trimming or code check happens here.
                _ReceiverCountry = StructuralObject.SetValidValue(value, true, "ReceiverCountry");
                ReportPropertyChanged("ReceiverCountry");
                OnReceiverCountryChanged();
            }
        }
        private global::System.String _ReceiverCountry;
        partial void OnReceiverCountryChanging(global::System.String value);
        partial void OnReceiverCountryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverDistrict
        {
            get
            {
                return _ReceiverDistrict;
            }
            set
            {
                // OnReceiverDistrictChanging runs before ReportPropertyChanging, so an
                // implementation that throws leaves both the field and the change tracker
                // untouched.
                OnReceiverDistrictChanging(value);
                ReportPropertyChanging("ReceiverDistrict");
                _ReceiverDistrict = StructuralObject.SetValidValue(value, true, "ReceiverDistrict");
                ReportPropertyChanged("ReceiverDistrict");
                OnReceiverDistrictChanged();
            }
        }
        private global::System.String _ReceiverDistrict;
        partial void OnReceiverDistrictChanging(global::System.String value);
        partial void OnReceiverDistrictChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverMobile
        {
            get
            {
                return _ReceiverMobile;
            }
            set
            {
                OnReceiverMobileChanging(value);
                ReportPropertyChanging("ReceiverMobile");
                // Stored as text, so leading zeros and a leading plus sign survive, which a
                // numeric type would drop.
                _ReceiverMobile = StructuralObject.SetValidValue(value, true, "ReceiverMobile");
                ReportPropertyChanged("ReceiverMobile");
                OnReceiverMobileChanged();
            }
        }
        private global::System.String _ReceiverMobile;
        partial void OnReceiverMobileChanging(global::System.String value);
        partial void OnReceiverMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverName
        {
            get
            {
                return _ReceiverName;
            }
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
                // Null and an empty string are both accepted and remain different values.
                _ReceiverName = StructuralObject.SetValidValue(value, true, "ReceiverName");
                ReportPropertyChanged("ReceiverName");
                OnReceiverNameChanged();
            }
        }
        private global::System.String _ReceiverName;
        partial void OnReceiverNameChanging(global::System.String value);
        partial void OnReceiverNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverPhone
        {
            get
            {
                return _ReceiverPhone;
            }
            set
            {
                OnReceiverPhoneChanging(value);
                ReportPropertyChanging("ReceiverPhone");
                // ReceiverPhone is kept separate from ReceiverMobile; neither setter reads or
                // fills the other.
                _ReceiverPhone = StructuralObject.SetValidValue(value, true, "ReceiverPhone");
                ReportPropertyChanged("ReceiverPhone");
                OnReceiverPhoneChanged();
            }
        }
        private global::System.String _ReceiverPhone;
        partial void OnReceiverPhoneChanging(global::System.String value);
        partial void OnReceiverPhoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverProvince
        {
            get
            {
                return _ReceiverProvince;
            }
            set
            {
                OnReceiverProvinceChanging(value);
                ReportPropertyChanging("ReceiverProvince");
                _ReceiverProvince = StructuralObject.SetValidValue(value, true, "ReceiverProvince");
                ReportPropertyChanged("ReceiverProvince");
                // OnReceiverProvinceChanged runs after ReportPropertyChanged, so an exception
                // thrown there leaves the new value already stored and reported.
                OnReceiverProvinceChanged();
            }
        }
        private global::System.String _ReceiverProvince;
        partial void OnReceiverProvinceChanging(global::System.String value);
        partial void OnReceiverProvinceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ReceiverStreet
        {
            get
            {
                return _ReceiverStreet;
            }
            set
            {
                OnReceiverStreetChanging(value);
                // The name is passed as a string literal and must stay equal to the model's
                // property name, because the change tracker finds the member by that name.
                ReportPropertyChanging("ReceiverStreet");
                _ReceiverStreet = StructuralObject.SetValidValue(value, true, "ReceiverStreet");
                ReportPropertyChanged("ReceiverStreet");
                OnReceiverStreetChanged();
            }
        }
        private global::System.String _ReceiverStreet;
        partial void OnReceiverStreetChanging(global::System.String value);
        partial void OnReceiverStreetChanged();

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
                // Passing true allows null and applies no length limit, so any amount of free text
                // is stored.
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
        public global::System.String SenderAddress
        {
            get
            {
                return _SenderAddress;
            }
            set
            {
                OnSenderAddressChanging(value);
                ReportPropertyChanging("SenderAddress");
                // The sender fields mirror the receiver fields one for one, but no setter copies
                // or compares between the two groups.
                _SenderAddress = StructuralObject.SetValidValue(value, true, "SenderAddress");
                ReportPropertyChanged("SenderAddress");
                OnSenderAddressChanged();
            }
        }
        private global::System.String _SenderAddress;
        partial void OnSenderAddressChanging(global::System.String value);
        partial void OnSenderAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderCity
        {
            get
            {
                return _SenderCity;
            }
            set
            {
                // An implementation of this hook can inspect the value or reject it by throwing,
                // but cannot replace it, because the setter goes on to store its own value
                // parameter.
                OnSenderCityChanging(value);
                ReportPropertyChanging("SenderCity");
                _SenderCity = StructuralObject.SetValidValue(value, true, "SenderCity");
                ReportPropertyChanged("SenderCity");
                OnSenderCityChanged();
            }
        }
        private global::System.String _SenderCity;
        partial void OnSenderCityChanging(global::System.String value);
        partial void OnSenderCityChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderCountry
        {
            get
            {
                return _SenderCountry;
            }
            set
            {
                OnSenderCountryChanging(value);
                ReportPropertyChanging("SenderCountry");
                // Empty and whitespace-only strings pass the same way as any other text.
                _SenderCountry = StructuralObject.SetValidValue(value, true, "SenderCountry");
                ReportPropertyChanged("SenderCountry");
                OnSenderCountryChanged();
            }
        }
        private global::System.String _SenderCountry;
        partial void OnSenderCountryChanging(global::System.String value);
        partial void OnSenderCountryChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderDistrict
        {
            get
            {
                return _SenderDistrict;
            }
            set
            {
                OnSenderDistrictChanging(value);
                ReportPropertyChanging("SenderDistrict");
                // Assigning null to a field that already holds null still runs both hooks and both
                // reports, since there is no equality check.
                _SenderDistrict = StructuralObject.SetValidValue(value, true, "SenderDistrict");
                ReportPropertyChanged("SenderDistrict");
                OnSenderDistrictChanged();
            }
        }
        private global::System.String _SenderDistrict;
        partial void OnSenderDistrictChanging(global::System.String value);
        partial void OnSenderDistrictChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderMobile
        {
            get
            {
                return _SenderMobile;
            }
            set
            {
                OnSenderMobileChanging(value);
                ReportPropertyChanging("SenderMobile");
                // Text again, so spaces, dashes and a leading plus sign in a number are kept
                // exactly as entered.
                _SenderMobile = StructuralObject.SetValidValue(value, true, "SenderMobile");
                ReportPropertyChanged("SenderMobile");
                OnSenderMobileChanged();
            }
        }
        private global::System.String _SenderMobile;
        partial void OnSenderMobileChanging(global::System.String value);
        partial void OnSenderMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderName
        {
            get
            {
                return _SenderName;
            }
            set
            {
                OnSenderNameChanging(value);
                // With DataContractSerializer, the DataMember attribute makes deserialization
                // assign through this setter, so incoming values run the same hooks and reports.
                ReportPropertyChanging("SenderName");
                _SenderName = StructuralObject.SetValidValue(value, true, "SenderName");
                ReportPropertyChanged("SenderName");
                OnSenderNameChanged();
            }
        }
        private global::System.String _SenderName;
        partial void OnSenderNameChanging(global::System.String value);
        partial void OnSenderNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderPhone
        {
            get
            {
                return _SenderPhone;
            }
            set
            {
                OnSenderPhoneChanging(value);
                ReportPropertyChanging("SenderPhone");
                // SenderPhone is independent of SenderMobile, as on the receiver side.
                _SenderPhone = StructuralObject.SetValidValue(value, true, "SenderPhone");
                ReportPropertyChanged("SenderPhone");
                OnSenderPhoneChanged();
            }
        }
        private global::System.String _SenderPhone;
        partial void OnSenderPhoneChanging(global::System.String value);
        partial void OnSenderPhoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderProvince
        {
            get
            {
                return _SenderProvince;
            }
            set
            {
                OnSenderProvinceChanging(value);
                ReportPropertyChanging("SenderProvince");
                // When null is allowed, SetValidValue returns the string it was given, so this
                // line stores the caller's reference unchanged.
                _SenderProvince = StructuralObject.SetValidValue(value, true, "SenderProvince");
                ReportPropertyChanged("SenderProvince");
                OnSenderProvinceChanged();
            }
        }
        private global::System.String _SenderProvince;
        partial void OnSenderProvinceChanging(global::System.String value);
        partial void OnSenderProvinceChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SenderStreet
        {
            get
            {
                return _SenderStreet;
            }
            set
            {
                OnSenderStreetChanging(value);
                ReportPropertyChanging("SenderStreet");
                _SenderStreet = StructuralObject.SetValidValue(value, true, "SenderStreet");
                ReportPropertyChanged("SenderStreet");
                OnSenderStreetChanged();
            }
        }
        /// <summary>
        /// [Serializable] makes binary serialization read and write this private field directly,
        /// bypassing the setter and its hooks.
        /// </summary>
        private global::System.String _SenderStreet;
        partial void OnSenderStreetChanging(global::System.String value);
        partial void OnSenderStreetChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Size
        {
            get
            {
                return _Size;
            }
            set
            {
                OnSizeChanging(value);
                ReportPropertyChanging("Size");
                // Size is a string, not a number, and this class does not compute it from Height,
                // Length or Width.
                _Size = StructuralObject.SetValidValue(value, true, "Size");
                ReportPropertyChanged("Size");
                OnSizeChanged();
            }
        }
        private global::System.String _Size;
        partial void OnSizeChanging(global::System.String value);
        partial void OnSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                // TargetWarehouseId is set independently of WarehouseId; the two may hold the same
                // number or both be null, since nothing here compares them.
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnTargetWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TrackingNumber
        {
            get
            {
                return _TrackingNumber;
            }
            set
            {
                OnTrackingNumberChanging(value);
                ReportPropertyChanging("TrackingNumber");
                // There is no uniqueness check, so two instances can carry the same tracking
                // number as far as this class is concerned.
                _TrackingNumber = StructuralObject.SetValidValue(value, true, "TrackingNumber");
                ReportPropertyChanged("TrackingNumber");
                OnTrackingNumberChanged();
            }
        }
        private global::System.String _TrackingNumber;
        partial void OnTrackingNumberChanging(global::System.String value);
        partial void OnTrackingNumberChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Volume
        {
            get
            {
                return _Volume;
            }
            set
            {
                OnVolumeChanging(value);
                ReportPropertyChanging("Volume");
                // Volume is stored as given, not derived: Length 2, Width 3 and Height 4 do not
                // make it 24 unless a caller assigns 24.
                _Volume = StructuralObject.SetValidValue(value, "Volume");
                ReportPropertyChanged("Volume");
                OnVolumeChanged();
            }
        }
        private Nullable<global::System.Decimal> _Volume;
        partial void OnVolumeChanging(Nullable<global::System.Decimal> value);
        partial void OnVolumeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VolumeUnit
        {
            get
            {
                return _VolumeUnit;
            }
            set
            {
                OnVolumeUnitChanging(value);
                ReportPropertyChanging("VolumeUnit");
                // Like the other unit strings, VolumeUnit accepts null and any text.
                _VolumeUnit = StructuralObject.SetValidValue(value, true, "VolumeUnit");
                ReportPropertyChanged("VolumeUnit");
                OnVolumeUnitChanged();
            }
        }
        private global::System.String _VolumeUnit;
        partial void OnVolumeUnitChanging(global::System.String value);
        partial void OnVolumeUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                // Null and 0 are distinct, and a negative id is stored as passed.
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        private Nullable<global::System.Int32> _WarehouseId;
        partial void OnWarehouseIdChanging(Nullable<global::System.Int32> value);
        partial void OnWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Weight
        {
            get
            {
                return _Weight;
            }
            set
            {
                OnWeightChanging(value);
                ReportPropertyChanging("Weight");
                // There is no sign check, and 0m and null are separate states.
                _Weight = StructuralObject.SetValidValue(value, "Weight");
                ReportPropertyChanged("Weight");
                OnWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _Weight;
        partial void OnWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnWeightChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WeightUnit
        {
            get
            {
                return _WeightUnit;
            }
            set
            {
                OnWeightUnitChanging(value);
                ReportPropertyChanging("WeightUnit");
                // WeightUnit is set independently of Weight, so either can be null while the other
                // has a value.
                _WeightUnit = StructuralObject.SetValidValue(value, true, "WeightUnit");
                ReportPropertyChanged("WeightUnit");
                OnWeightUnitChanged();
            }
        }
        private global::System.String _WeightUnit;
        partial void OnWeightUnitChanging(global::System.String value);
        partial void OnWeightUnitChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Width
        {
            get
            {
                return _Width;
            }
            set
            {
                OnWidthChanging(value);
                ReportPropertyChanging("Width");
                // Height, Length and Width each report their own change, so a caller setting all
                // three sends three pairs of reports.
                _Width = StructuralObject.SetValidValue(value, "Width");
                ReportPropertyChanged("Width");
                OnWidthChanged();
            }
        }
        private Nullable<global::System.Decimal> _Width;
        partial void OnWidthChanging(Nullable<global::System.Decimal> value);
        partial void OnWidthChanged();

        /// <summary>
        /// No Metadata Documentation available.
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
                // The model matches each property by its name and by the string passed to the
                // reports, so the position of OrderNo among the properties has no effect.
                _OrderNo = StructuralObject.SetValidValue(value, true, "OrderNo");
                ReportPropertyChanged("OrderNo");
                OnOrderNoChanged();
            }
        }
        private global::System.String _OrderNo;
        partial void OnOrderNoChanging(global::System.String value);
        /// <summary>
        /// Like every hook here, this is removed if no part of the partial class implements it.
        /// </summary>
        partial void OnOrderNoChanged();

        #endregion

    }
}
