/*
 * Holds one row of an Entity Framework entity type keyed by the Guid UniqueId. The row carries
 * address data split into region, province, city and district ids and names, contact strings,
 * customer and warehouse ids, and type, status and deletion bytes. It also holds box and express
 * details, creation and modification audit fields, and a group of optional timestamps.
 * CreateTransportPackage takes the 32 values the type requires, and every setter runs the partial
 * Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue, ReportPropertyChanged and
 * the partial Changed hook in that order. Non-nullable strings pass false to SetValidValue and
 * throw on null, which is the only value check in the class.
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
    [EdmEntityTypeAttribute(NamespaceName="PelbeRex_DevelopeModel", Name="TransportPackage")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class TransportPackage : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new TransportPackage object.
        /// </summary>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="cityId">Initial value of the CityId property.</param>
        /// <param name="cityName">Initial value of the CityName property.</param>
        /// <param name="createdAt">Initial value of the CreatedAt property.</param>
        /// <param name="createdById">Initial value of the CreatedById property.</param>
        /// <param name="createdByName">Initial value of the CreatedByName property.</param>
        /// <param name="createdOn">Initial value of the CreatedOn property.</param>
        /// <param name="customerId">Initial value of the CustomerId property.</param>
        /// <param name="customerName">Initial value of the CustomerName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="deliveryTypeId">Initial value of the DeliveryTypeId property.</param>
        /// <param name="districtId">Initial value of the DistrictId property.</param>
        /// <param name="districtName">Initial value of the DistrictName property.</param>
        /// <param name="expressNo">Initial value of the ExpressNo property.</param>
        /// <param name="isCreateBySelf">Initial value of the IsCreateBySelf property.</param>
        /// <param name="isNeedBox">Initial value of the IsNeedBox property.</param>
        /// <param name="isNeedQC">Initial value of the IsNeedQC property.</param>
        /// <param name="modifiedAt">Initial value of the ModifiedAt property.</param>
        /// <param name="modifiedById">Initial value of the ModifiedById property.</param>
        /// <param name="modifiedByName">Initial value of the ModifiedByName property.</param>
        /// <param name="modifiedOn">Initial value of the ModifiedOn property.</param>
        /// <param name="nativeLogisticsCompanyId">Initial value of the NativeLogisticsCompanyId property.</param>
        /// <param name="provinceId">Initial value of the ProvinceId property.</param>
        /// <param name="provinceName">Initial value of the ProvinceName property.</param>
        /// <param name="regionId">Initial value of the RegionId property.</param>
        /// <param name="regionName">Initial value of the RegionName property.</param>
        /// <param name="sourceTypeId">Initial value of the SourceTypeId property.</param>
        /// <param name="targetWarehouseId">Initial value of the TargetWarehouseId property.</param>
        /// <param name="transportPackageStatuId">Initial value of the TransportPackageStatuId property.</param>
        /// <param name="transportPackageTypeId">Initial value of the TransportPackageTypeId property.</param>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        public static TransportPackage CreateTransportPackage(global::System.Guid uniqueId, global::System.String address, global::System.Int64 cityId, global::System.String cityName, global::System.String createdAt, global::System.Int64 createdById, global::System.String createdByName, global::System.DateTime createdOn, global::System.Int64 customerId, global::System.String customerName, global::System.Byte deletionStateCode, global::System.Byte deliveryTypeId, global::System.Int64 districtId, global::System.String districtName, global::System.String expressNo, global::System.Boolean isCreateBySelf, global::System.Boolean isNeedBox, global::System.Boolean isNeedQC, global::System.String modifiedAt, global::System.Int64 modifiedById, global::System.String modifiedByName, global::System.DateTime modifiedOn, global::System.Int64 nativeLogisticsCompanyId, global::System.Int64 provinceId, global::System.String provinceName, global::System.Int64 regionId, global::System.String regionName, global::System.Byte sourceTypeId, global::System.Int32 targetWarehouseId, global::System.Byte transportPackageStatuId, global::System.Byte transportPackageTypeId, global::System.Int32 warehouseId)
        {
            // The parameters cover every non-nullable column plus CreatedAt and ModifiedAt, which
            // are nullable strings. All other optional members, such as BoxId, Quantity and the
            // stock and sign-in timestamps, stay null.
            TransportPackage transportPackage = new TransportPackage();
            transportPackage.UniqueId = uniqueId;
            // Assignments run through the setters, so a null for any required string throws
            // ConstraintException from that setter, and the half-filled object is never returned.
            // Example: with address null the exception comes from this line, and CityId and every
            // later property stay unset.
            transportPackage.Address = address;
            transportPackage.CityId = cityId;
            transportPackage.CityName = cityName;
            // createdAt may be null because CreatedAt is declared nullable. CreatedByName, two
            // lines down, must not be null.
            transportPackage.CreatedAt = createdAt;
            transportPackage.CreatedById = createdById;
            transportPackage.CreatedByName = createdByName;
            // CreatedOn and ModifiedOn are stored exactly as passed. Nothing here fills in the
            // current time or checks that one is not earlier than the other.
            transportPackage.CreatedOn = createdOn;
            transportPackage.CustomerId = customerId;
            transportPackage.CustomerName = customerName;
            transportPackage.DeletionStateCode = deletionStateCode;
            transportPackage.DeliveryTypeId = deliveryTypeId;
            transportPackage.DistrictId = districtId;
            transportPackage.DistrictName = districtName;
            transportPackage.ExpressNo = expressNo;
            transportPackage.IsCreateBySelf = isCreateBySelf;
            transportPackage.IsNeedBox = isNeedBox;
            transportPackage.IsNeedQC = isNeedQC;
            // ModifiedAt accepts null like CreatedAt, while ModifiedById, ModifiedByName and
            // ModifiedOn are required. So even a brand new package needs a non-null modifier name
            // when it is created.
            transportPackage.ModifiedAt = modifiedAt;
            transportPackage.ModifiedById = modifiedById;
            transportPackage.ModifiedByName = modifiedByName;
            transportPackage.ModifiedOn = modifiedOn;
            transportPackage.NativeLogisticsCompanyId = nativeLogisticsCompanyId;
            transportPackage.ProvinceId = provinceId;
            transportPackage.ProvinceName = provinceName;
            transportPackage.RegionId = regionId;
            transportPackage.RegionName = regionName;
            transportPackage.SourceTypeId = sourceTypeId;
            // TargetWarehouseId and WarehouseId are Int32, while every other id parameter is
            // Int64, so callers holding long ids must convert these two.
            transportPackage.TargetWarehouseId = targetWarehouseId;
            transportPackage.TransportPackageStatuId = transportPackageStatuId;
            transportPackage.TransportPackageTypeId = transportPackageTypeId;
            transportPackage.WarehouseId = warehouseId;
            // The object is returned detached: it is not added to any context here, so it is saved
            // only if the caller attaches or adds it.
            return transportPackage;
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
            // Returns the field directly, with no loading or computation, so reading a property
            // never touches the context.
            get
            {
                return _UniqueId;
            }
            set
            {
                // Only a Guid different from the stored one enters the reporting sequence. Entity
                // Framework rejects a key change on a tracked entity that is not in the Added
                // state, so this guard lets code assign the current key again without reaching
                // that check.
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
        /// <summary>
        /// Backing field of the key. Assigning it directly skips the guard and the tracker, so the
        /// change tracker would not see the new value.
        /// </summary>
        private global::System.Guid _UniqueId;
        /// <summary>
        /// Receives the incoming key while _UniqueId still holds the old one, so an implementation
        /// can throw and abort the write before anything is reported. When no implementation
        /// exists, the call is removed entirely.
        /// </summary>
        partial void OnUniqueIdChanging(global::System.Guid value);
        partial void OnUniqueIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AbroadSignInById
        {
            get
            {
                return _AbroadSignInById;
            }
            // Null is valid, and a factory-made package holds null here because the factory does
            // not take this column. This id, AbroadSignInByName and AbroadSignInOn have three
            // separate setters: filling all three reports three separate changes, and nothing
            // stops one being set without the others.
            set
            {
                OnAbroadSignInByIdChanging(value);
                // The string passed must match the property name exactly, because the tracker uses
                // it to find the column. Renaming the property without changing these strings
                // breaks change reporting for it.
                ReportPropertyChanging("AbroadSignInById");
                _AbroadSignInById = StructuralObject.SetValidValue(value, "AbroadSignInById");
                ReportPropertyChanged("AbroadSignInById");
                OnAbroadSignInByIdChanged();
            }
        }
        /// <summary>
        /// Only the property writes this field. A direct assignment inside the class would bypass
        /// the notifications, and the tracker would not mark the column modified.
        /// </summary>
        private Nullable<global::System.Int64> _AbroadSignInById;
        partial void OnAbroadSignInByIdChanging(Nullable<global::System.Int64> value);
        partial void OnAbroadSignInByIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String AbroadSignInByName
        {
            get
            {
                return _AbroadSignInByName;
            }
            // No equality check here, so even writing the current name runs both hooks and reports
            // a change.
            set
            {
                OnAbroadSignInByNameChanging(value);
                ReportPropertyChanging("AbroadSignInByName");
                // true means null is allowed, matching IsNullable=true on the attribute; no other
                // check is made on the text.
                _AbroadSignInByName = StructuralObject.SetValidValue(value, true, "AbroadSignInByName");
                ReportPropertyChanged("AbroadSignInByName");
                OnAbroadSignInByNameChanged();
            }
        }
        private global::System.String _AbroadSignInByName;
        partial void OnAbroadSignInByNameChanging(global::System.String value);
        partial void OnAbroadSignInByNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadSignInOn
        {
            get
            {
                return _AbroadSignInOn;
            }
            // A nullable DateTime passes through SetValidValue unchanged, whatever its Kind, so
            // the value is stored exactly as supplied, null included.
            set
            {
                OnAbroadSignInOnChanging(value);
                ReportPropertyChanging("AbroadSignInOn");
                _AbroadSignInOn = StructuralObject.SetValidValue(value, "AbroadSignInOn");
                ReportPropertyChanged("AbroadSignInOn");
                OnAbroadSignInOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadSignInOn;
        partial void OnAbroadSignInOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadSignInOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> AbroadStockOutOn
        {
            get
            {
                return _AbroadStockOutOn;
            }
            // Nothing relates this timestamp to AbroadSignInOn or to the China... timestamps. The
            // setters accept them in any order and with any values, so any ordering between them
            // is kept only by callers or the partial hooks.
            set
            {
                OnAbroadStockOutOnChanging(value);
                ReportPropertyChanging("AbroadStockOutOn");
                _AbroadStockOutOn = StructuralObject.SetValidValue(value, "AbroadStockOutOn");
                ReportPropertyChanged("AbroadStockOutOn");
                OnAbroadStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _AbroadStockOutOn;
        partial void OnAbroadStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnAbroadStockOutOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            // Address is required: the call below passes false, so assigning null throws
            // ConstraintException.
            set
            {
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // Trace for a null value: OnAddressChanging has already run and
                // ReportPropertyChanging("Address") has been sent, then this call throws. _Address
                // keeps its old value, and neither ReportPropertyChanged nor OnAddressChanged
                // runs. Every setter below that passes false behaves the same way.
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        /// <summary>
        /// Stays null on an instance made with new until a value is assigned; only assignment
        /// through the setter or the factory rejects null.
        /// </summary>
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> AddressId
        {
            get
            {
                return _AddressId;
            }
            // An optional id kept next to the required Address text. Setting or clearing AddressId
            // never changes Address, and changing Address never changes AddressId.
            set
            {
                OnAddressIdChanging(value);
                ReportPropertyChanging("AddressId");
                _AddressId = StructuralObject.SetValidValue(value, "AddressId");
                ReportPropertyChanged("AddressId");
                OnAddressIdChanged();
            }
        }
        private Nullable<global::System.Int64> _AddressId;
        partial void OnAddressIdChanging(Nullable<global::System.Int64> value);
        partial void OnAddressIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> BoxId
        {
            get
            {
                return _BoxId;
            }
            // Independent of IsNeedBox and BoxSerialNo. As far as this class goes, a package may
            // carry a BoxId while IsNeedBox is false, or have none while IsNeedBox is true.
            set
            {
                OnBoxIdChanging(value);
                ReportPropertyChanging("BoxId");
                _BoxId = StructuralObject.SetValidValue(value, "BoxId");
                ReportPropertyChanged("BoxId");
                OnBoxIdChanged();
            }
        }
        private Nullable<global::System.Int64> _BoxId;
        partial void OnBoxIdChanging(Nullable<global::System.Int64> value);
        partial void OnBoxIdChanged();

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
            // A nullable string, so null and any text are stored. No format or length check
            // happens before the change is reported.
            set
            {
                OnBoxSerialNoChanging(value);
                ReportPropertyChanging("BoxSerialNo");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaSendAbroad
        {
            get
            {
                return _ChinaSendAbroad;
            }
            // Null stays valid at any time, so a timestamp can be cleared after it was set, and
            // the clearing is tracked as an ordinary modification.
            set
            {
                OnChinaSendAbroadChanging(value);
                ReportPropertyChanging("ChinaSendAbroad");
                _ChinaSendAbroad = StructuralObject.SetValidValue(value, "ChinaSendAbroad");
                ReportPropertyChanged("ChinaSendAbroad");
                OnChinaSendAbroadChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaSendAbroad;
        partial void OnChinaSendAbroadChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaSendAbroadChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaSignInOn
        {
            get
            {
                return _ChinaSignInOn;
            }
            // Each of the China... timestamps starts null on a factory-made package, because none
            // of them is a factory parameter.
            set
            {
                OnChinaSignInOnChanging(value);
                ReportPropertyChanging("ChinaSignInOn");
                _ChinaSignInOn = StructuralObject.SetValidValue(value, "ChinaSignInOn");
                ReportPropertyChanged("ChinaSignInOn");
                OnChinaSignInOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaSignInOn;
        partial void OnChinaSignInOnChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaSignInOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaStockInOn
        {
            get
            {
                return _ChinaStockInOn;
            }
            // Nothing checks that ChinaStockInOn comes before ChinaStockOutOn; each setter looks
            // only at its own value.
            set
            {
                OnChinaStockInOnChanging(value);
                ReportPropertyChanging("ChinaStockInOn");
                _ChinaStockInOn = StructuralObject.SetValidValue(value, "ChinaStockInOn");
                ReportPropertyChanged("ChinaStockInOn");
                OnChinaStockInOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaStockInOn;
        partial void OnChinaStockInOnChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaStockInOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ChinaStockOutOn
        {
            get
            {
                return _ChinaStockOutOn;
            }
            // Like the other optional timestamps, writing the same value twice still reports a
            // change, because the non-key setters compare nothing.
            set
            {
                OnChinaStockOutOnChanging(value);
                ReportPropertyChanging("ChinaStockOutOn");
                _ChinaStockOutOn = StructuralObject.SetValidValue(value, "ChinaStockOutOn");
                ReportPropertyChanged("ChinaStockOutOn");
                OnChinaStockOutOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _ChinaStockOutOn;
        partial void OnChinaStockOutOnChanging(Nullable<global::System.DateTime> value);
        partial void OnChinaStockOutOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CityId
        {
            get
            {
                return _CityId;
            }
            // A required Int64 that goes with CityName by name. The two are set separately and
            // nothing keeps them consistent, so changing CityId alone leaves the old CityName in
            // place.
            set
            {
                OnCityIdChanging(value);
                ReportPropertyChanging("CityId");
                _CityId = StructuralObject.SetValidValue(value, "CityId");
                ReportPropertyChanged("CityId");
                OnCityIdChanged();
            }
        }
        private global::System.Int64 _CityId;
        partial void OnCityIdChanging(global::System.Int64 value);
        partial void OnCityIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                OnCityNameChanging(value);
                ReportPropertyChanging("CityName");
                // false makes a null throw ConstraintException. CityName, DistrictName,
                // ProvinceName and RegionName all follow this rule, while their matching ids are
                // value types that can never be null.
                _CityName = StructuralObject.SetValidValue(value, false, "CityName");
                ReportPropertyChanged("CityName");
                OnCityNameChanged();
            }
        }
        private global::System.String _CityName;
        partial void OnCityNameChanging(global::System.String value);
        partial void OnCityNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> CombinedShippingIdentifier
        {
            get
            {
                return _CombinedShippingIdentifier;
            }
            // A nullable Guid that is not part of the key and has no uniqueness rule here. Several
            // packages may share one value, or all leave it null.
            set
            {
                OnCombinedShippingIdentifierChanging(value);
                ReportPropertyChanging("CombinedShippingIdentifier");
                _CombinedShippingIdentifier = StructuralObject.SetValidValue(value, "CombinedShippingIdentifier");
                ReportPropertyChanged("CombinedShippingIdentifier");
                OnCombinedShippingIdentifierChanged();
            }
        }
        private Nullable<global::System.Guid> _CombinedShippingIdentifier;
        partial void OnCombinedShippingIdentifierChanging(Nullable<global::System.Guid> value);
        partial void OnCombinedShippingIdentifierChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreatedAt
        {
            get
            {
                return _CreatedAt;
            }
            // Declared nullable, and true is passed below, even though the factory takes it as a
            // parameter. So CreateTransportPackage accepts a null createdAt without complaint.
            set
            {
                OnCreatedAtChanging(value);
                ReportPropertyChanging("CreatedAt");
                _CreatedAt = StructuralObject.SetValidValue(value, true, "CreatedAt");
                ReportPropertyChanged("CreatedAt");
                OnCreatedAtChanged();
            }
        }
        private global::System.String _CreatedAt;
        partial void OnCreatedAtChanging(global::System.String value);
        partial void OnCreatedAtChanged();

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
            // Any Int64 is accepted, including zero and negative values, because SetValidValue
            // makes no range check on integers.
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
            // Required: a null name throws before _CreatedByName changes, so the field keeps its
            // previous value.
            set
            {
                OnCreatedByNameChanging(value);
                ReportPropertyChanging("CreatedByName");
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
            // A non-nullable DateTime. A package built with new rather than the factory holds
            // default(DateTime) here until it is set.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerCode
        {
            get
            {
                return _CustomerCode;
            }
            // Optional text kept beside the required CustomerId and CustomerName; each of the
            // three is written on its own.
            set
            {
                OnCustomerCodeChanging(value);
                ReportPropertyChanging("CustomerCode");
                _CustomerCode = StructuralObject.SetValidValue(value, true, "CustomerCode");
                ReportPropertyChanged("CustomerCode");
                OnCustomerCodeChanged();
            }
        }
        private global::System.String _CustomerCode;
        partial void OnCustomerCodeChanging(global::System.String value);
        partial void OnCustomerCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 CustomerId
        {
            get
            {
                return _CustomerId;
            }
            // A required id with no null state, unlike CustomerCode. Every write is reported, even
            // when the value has not changed.
            set
            {
                OnCustomerIdChanging(value);
                ReportPropertyChanging("CustomerId");
                _CustomerId = StructuralObject.SetValidValue(value, "CustomerId");
                ReportPropertyChanged("CustomerId");
                OnCustomerIdChanged();
            }
        }
        private global::System.Int64 _CustomerId;
        partial void OnCustomerIdChanging(global::System.Int64 value);
        partial void OnCustomerIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CustomerName
        {
            get
            {
                return _CustomerName;
            }
            set
            {
                OnCustomerNameChanging(value);
                ReportPropertyChanging("CustomerName");
                // Passing false means a null customer name raises ConstraintException here, after
                // ReportPropertyChanging has already been sent.
                _CustomerName = StructuralObject.SetValidValue(value, false, "CustomerName");
                ReportPropertyChanged("CustomerName");
                OnCustomerNameChanged();
            }
        }
        private global::System.String _CustomerName;
        partial void OnCustomerNameChanging(global::System.String value);
        partial void OnCustomerNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CustomerRemark
        {
            get
            {
                return _CustomerRemark;
            }
            // Free text that may be null; it is stored exactly as given, with no trimming or
            // length check.
            set
            {
                OnCustomerRemarkChanging(value);
                ReportPropertyChanging("CustomerRemark");
                _CustomerRemark = StructuralObject.SetValidValue(value, true, "CustomerRemark");
                ReportPropertyChanged("CustomerRemark");
                OnCustomerRemarkChanged();
            }
        }
        private global::System.String _CustomerRemark;
        partial void OnCustomerRemarkChanging(global::System.String value);
        partial void OnCustomerRemarkChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeletionStateCode
        {
            get
            {
                return _DeletionStateCode;
            }
            // A byte stored as given. This class never reads it, so nothing here hides or filters
            // rows by its value.
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                _DeletionStateCode = StructuralObject.SetValidValue(value, "DeletionStateCode");
                ReportPropertyChanged("DeletionStateCode");
                OnDeletionStateCodeChanged();
            }
        }
        private global::System.Byte _DeletionStateCode;
        partial void OnDeletionStateCodeChanging(global::System.Byte value);
        partial void OnDeletionStateCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte DeliveryTypeId
        {
            get
            {
                return _DeliveryTypeId;
            }
            // A byte code, 0 to 255 by its type. No set of allowed values is checked, so any byte
            // is accepted.
            set
            {
                OnDeliveryTypeIdChanging(value);
                ReportPropertyChanging("DeliveryTypeId");
                _DeliveryTypeId = StructuralObject.SetValidValue(value, "DeliveryTypeId");
                ReportPropertyChanged("DeliveryTypeId");
                OnDeliveryTypeIdChanged();
            }
        }
        private global::System.Byte _DeliveryTypeId;
        partial void OnDeliveryTypeIdChanging(global::System.Byte value);
        partial void OnDeliveryTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 DistrictId
        {
            get
            {
                return _DistrictId;
            }
            // A required Int64 that goes with DistrictName the way CityId goes with CityName;
            // neither setter touches the other.
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                _DistrictId = StructuralObject.SetValidValue(value, "DistrictId");
                ReportPropertyChanged("DistrictId");
                OnDistrictIdChanged();
            }
        }
        private global::System.Int64 _DistrictId;
        partial void OnDistrictIdChanging(global::System.Int64 value);
        partial void OnDistrictIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DistrictName
        {
            get
            {
                return _DistrictName;
            }
            set
            {
                OnDistrictNameChanging(value);
                ReportPropertyChanging("DistrictName");
                // A null throws here, after OnDistrictNameChanging has already been called with
                // that null.
                _DistrictName = StructuralObject.SetValidValue(value, false, "DistrictName");
                ReportPropertyChanged("DistrictName");
                OnDistrictNameChanged();
            }
        }
        private global::System.String _DistrictName;
        partial void OnDistrictNameChanging(global::System.String value);
        partial void OnDistrictNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String E3CataCode
        {
            get
            {
                return _E3CataCode;
            }
            // A nullable string stored without any format check. The name in the report calls is
            // spelled exactly as the property, which the tracker needs in order to match the
            // column.
            set
            {
                OnE3CataCodeChanging(value);
                ReportPropertyChanging("E3CataCode");
                _E3CataCode = StructuralObject.SetValidValue(value, true, "E3CataCode");
                ReportPropertyChanged("E3CataCode");
                OnE3CataCodeChanged();
            }
        }
        private global::System.String _E3CataCode;
        partial void OnE3CataCodeChanging(global::System.String value);
        partial void OnE3CataCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> ExpressCompanyId
        {
            get
            {
                return _ExpressCompanyId;
            }
            // Optional, while ExpressNo is required, so a package can carry an express number with
            // no company id.
            set
            {
                OnExpressCompanyIdChanging(value);
                ReportPropertyChanging("ExpressCompanyId");
                _ExpressCompanyId = StructuralObject.SetValidValue(value, "ExpressCompanyId");
                ReportPropertyChanged("ExpressCompanyId");
                OnExpressCompanyIdChanged();
            }
        }
        private Nullable<global::System.Int64> _ExpressCompanyId;
        partial void OnExpressCompanyIdChanging(Nullable<global::System.Int64> value);
        partial void OnExpressCompanyIdChanged();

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
                // false makes ExpressNo mandatory, so the factory's expressNo argument must not be
                // null.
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
        public global::System.Boolean IsCreateBySelf
        {
            get
            {
                return _IsCreateBySelf;
            }
            // A Boolean with no nullable form, so it is false on a new instance, and the factory
            // makes the caller choose a value.
            set
            {
                OnIsCreateBySelfChanging(value);
                ReportPropertyChanging("IsCreateBySelf");
                _IsCreateBySelf = StructuralObject.SetValidValue(value, "IsCreateBySelf");
                ReportPropertyChanged("IsCreateBySelf");
                OnIsCreateBySelfChanged();
            }
        }
        private global::System.Boolean _IsCreateBySelf;
        partial void OnIsCreateBySelfChanging(global::System.Boolean value);
        partial void OnIsCreateBySelfChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNeedBox
        {
            get
            {
                return _IsNeedBox;
            }
            // A required flag. Setting it does not create, clear or check BoxId or BoxSerialNo.
            set
            {
                OnIsNeedBoxChanging(value);
                ReportPropertyChanging("IsNeedBox");
                _IsNeedBox = StructuralObject.SetValidValue(value, "IsNeedBox");
                ReportPropertyChanged("IsNeedBox");
                OnIsNeedBoxChanged();
            }
        }
        private global::System.Boolean _IsNeedBox;
        partial void OnIsNeedBoxChanging(global::System.Boolean value);
        partial void OnIsNeedBoxChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNeedQC
        {
            get
            {
                return _IsNeedQC;
            }
            // A required flag stored as given. Like the other Booleans, assigning false over false
            // still reports a change.
            set
            {
                OnIsNeedQCChanging(value);
                ReportPropertyChanging("IsNeedQC");
                _IsNeedQC = StructuralObject.SetValidValue(value, "IsNeedQC");
                ReportPropertyChanged("IsNeedQC");
                OnIsNeedQCChanged();
            }
        }
        private global::System.Boolean _IsNeedQC;
        partial void OnIsNeedQCChanging(global::System.Boolean value);
        partial void OnIsNeedQCChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Mobile
        {
            get
            {
                return _Mobile;
            }
            // A nullable contact string, independent of Phone. Neither one is required and neither
            // is format-checked.
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                _Mobile = StructuralObject.SetValidValue(value, true, "Mobile");
                ReportPropertyChanged("Mobile");
                OnMobileChanged();
            }
        }
        private global::System.String _Mobile;
        partial void OnMobileChanging(global::System.String value);
        partial void OnMobileChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ModifiedAt
        {
            get
            {
                return _ModifiedAt;
            }
            // Nullable like CreatedAt, while the other three Modified... properties are required.
            set
            {
                OnModifiedAtChanging(value);
                ReportPropertyChanging("ModifiedAt");
                _ModifiedAt = StructuralObject.SetValidValue(value, true, "ModifiedAt");
                ReportPropertyChanged("ModifiedAt");
                OnModifiedAtChanged();
            }
        }
        private global::System.String _ModifiedAt;
        partial void OnModifiedAtChanging(global::System.String value);
        partial void OnModifiedAtChanged();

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
            // Nothing here updates this value when other properties change; it holds whatever was
            // last assigned.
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
                // A null throws ConstraintException, so the factory's modifiedByName argument must
                // be a non-null string even for a brand new package.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime ModifiedOn
        {
            get
            {
                return _ModifiedOn;
            }
            // A non-nullable DateTime taken as given; it is not compared with CreatedOn.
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
        public global::System.Int64 NativeLogisticsCompanyId
        {
            get
            {
                return _NativeLogisticsCompanyId;
            }
            // A required Int64 set by the factory. Unlike ExpressCompanyId, it has no null state.
            set
            {
                OnNativeLogisticsCompanyIdChanging(value);
                ReportPropertyChanging("NativeLogisticsCompanyId");
                _NativeLogisticsCompanyId = StructuralObject.SetValidValue(value, "NativeLogisticsCompanyId");
                ReportPropertyChanged("NativeLogisticsCompanyId");
                OnNativeLogisticsCompanyIdChanged();
            }
        }
        private global::System.Int64 _NativeLogisticsCompanyId;
        partial void OnNativeLogisticsCompanyIdChanging(global::System.Int64 value);
        partial void OnNativeLogisticsCompanyIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> PackageCategoryId
        {
            get
            {
                return _PackageCategoryId;
            }
            // A nullable byte, so null and any value from 0 to 255 are stored.
            set
            {
                OnPackageCategoryIdChanging(value);
                ReportPropertyChanging("PackageCategoryId");
                _PackageCategoryId = StructuralObject.SetValidValue(value, "PackageCategoryId");
                ReportPropertyChanged("PackageCategoryId");
                OnPackageCategoryIdChanged();
            }
        }
        private Nullable<global::System.Byte> _PackageCategoryId;
        partial void OnPackageCategoryIdChanging(Nullable<global::System.Byte> value);
        partial void OnPackageCategoryIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Phone
        {
            get
            {
                return _Phone;
            }
            // An optional string that gets the same null-allowed treatment as Mobile and
            // PostalCode.
            set
            {
                OnPhoneChanging(value);
                ReportPropertyChanging("Phone");
                _Phone = StructuralObject.SetValidValue(value, true, "Phone");
                ReportPropertyChanged("Phone");
                OnPhoneChanged();
            }
        }
        private global::System.String _Phone;
        partial void OnPhoneChanging(global::System.String value);
        partial void OnPhoneChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                OnPostalCodeChanging(value);
                ReportPropertyChanging("PostalCode");
                _PostalCode = StructuralObject.SetValidValue(value, true, "PostalCode");
                ReportPropertyChanged("PostalCode");
                OnPostalCodeChanged();
            }
        }
        private global::System.String _PostalCode;
        partial void OnPostalCodeChanging(global::System.String value);
        partial void OnPostalCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ProductDetailUrl
        {
            get
            {
                return _ProductDetailUrl;
            }
            // Stored as plain text; nothing checks that it is a well-formed URL.
            set
            {
                OnProductDetailUrlChanging(value);
                ReportPropertyChanging("ProductDetailUrl");
                _ProductDetailUrl = StructuralObject.SetValidValue(value, true, "ProductDetailUrl");
                ReportPropertyChanged("ProductDetailUrl");
                OnProductDetailUrlChanged();
            }
        }
        private global::System.String _ProductDetailUrl;
        partial void OnProductDetailUrlChanging(global::System.String value);
        partial void OnProductDetailUrlChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ProvinceId
        {
            get
            {
                return _ProvinceId;
            }
            // A required Int64 that goes with ProvinceName by name and is set independently, as
            // CityId is from CityName.
            set
            {
                OnProvinceIdChanging(value);
                ReportPropertyChanging("ProvinceId");
                _ProvinceId = StructuralObject.SetValidValue(value, "ProvinceId");
                ReportPropertyChanged("ProvinceId");
                OnProvinceIdChanged();
            }
        }
        private global::System.Int64 _ProvinceId;
        partial void OnProvinceIdChanging(global::System.Int64 value);
        partial void OnProvinceIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProvinceName
        {
            get
            {
                return _ProvinceName;
            }
            set
            {
                OnProvinceNameChanging(value);
                ReportPropertyChanging("ProvinceName");
                // false rejects null, the same rule as for the other address-part names.
                _ProvinceName = StructuralObject.SetValidValue(value, false, "ProvinceName");
                ReportPropertyChanged("ProvinceName");
                OnProvinceNameChanged();
            }
        }
        private global::System.String _ProvinceName;
        partial void OnProvinceNameChanging(global::System.String value);
        partial void OnProvinceNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Quantity
        {
            get
            {
                return _Quantity;
            }
            // A nullable Int32. Zero, negative and null values all pass, because SetValidValue
            // checks nothing for numbers.
            set
            {
                OnQuantityChanging(value);
                ReportPropertyChanging("Quantity");
                _Quantity = StructuralObject.SetValidValue(value, "Quantity");
                ReportPropertyChanged("Quantity");
                OnQuantityChanged();
            }
        }
        private Nullable<global::System.Int32> _Quantity;
        partial void OnQuantityChanging(Nullable<global::System.Int32> value);
        partial void OnQuantityChanged();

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
            // Optional, so a package can have Address filled in and still have no ReceiverName.
            set
            {
                OnReceiverNameChanging(value);
                ReportPropertyChanging("ReceiverName");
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 RegionId
        {
            get
            {
                return _RegionId;
            }
            // A required Int64, set independently of RegionName.
            set
            {
                OnRegionIdChanging(value);
                ReportPropertyChanging("RegionId");
                _RegionId = StructuralObject.SetValidValue(value, "RegionId");
                ReportPropertyChanged("RegionId");
                OnRegionIdChanged();
            }
        }
        private global::System.Int64 _RegionId;
        partial void OnRegionIdChanging(global::System.Int64 value);
        partial void OnRegionIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RegionName
        {
            get
            {
                return _RegionName;
            }
            set
            {
                OnRegionNameChanging(value);
                ReportPropertyChanging("RegionName");
                // A null throws here, before _RegionName changes.
                _RegionName = StructuralObject.SetValidValue(value, false, "RegionName");
                ReportPropertyChanged("RegionName");
                OnRegionNameChanged();
            }
        }
        private global::System.String _RegionName;
        partial void OnRegionNameChanging(global::System.String value);
        partial void OnRegionNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte SourceTypeId
        {
            get
            {
                return _SourceTypeId;
            }
            // A byte code the factory requires; any value from 0 to 255 fits.
            set
            {
                OnSourceTypeIdChanging(value);
                ReportPropertyChanging("SourceTypeId");
                _SourceTypeId = StructuralObject.SetValidValue(value, "SourceTypeId");
                ReportPropertyChanged("SourceTypeId");
                OnSourceTypeIdChanged();
            }
        }
        private global::System.Byte _SourceTypeId;
        partial void OnSourceTypeIdChanging(global::System.Byte value);
        partial void OnSourceTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> SynCustomerOn
        {
            get
            {
                return _SynCustomerOn;
            }
            // An optional timestamp that starts null. Setting it again to the same time still
            // fires both notifications.
            set
            {
                OnSynCustomerOnChanging(value);
                ReportPropertyChanging("SynCustomerOn");
                _SynCustomerOn = StructuralObject.SetValidValue(value, "SynCustomerOn");
                ReportPropertyChanged("SynCustomerOn");
                OnSynCustomerOnChanged();
            }
        }
        private Nullable<global::System.DateTime> _SynCustomerOn;
        partial void OnSynCustomerOnChanging(Nullable<global::System.DateTime> value);
        partial void OnSynCustomerOnChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 TargetWarehouseId
        {
            get
            {
                return _TargetWarehouseId;
            }
            // Int32 rather than Int64, as is WarehouseId. A long must be cast before it is
            // assigned, and an unchecked cast of 2147483648 gives -2147483648.
            set
            {
                OnTargetWarehouseIdChanging(value);
                ReportPropertyChanging("TargetWarehouseId");
                _TargetWarehouseId = StructuralObject.SetValidValue(value, "TargetWarehouseId");
                ReportPropertyChanged("TargetWarehouseId");
                OnTargetWarehouseIdChanged();
            }
        }
        private global::System.Int32 _TargetWarehouseId;
        partial void OnTargetWarehouseIdChanging(global::System.Int32 value);
        partial void OnTargetWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TransnationalFreightTypeId
        {
            get
            {
                return _TransnationalFreightTypeId;
            }
            // An optional byte set separately from TransnationalFreightTypes; nothing keeps the
            // single id and the string in agreement.
            set
            {
                OnTransnationalFreightTypeIdChanging(value);
                ReportPropertyChanging("TransnationalFreightTypeId");
                _TransnationalFreightTypeId = StructuralObject.SetValidValue(value, "TransnationalFreightTypeId");
                ReportPropertyChanged("TransnationalFreightTypeId");
                OnTransnationalFreightTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _TransnationalFreightTypeId;
        partial void OnTransnationalFreightTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnTransnationalFreightTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TransnationalFreightTypes
        {
            get
            {
                return _TransnationalFreightTypes;
            }
            set
            {
                OnTransnationalFreightTypesChanging(value);
                ReportPropertyChanging("TransnationalFreightTypes");
                // true lets null through; the content of the string is not parsed or validated
                // here.
                _TransnationalFreightTypes = StructuralObject.SetValidValue(value, true, "TransnationalFreightTypes");
                ReportPropertyChanged("TransnationalFreightTypes");
                OnTransnationalFreightTypesChanged();
            }
        }
        private global::System.String _TransnationalFreightTypes;
        partial void OnTransnationalFreightTypesChanging(global::System.String value);
        partial void OnTransnationalFreightTypesChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TransportPackageStatuId
        {
            get
            {
                return _TransportPackageStatuId;
            }
            // A required byte status. Writing it does not update any timestamp, and no transition
            // between values is checked.
            set
            {
                OnTransportPackageStatuIdChanging(value);
                ReportPropertyChanging("TransportPackageStatuId");
                _TransportPackageStatuId = StructuralObject.SetValidValue(value, "TransportPackageStatuId");
                ReportPropertyChanged("TransportPackageStatuId");
                OnTransportPackageStatuIdChanged();
            }
        }
        private global::System.Byte _TransportPackageStatuId;
        partial void OnTransportPackageStatuIdChanging(global::System.Byte value);
        partial void OnTransportPackageStatuIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte TransportPackageTypeId
        {
            get
            {
                return _TransportPackageTypeId;
            }
            // A required byte type code; any value from 0 to 255 is accepted.
            set
            {
                OnTransportPackageTypeIdChanging(value);
                ReportPropertyChanging("TransportPackageTypeId");
                _TransportPackageTypeId = StructuralObject.SetValidValue(value, "TransportPackageTypeId");
                ReportPropertyChanged("TransportPackageTypeId");
                OnTransportPackageTypeIdChanged();
            }
        }
        private global::System.Byte _TransportPackageTypeId;
        partial void OnTransportPackageTypeIdChanging(global::System.Byte value);
        partial void OnTransportPackageTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            // A required Int32 with the same width as TargetWarehouseId. Nothing compares the two
            // ids, so they may be equal.
            set
            {
                OnWarehouseIdChanging(value);
                ReportPropertyChanging("WarehouseId");
                _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                ReportPropertyChanged("WarehouseId");
                OnWarehouseIdChanged();
            }
        }
        /// <summary>
        /// Like every backing field, written only through its property, which is what keeps the
        /// tracker informed.
        /// </summary>
        private global::System.Int32 _WarehouseId;
        /// <summary>
        /// A Changing hook gets the new value before it is reported, so an implementation may throw
        /// to veto the write. A Changed hook runs after ReportPropertyChanged, so one that assigns
        /// another property starts that property's own reporting sequence.
        /// </summary>
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

        #endregion

    }
}
