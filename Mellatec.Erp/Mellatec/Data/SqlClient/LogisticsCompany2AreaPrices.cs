/*
 * Holds one row of a per-company logistics price table as an Entity Framework ObjectContext
 * entity, with an Int64 key, two parallel sets of five nullable area ids named From and To, step
 * weight and price decimals, a currency code and audit fields. Every scalar property stores its
 * value in a private field and, on assignment, runs the same chain: a partial Changing hook,
 * ReportPropertyChanging, a validated store through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so the owning context can track original and
 * current values. Navigation properties hold no fields; each reads and writes through the
 * RelationshipManager inherited from EntityObject, keyed by a relationship name and target role,
 * and each has an EntityReference twin for loading or reattaching. The static factory sets all the
 * non-nullable scalars in one call.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.SqlClient
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="LogisticsCompany2AreaPrices")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LogisticsCompany2AreaPrices : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new LogisticsCompany2AreaPrices object.
        /// </summary>
        /// <param name="logisticsAreaId">Initial value of the LogisticsAreaId property.</param>
        /// <param name="logisticsClassId">Initial value of the LogisticsClassId property.</param>
        /// <param name="companyId">Initial value of the CompanyId property.</param>
        /// <param name="canCollectOnDelivery">Initial value of the CanCollectOnDelivery property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        public static LogisticsCompany2AreaPrices CreateLogisticsCompany2AreaPrices(global::System.Int64 logisticsAreaId, global::System.Int64 logisticsClassId, global::System.Int64 companyId, global::System.Boolean canCollectOnDelivery, global::System.DateTime createdOn, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime modifiedOn, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.Guid uniqueId)
        {
            // The new object starts with every field at its default: zero for the Int64 ids, false
            // for the flag, DateTime.MinValue for both dates, and null for the strings and every
            // Nullable field.
            LogisticsCompany2AreaPrices logisticsCompany2AreaPrices = new LogisticsCompany2AreaPrices();
            // Each assignment goes through the public setter rather than the field, so the partial
            // hooks and the string null checks run here as well. The key goes first; because the
            // fresh object holds zero, a nonzero logisticsAreaId passes the setter's equality test
            // and is stored, while zero is skipped as already equal.
            logisticsCompany2AreaPrices.LogisticsAreaId = logisticsAreaId;
            logisticsCompany2AreaPrices.LogisticsClassId = logisticsClassId;
            logisticsCompany2AreaPrices.CompanyId = companyId;
            logisticsCompany2AreaPrices.CanCollectOnDelivery = canCollectOnDelivery;
            logisticsCompany2AreaPrices.CreatedOn = createdOn;
            logisticsCompany2AreaPrices.CreatedById = createdById;
            // The CreatedByName setter rejects null, so passing null here throws a
            // ConstraintException and the factory returns nothing; the same holds for
            // modifiedByName two lines below.
            logisticsCompany2AreaPrices.CreatedByName = createdByName;
            logisticsCompany2AreaPrices.ModifiedOn = modifiedOn;
            logisticsCompany2AreaPrices.ModifiedById = modifiedById;
            logisticsCompany2AreaPrices.ModifiedByName = modifiedByName;
            // FromCountryId through ToDistrictId, StepWeight, StepPrice, CurrencyCode and
            // DeletionStateCode are not parameters, so they stay null on the returned object until
            // set.
            logisticsCompany2AreaPrices.UniqueId = uniqueId;
            // The object comes back detached from any context; it has to be added to an
            // ObjectContext, for example through AddObject, before SaveChanges will insert it.
            return logisticsCompany2AreaPrices;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 LogisticsAreaId
        {
            // The getter returns the backing field directly and never contacts the context, so it
            // reflects the last value assigned even before any save.
            get
            {
                return _LogisticsAreaId;
            }
            set
            {
                // This is the only setter in the class that compares before acting, and
                // LogisticsAreaId is the only property marked EntityKeyProperty=true. Assigning
                // the value it already holds therefore raises no notifications at all. For an
                // entity already tracked by a context, Entity Framework treats key members as
                // read-only and can throw from ReportPropertyChanging, so set the key before
                // attaching.
                if (_LogisticsAreaId != value)
                {
                    // Partial hook called with the incoming value before anything changes; another
                    // part of this partial class may implement it to inspect the value or reject
                    // it by throwing, which leaves the field untouched.
                    OnLogisticsAreaIdChanging(value);
                    // Must come before the assignment: this notice lets the change tracker record
                    // the current value as the original before the field is overwritten, and
                    // raises PropertyChanging.
                    ReportPropertyChanging("LogisticsAreaId");
                    // For a non-nullable Int64 there is nothing to reject, so SetValidValue passes
                    // the value through unchanged.
                    _LogisticsAreaId = StructuralObject.SetValidValue(value, "LogisticsAreaId");
                    // Runs only after the field holds the new value, so the tracker and any
                    // PropertyChanged listener read the new value; this is what marks the property
                    // modified in the context's state entry.
                    ReportPropertyChanged("LogisticsAreaId");
                    // Partial hook after the change has been fully reported; code placed here sees
                    // the new value already stored.
                    OnLogisticsAreaIdChanged();
                }
            }
        }
        /// <summary>
        /// Writing this field directly instead of through the setter would skip both change
        /// reports, leaving a tracking context unaware of the new key.
        /// </summary>
        private global::System.Int64 _LogisticsAreaId;
        /// <summary>
        /// Declared without a body; another file of this partial class may supply one. Calls to a
        /// partial method that has no implementation are removed by the language, so unused hooks
        /// cost nothing.
        /// </summary>
        partial void OnLogisticsAreaIdChanging(global::System.Int64 value);
        partial void OnLogisticsAreaIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FromCountryId
        {
            // Unlike the key setter, this one has no equality test, so every assignment, even null
            // over null or 5 over 5, runs both hooks and both change reports.
            get
            {
                return _FromCountryId;
            }
            set
            {
                OnFromCountryIdChanging(value);
                ReportPropertyChanging("FromCountryId");
                // The Nullable overload of SetValidValue accepts null, so clearing this id never
                // throws.
                _FromCountryId = StructuralObject.SetValidValue(value, "FromCountryId");
                ReportPropertyChanged("FromCountryId");
                OnFromCountryIdChanged();
            }
        }
        /// <summary>
        /// Null here means no value has been assigned; a new instance and the factory both leave it
        /// null.
        /// </summary>
        private Nullable<global::System.Int64> _FromCountryId;
        partial void OnFromCountryIdChanging(Nullable<global::System.Int64> value);
        partial void OnFromCountryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FromRegionId
        {
            // Nothing in this class checks that the From area levels agree with each other, so a
            // region id and a country id can be set that belong to different places.
            get
            {
                return _FromRegionId;
            }
            set
            {
                OnFromRegionIdChanging(value);
                ReportPropertyChanging("FromRegionId");
                _FromRegionId = StructuralObject.SetValidValue(value, "FromRegionId");
                ReportPropertyChanged("FromRegionId");
                OnFromRegionIdChanged();
            }
        }
        private Nullable<global::System.Int64> _FromRegionId;
        partial void OnFromRegionIdChanging(Nullable<global::System.Int64> value);
        partial void OnFromRegionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FromProvinceId
        {
            // This setter neither reads nor updates the Province navigation property; the scalar
            // id and the related object are changed independently in this class.
            get
            {
                return _FromProvinceId;
            }
            set
            {
                OnFromProvinceIdChanging(value);
                ReportPropertyChanging("FromProvinceId");
                _FromProvinceId = StructuralObject.SetValidValue(value, "FromProvinceId");
                ReportPropertyChanged("FromProvinceId");
                OnFromProvinceIdChanged();
            }
        }
        private Nullable<global::System.Int64> _FromProvinceId;
        partial void OnFromProvinceIdChanging(Nullable<global::System.Int64> value);
        partial void OnFromProvinceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FromCityId
        {
            // Assigning the same city id repeatedly still reports a change each time, because no
            // comparison runs before ReportPropertyChanging.
            get
            {
                return _FromCityId;
            }
            set
            {
                OnFromCityIdChanging(value);
                ReportPropertyChanging("FromCityId");
                _FromCityId = StructuralObject.SetValidValue(value, "FromCityId");
                ReportPropertyChanged("FromCityId");
                OnFromCityIdChanged();
            }
        }
        private Nullable<global::System.Int64> _FromCityId;
        partial void OnFromCityIdChanging(Nullable<global::System.Int64> value);
        partial void OnFromCityIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> FromDistrictId
        {
            // Last of the five From levels; like the others it is optional, so any subset of the
            // five may be null at once.
            get
            {
                return _FromDistrictId;
            }
            set
            {
                OnFromDistrictIdChanging(value);
                ReportPropertyChanging("FromDistrictId");
                _FromDistrictId = StructuralObject.SetValidValue(value, "FromDistrictId");
                ReportPropertyChanged("FromDistrictId");
                OnFromDistrictIdChanged();
            }
        }
        private Nullable<global::System.Int64> _FromDistrictId;
        partial void OnFromDistrictIdChanging(Nullable<global::System.Int64> value);
        partial void OnFromDistrictIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ToCountryId
        {
            // The To ids mirror the From ids one for one: same nullable Int64 type, same setter
            // chain, same absence of cross-checks.
            get
            {
                return _ToCountryId;
            }
            set
            {
                OnToCountryIdChanging(value);
                ReportPropertyChanging("ToCountryId");
                _ToCountryId = StructuralObject.SetValidValue(value, "ToCountryId");
                ReportPropertyChanged("ToCountryId");
                OnToCountryIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ToCountryId;
        partial void OnToCountryIdChanging(Nullable<global::System.Int64> value);
        partial void OnToCountryIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ToRegionId
        {
            // Independent of ToCountryId; setting a region does not clear or fill the country, and
            // clearing it leaves the other levels as they were.
            get
            {
                return _ToRegionId;
            }
            set
            {
                OnToRegionIdChanging(value);
                ReportPropertyChanging("ToRegionId");
                _ToRegionId = StructuralObject.SetValidValue(value, "ToRegionId");
                ReportPropertyChanged("ToRegionId");
                OnToRegionIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ToRegionId;
        partial void OnToRegionIdChanging(Nullable<global::System.Int64> value);
        partial void OnToRegionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ToProvinceId
        {
            // This setter neither reads nor updates the Province1 navigation property; the two are
            // changed separately here.
            get
            {
                return _ToProvinceId;
            }
            set
            {
                OnToProvinceIdChanging(value);
                ReportPropertyChanging("ToProvinceId");
                _ToProvinceId = StructuralObject.SetValidValue(value, "ToProvinceId");
                ReportPropertyChanged("ToProvinceId");
                OnToProvinceIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ToProvinceId;
        partial void OnToProvinceIdChanging(Nullable<global::System.Int64> value);
        partial void OnToProvinceIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ToCityId
        {
            // Like the other area ids, a null here stays null through a save unless the caller
            // assigns a value.
            get
            {
                return _ToCityId;
            }
            set
            {
                OnToCityIdChanging(value);
                ReportPropertyChanging("ToCityId");
                _ToCityId = StructuralObject.SetValidValue(value, "ToCityId");
                ReportPropertyChanged("ToCityId");
                OnToCityIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ToCityId;
        partial void OnToCityIdChanging(Nullable<global::System.Int64> value);
        partial void OnToCityIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ToDistrictId
        {
            // Final To level; it carries the same change notifications as the other scalars, so
            // data-bound views refresh when it is assigned.
            get
            {
                return _ToDistrictId;
            }
            set
            {
                OnToDistrictIdChanging(value);
                ReportPropertyChanging("ToDistrictId");
                _ToDistrictId = StructuralObject.SetValidValue(value, "ToDistrictId");
                ReportPropertyChanged("ToDistrictId");
                OnToDistrictIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ToDistrictId;
        partial void OnToDistrictIdChanging(Nullable<global::System.Int64> value);
        partial void OnToDistrictIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 LogisticsClassId
        {
            // Marked IsNullable=false but, unlike LogisticsAreaId, not part of the entity key, so
            // it can change on a tracked entity and is saved as an ordinary column update.
            get
            {
                return _LogisticsClassId;
            }
            set
            {
                OnLogisticsClassIdChanging(value);
                ReportPropertyChanging("LogisticsClassId");
                _LogisticsClassId = StructuralObject.SetValidValue(value, "LogisticsClassId");
                ReportPropertyChanged("LogisticsClassId");
                OnLogisticsClassIdChanged();
            }
        }
        private global::System.Int64 _LogisticsClassId;
        partial void OnLogisticsClassIdChanging(global::System.Int64 value);
        partial void OnLogisticsClassIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CompanyId
        {
            // Required and not a key member; a new instance holds zero until the factory or a
            // caller assigns a company id.
            get
            {
                return _CompanyId;
            }
            set
            {
                OnCompanyIdChanging(value);
                ReportPropertyChanging("CompanyId");
                _CompanyId = StructuralObject.SetValidValue(value, "CompanyId");
                ReportPropertyChanged("CompanyId");
                OnCompanyIdChanged();
            }
        }
        private global::System.Int64 _CompanyId;
        partial void OnCompanyIdChanging(global::System.Int64 value);
        partial void OnCompanyIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CanCollectOnDelivery
        {
            // A plain Boolean that a new instance holds as false; the factory requires it
            // explicitly so the caller always chooses a value.
            get
            {
                return _CanCollectOnDelivery;
            }
            set
            {
                OnCanCollectOnDeliveryChanging(value);
                ReportPropertyChanging("CanCollectOnDelivery");
                _CanCollectOnDelivery = StructuralObject.SetValidValue(value, "CanCollectOnDelivery");
                ReportPropertyChanged("CanCollectOnDelivery");
                OnCanCollectOnDeliveryChanged();
            }
        }
        private global::System.Boolean _CanCollectOnDelivery;
        partial void OnCanCollectOnDeliveryChanging(global::System.Boolean value);
        partial void OnCanCollectOnDeliveryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> StepWeight
        {
            // Nullable decimal, so null and zero are distinct states; readers have to handle
            // HasValue being false before using the value in arithmetic.
            get
            {
                return _StepWeight;
            }
            set
            {
                OnStepWeightChanging(value);
                ReportPropertyChanging("StepWeight");
                _StepWeight = StructuralObject.SetValidValue(value, "StepWeight");
                ReportPropertyChanged("StepWeight");
                OnStepWeightChanged();
            }
        }
        private Nullable<global::System.Decimal> _StepWeight;
        partial void OnStepWeightChanging(Nullable<global::System.Decimal> value);
        partial void OnStepWeightChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> StepPrice
        {
            // Same nullable decimal handling as StepWeight; the setter applies no range or sign
            // checks, so negative values are stored as given.
            get
            {
                return _StepPrice;
            }
            set
            {
                OnStepPriceChanging(value);
                ReportPropertyChanging("StepPrice");
                _StepPrice = StructuralObject.SetValidValue(value, "StepPrice");
                ReportPropertyChanged("StepPrice");
                OnStepPriceChanged();
            }
        }
        private Nullable<global::System.Decimal> _StepPrice;
        partial void OnStepPriceChanging(Nullable<global::System.Decimal> value);
        partial void OnStepPriceChanged();
    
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
                // The true argument allows null, so unlike CreatedByName and ModifiedByName this
                // string can be cleared without throwing; its length and format are not checked
                // here.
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
        public global::System.DateTime CreatedOn
        {
            // Required DateTime; the setter applies no conversion, so the value's Kind, whether
            // local, UTC or unspecified, is kept as the caller gave it.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CreatedById
        {
            // Required Int64 with no range check; a new instance holds zero until assigned.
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
                // The false argument makes SetValidValue throw a ConstraintException on null. By
                // then the Changing hook and ReportPropertyChanging have already run, but the
                // field keeps its previous value.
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
        public global::System.DateTime ModifiedOn
        {
            // Nothing in this class updates ModifiedOn, ModifiedById or ModifiedByName when other
            // properties change; callers have to set them before saving.
            get
            {
                return _ModifiedOn;
            }
            set
            {
                OnModifiedOnChanging(value);
                ReportPropertyChanging("ModifiedOn");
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
                // Same null rejection as CreatedByName: a null value throws after the Changing
                // notifications and leaves the old name in place.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DeletionStateCode
        {
            // Nullable byte, so when set it lies between 0 and 255; this class enforces no
            // particular codes and filters nothing by it.
            get
            {
                return _DeletionStateCode;
            }
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private Nullable<global::System.Byte> _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(Nullable<global::System.Byte> value);
        partial void OnDeletionStateCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            // Required Guid that is not part of the entity key; the setter neither generates a
            // value nor checks uniqueness, so the caller supplies it, as the factory's uniqueId
            // parameter does.
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // As with the other value types, SetValidValue returns the Guid as given.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
            }
        }
        private global::System.Guid _UniqueId;
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();
        #endregion
    
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_From_Cities", "City")]
        public City City
        {
            // XmlIgnore and SoapIgnore keep this property out of XML and SOAP serialization, while
            // DataMember keeps it in data contract serialization, where IsReference=true on the
            // class lets shared and circular references survive. The relationship name and role
            // strings must match the model exactly, or the relationship manager throws when the
            // property is used.
            get
            {
                // Value is null when the reference holds no entity, either because none is related
                // or because it has not been loaded; CityReference.Load() fetches it from the
                // store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_From_Cities", "City").Value;
            }
            // Assigning a City sets or replaces the related entity on the FK_From_Cities end;
            // assigning null removes the relationship, and a tracking context records either
            // change for the next save.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_From_Cities", "City").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<City> CityReference
        {
            // Returns the EntityReference itself rather than its Value, which is what a caller
            // needs to call Load, test IsLoaded, or read EntityKey without loading the City.
            get
            {
                // Each call asks the relationship manager for the reference of this relationship
                // and role, which returns the same end that the City property reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_From_Cities", "City");
            }
            set
            {
                // A null assignment is skipped, so setting CityReference to null neither clears
                // the relationship nor throws; set City to null to remove it. A non-null value,
                // such as a reference rebuilt by data contract deserialization, is handed to the
                // relationship manager as this entity's reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<City>("PelbeRex_DevelopeModel.FK_From_Cities", "City", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_To_Cities", "City")]
        public City City1
        {
            // Same pattern as City but over FK_To_Cities, so City and City1 are two separate
            // relationships to the same City type; the numeric suffix, not the type, tells which
            // one a caller gets.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_To_Cities", "City").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_To_Cities", "City").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<City> City1Reference
        {
            // The To-side twin of CityReference; loading it fetches only the City1 end and leaves
            // City untouched.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<City>("PelbeRex_DevelopeModel.FK_To_Cities", "City");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<City>("PelbeRex_DevelopeModel.FK_To_Cities", "City", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_From_Countries", "Country")]
        public Country Country
        {
            // Reads the Country on the FK_From_Countries end; a null result does not by itself
            // show that no country is related, since the reference may simply not be loaded.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("PelbeRex_DevelopeModel.FK_From_Countries", "Country").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("PelbeRex_DevelopeModel.FK_From_Countries", "Country").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Country> CountryReference
        {
            get
            {
                // Use this to check IsLoaded before reading Country when it matters whether a null
                // means no country or one not yet fetched.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("PelbeRex_DevelopeModel.FK_From_Countries", "Country");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("PelbeRex_DevelopeModel.FK_From_Countries", "Country", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_To_Countries", "Country")]
        public Country Country1
        {
            // Country1 reads the FK_To_Countries end; assigning here does not affect Country, even
            // when both refer to the same row.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("PelbeRex_DevelopeModel.FK_To_Countries", "Country").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("PelbeRex_DevelopeModel.FK_To_Countries", "Country").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Country> Country1Reference
        {
            // Returns the FK_To_Countries reference; its null-ignoring setter matches the one on
            // CountryReference.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Country>("PelbeRex_DevelopeModel.FK_To_Countries", "Country");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Country>("PelbeRex_DevelopeModel.FK_To_Countries", "Country", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_From_Districts", "District")]
        public District District
        {
            // Reads the District on the FK_From_Districts end; assigning null here removes that
            // relationship.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_From_Districts", "District").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_From_Districts", "District").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<District> DistrictReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_From_Districts", "District");
            }
            // A null value leaves the existing District reference in place; only a non-null
            // reference is handed to InitializeRelatedReference.
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_From_Districts", "District", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_To_Districts", "District")]
        public District District1
        {
            // District1 is the FK_To_Districts end and works like District on its own
            // relationship.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_To_Districts", "District").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_To_Districts", "District").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<District> District1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<District>("PelbeRex_DevelopeModel.FK_To_Districts", "District");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<District>("PelbeRex_DevelopeModel.FK_To_Districts", "District", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_From_Provinces", "Province")]
        public Province Province
        {
            // Reads the Province on the FK_From_Provinces end; the To-side Province1 appears later
            // in the class, so the order of declarations does not pair them.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_From_Provinces", "Province").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_From_Provinces", "Province").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Province> ProvinceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_From_Provinces", "Province");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Province>("PelbeRex_DevelopeModel.FK_From_Provinces", "Province", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_From_Regions", "Region")]
        public Region Region
        {
            // Reads the Region on the FK_From_Regions end, with the same load and null rules as
            // the other navigation properties.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_From_Regions", "Region").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_From_Regions", "Region").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Region> RegionReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_From_Regions", "Region");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Region>("PelbeRex_DevelopeModel.FK_From_Regions", "Region", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceClass")]
        public LogisticsCompanyLadderPriceClass LogisticsCompanyLadderPriceClass
        {
            // The only navigation property here that is not one of the From or To pairs; it reads
            // the related LogisticsCompanyLadderPriceClass through its own named relationship.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceClass").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceClass").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LogisticsCompanyLadderPriceClass> LogisticsCompanyLadderPriceClassReference
        {
            get
            {
                // Returns the reference for the ladder price class relationship; call Load on it
                // to fetch the related class when it is not already loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceClass");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LogisticsCompanyLadderPriceClass>("PelbeRex_DevelopeModel.FK_LogisticsCompany2AreaPrices_LogisticsCompanyLadderPriceClasses", "LogisticsCompanyLadderPriceClass", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_To_Provinces", "Province")]
        public Province Province1
        {
            // Province1 is the FK_To_Provinces end; setting it leaves Province and the scalar
            // ToProvinceId as they were in this class.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_To_Provinces", "Province").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_To_Provinces", "Province").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Province> Province1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Province>("PelbeRex_DevelopeModel.FK_To_Provinces", "Province");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Province>("PelbeRex_DevelopeModel.FK_To_Provinces", "Province", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PelbeRex_DevelopeModel", "FK_To_Regions", "Region")]
        public Region Region1
        {
            // Region1 is the FK_To_Regions end and follows the same get and set path through the
            // relationship manager as Region.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_To_Regions", "Region").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_To_Regions", "Region").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Region> Region1Reference
        {
            get
            {
                // Returns the FK_To_Regions reference, which gives access to IsLoaded, Load and
                // EntityKey for Region1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Region>("PelbeRex_DevelopeModel.FK_To_Regions", "Region");
            }
            set
            {
                // As with every reference setter here, null is ignored, so this property cannot be
                // used to detach the related Region.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Region>("PelbeRex_DevelopeModel.FK_To_Regions", "Region", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
