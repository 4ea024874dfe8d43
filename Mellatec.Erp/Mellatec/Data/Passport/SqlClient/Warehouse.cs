/*
 * Maps one Warehouse entity of the PassportModel model onto an Entity Framework object that tracks
 * its own changes, with thirty scalar properties. Every property write runs the same five steps: a
 * partial changing hook, ReportPropertyChanging on the EntityObject base,
 * StructuralObject.SetValidValue, ReportPropertyChanged, and a partial changed hook.
 * CreateWarehouse sets the nineteen properties marked IsNullable=false through those setters and
 * leaves the eleven nullable ones null. WarehouseId is the entity key, and only its setter does
 * nothing when handed its current value. Every property carries DataMemberAttribute, and the class
 * is a DataContract with IsReference=true.
 */
using System;
using System.ComponentModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Mellatec.Data.Passport.SqlClient
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PassportModel", Name="Warehouse")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Warehouse : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new Warehouse object.
        /// </summary>
        /// <param name="warehouseId">Initial value of the WarehouseId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="cityName">Initial value of the CityName property.</param>
        /// <param name="countryCode">Initial value of the CountryCode property.</param>
        /// <param name="countryName">Initial value of the CountryName property.</param>
        /// <param name="deletionStateCode">Initial value of the DeletionStateCode property.</param>
        /// <param name="districtId">Initial value of the DistrictId property.</param>
        /// <param name="districtName">Initial value of the DistrictName property.</param>
        /// <param name="isAbroad">Initial value of the IsAbroad property.</param>
        /// <param name="isForTest">Initial value of the IsForTest property.</param>
        /// <param name="isNative">Initial value of the IsNative property.</param>
        /// <param name="pickUpWarehouseId">Initial value of the PickUpWarehouseId property.</param>
        /// <param name="provinceName">Initial value of the ProvinceName property.</param>
        /// <param name="regionName">Initial value of the RegionName property.</param>
        /// <param name="sortOrder">Initial value of the SortOrder property.</param>
        /// <param name="uniqueId">Initial value of the UniqueId property.</param>
        /// <param name="wareHouseCode">Initial value of the WareHouseCode property.</param>
        /// <param name="wareHouseName">Initial value of the WareHouseName property.</param>
        /// <param name="websiteId">Initial value of the WebsiteId property.</param>
        public static Warehouse CreateWarehouse(global::System.Int32 warehouseId, global::System.String address, global::System.String cityName, global::System.String countryCode, global::System.String countryName, global::System.Byte deletionStateCode, global::System.Int64 districtId, global::System.String districtName, global::System.Boolean isAbroad, global::System.Boolean isForTest, global::System.Boolean isNative, global::System.Byte pickUpWarehouseId, global::System.String provinceName, global::System.String regionName, global::System.Int64 sortOrder, global::System.Guid uniqueId, global::System.String wareHouseCode, global::System.String wareHouseName, global::System.Int32 websiteId)
        {
            // Assignments run in parameter order, and each goes through its property's setter. A
            // null in any of the nine string arguments throws at that property, and the
            // half-filled object is never returned. For example, a null cityName fails at the
            // CityName assignment, after WarehouseId and Address were already set.
            Warehouse warehouse = new Warehouse();
            // The new object's key field starts at 0. Passing warehouseId 0 therefore skips the
            // setter body entirely, while any other value runs both hooks and both reports on the
            // detached object.
            warehouse.WarehouseId = warehouseId;
            warehouse.Address = address;
            warehouse.CityName = cityName;
            warehouse.CountryCode = countryCode;
            warehouse.CountryName = countryName;
            // DeletionStateCode and PickUpWarehouseId take a Byte, so a caller holding an int must
            // cast, and only 0 through 255 fit. An unchecked cast of 300 arrives here as 44, since
            // 300 minus 256 is 44.
            warehouse.DeletionStateCode = deletionStateCode;
            // DistrictId and SortOrder are Int64, while WarehouseId and WebsiteId are Int32. A
            // long value needs an explicit cast before it can be passed as either of those two.
            warehouse.DistrictId = districtId;
            warehouse.DistrictName = districtName;
            warehouse.IsAbroad = isAbroad;
            warehouse.IsForTest = isForTest;
            warehouse.IsNative = isNative;
            warehouse.PickUpWarehouseId = pickUpWarehouseId;
            warehouse.ProvinceName = provinceName;
            warehouse.RegionName = regionName;
            warehouse.SortOrder = sortOrder;
            warehouse.UniqueId = uniqueId;
            warehouse.WareHouseCode = wareHouseCode;
            warehouse.WareHouseName = wareHouseName;
            // The eleven nullable properties are not parameters and remain null until assigned
            // separately. Examples are Mobile, RouteId and WarehouseTypeId.
            warehouse.WebsiteId = websiteId;
            return warehouse;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WarehouseId
        {
            get
            {
                return _WarehouseId;
            }
            set
            {
                // Entity Framework can reject a reported change to a key property once the entity
                // is tracked. This comparison keeps a same-value assignment from ever reaching
                // ReportPropertyChanging. A different value still goes through the full sequence.
                if (_WarehouseId != value)
                {
                    // The hook runs before the write, so an implementation sees the old key in
                    // _WarehouseId and the new one in value. If no part of the class implements
                    // it, the call has no effect.
                    OnWarehouseIdChanging(value);
                    ReportPropertyChanging("WarehouseId");
                    // For an Int32, SetValidValue returns its argument unchanged. The Byte, Int64,
                    // Boolean and Guid overloads used further down, including their Nullable
                    // forms, likewise reject nothing.
                    _WarehouseId = StructuralObject.SetValidValue(value, "WarehouseId");
                    ReportPropertyChanged("WarehouseId");
                    OnWarehouseIdChanged();
                }
            }
        }
        private global::System.Int32 _WarehouseId;
        partial void OnWarehouseIdChanging(global::System.Int32 value);
        partial void OnWarehouseIdChanged();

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
            set
            {
                // Non-key setters have no equality check. Writing the current value still fires
                // both hooks and both change reports.
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // With the flag false, a null address throws a ConstraintException after
                // ReportPropertyChanging has run. _Address keeps its old value and
                // ReportPropertyChanged is skipped. An empty string is not null and is accepted.
                _Address = StructuralObject.SetValidValue(value, false, "Address");
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
        private global::System.String _Address;
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();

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
                // CityName follows the same rule as Address: null is refused, and any other text,
                // whitespace included, is stored as given with no trimming.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                OnCountryCodeChanging(value);
                ReportPropertyChanging("CountryCode");
                // No length or format check is made, so any non-null text is accepted as a country
                // code here.
                _CountryCode = StructuralObject.SetValidValue(value, false, "CountryCode");
                ReportPropertyChanged("CountryCode");
                OnCountryCodeChanged();
            }
        }
        private global::System.String _CountryCode;
        partial void OnCountryCodeChanging(global::System.String value);
        partial void OnCountryCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CountryName
        {
            get
            {
                return _CountryName;
            }
            set
            {
                OnCountryNameChanging(value);
                ReportPropertyChanging("CountryName");
                // CountryName is required, just as CountryCode is. Nothing here keeps the two
                // consistent with each other.
                _CountryName = StructuralObject.SetValidValue(value, false, "CountryName");
                ReportPropertyChanged("CountryName");
                OnCountryNameChanged();
            }
        }
        private global::System.String _CountryName;
        partial void OnCountryNameChanging(global::System.String value);
        partial void OnCountryNameChanged();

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
            set
            {
                OnDeletionStateCodeChanging(value);
                ReportPropertyChanging("DeletionStateCode");
                // DeletionStateCode is stored as given. This class attaches no meaning to
                // particular codes and checks no range beyond what a Byte can hold.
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
        public global::System.Int64 DistrictId
        {
            get
            {
                return _DistrictId;
            }
            set
            {
                OnDistrictIdChanging(value);
                ReportPropertyChanging("DistrictId");
                // DistrictId is stored as a plain Int64. Nothing here checks it against
                // DistrictName or any other property.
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
                // A null DistrictName throws from SetValidValue, just as the other required
                // strings do.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAbroad
        {
            get
            {
                return _IsAbroad;
            }
            set
            {
                OnIsAbroadChanging(value);
                ReportPropertyChanging("IsAbroad");
                // IsAbroad, IsForTest and IsNative are independent columns. Nothing here stops
                // IsAbroad and IsNative from both being true.
                _IsAbroad = StructuralObject.SetValidValue(value, "IsAbroad");
                ReportPropertyChanged("IsAbroad");
                OnIsAbroadChanged();
            }
        }
        private global::System.Boolean _IsAbroad;
        partial void OnIsAbroadChanging(global::System.Boolean value);
        partial void OnIsAbroadChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsForTest
        {
            get
            {
                return _IsForTest;
            }
            set
            {
                OnIsForTestChanging(value);
                ReportPropertyChanging("IsForTest");
                // The Boolean overload of SetValidValue has nothing to reject. Only the two
                // reports and the hooks give this setter any effect beyond the field write.
                _IsForTest = StructuralObject.SetValidValue(value, "IsForTest");
                ReportPropertyChanged("IsForTest");
                OnIsForTestChanged();
            }
        }
        private global::System.Boolean _IsForTest;
        partial void OnIsForTestChanging(global::System.Boolean value);
        partial void OnIsForTestChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsNative
        {
            get
            {
                return _IsNative;
            }
            set
            {
                OnIsNativeChanging(value);
                ReportPropertyChanging("IsNative");
                _IsNative = StructuralObject.SetValidValue(value, "IsNative");
                ReportPropertyChanged("IsNative");
                OnIsNativeChanged();
            }
        }
        private global::System.Boolean _IsNative;
        partial void OnIsNativeChanging(global::System.Boolean value);
        partial void OnIsNativeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LatSize
        {
            get
            {
                return _LatSize;
            }
            set
            {
                OnLatSizeChanging(value);
                ReportPropertyChanging("LatSize");
                // With the true flag, null is allowed. The value is kept as text, with no numeric
                // parsing or range check.
                _LatSize = StructuralObject.SetValidValue(value, true, "LatSize");
                ReportPropertyChanged("LatSize");
                OnLatSizeChanged();
            }
        }
        private global::System.String _LatSize;
        partial void OnLatSizeChanging(global::System.String value);
        partial void OnLatSizeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String LngSize
        {
            get
            {
                return _LngSize;
            }
            set
            {
                OnLngSizeChanging(value);
                ReportPropertyChanging("LngSize");
                // LngSize follows the same rule as LatSize: nullable text, stored without parsing.
                _LngSize = StructuralObject.SetValidValue(value, true, "LngSize");
                ReportPropertyChanged("LngSize");
                OnLngSizeChanged();
            }
        }
        private global::System.String _LngSize;
        partial void OnLngSizeChanging(global::System.String value);
        partial void OnLngSizeChanged();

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
            set
            {
                OnMobileChanging(value);
                ReportPropertyChanging("Mobile");
                // Mobile is nullable. Null clears it, and any text is stored without format
                // checks.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte PickUpWarehouseId
        {
            get
            {
                return _PickUpWarehouseId;
            }
            set
            {
                OnPickUpWarehouseIdChanging(value);
                ReportPropertyChanging("PickUpWarehouseId");
                // PickUpWarehouseId is a Byte from 0 to 255. Nothing here checks that it matches
                // the WarehouseId of any warehouse.
                _PickUpWarehouseId = StructuralObject.SetValidValue(value, "PickUpWarehouseId");
                ReportPropertyChanged("PickUpWarehouseId");
                OnPickUpWarehouseIdChanged();
            }
        }
        private global::System.Byte _PickUpWarehouseId;
        partial void OnPickUpWarehouseIdChanging(global::System.Byte value);
        partial void OnPickUpWarehouseIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Postalcode
        {
            get
            {
                return _Postalcode;
            }
            set
            {
                OnPostalcodeChanging(value);
                ReportPropertyChanging("Postalcode");
                // Postalcode is nullable and stored as given. Note the lower-case c in the quoted
                // name, which must match the mapped property.
                _Postalcode = StructuralObject.SetValidValue(value, true, "Postalcode");
                ReportPropertyChanged("Postalcode");
                OnPostalcodeChanged();
            }
        }
        private global::System.String _Postalcode;
        partial void OnPostalcodeChanging(global::System.String value);
        partial void OnPostalcodeChanged();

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
                // ProvinceName is required. A null value throws before _ProvinceName is written.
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
                // RegionName is required, just as ProvinceName is. The setter stores it
                // independently of the other place names.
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RouteId
        {
            get
            {
                return _RouteId;
            }
            set
            {
                OnRouteIdChanging(value);
                ReportPropertyChanging("RouteId");
                // Nullable<Guid> lets RouteId be cleared by assigning null. The Nullable overload
                // of SetValidValue returns null unchanged.
                _RouteId = StructuralObject.SetValidValue(value, "RouteId");
                ReportPropertyChanged("RouteId");
                OnRouteIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RouteId;
        partial void OnRouteIdChanging(Nullable<global::System.Guid> value);
        partial void OnRouteIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SortOrder
        {
            get
            {
                return _SortOrder;
            }
            set
            {
                OnSortOrderChanging(value);
                ReportPropertyChanging("SortOrder");
                // SortOrder is stored as given. Negative values, and equal values on several
                // warehouses, are not rejected here.
                _SortOrder = StructuralObject.SetValidValue(value, "SortOrder");
                ReportPropertyChanged("SortOrder");
                OnSortOrderChanged();
            }
        }
        private global::System.Int64 _SortOrder;
        partial void OnSortOrderChanging(global::System.Int64 value);
        partial void OnSortOrderChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                OnTelChanging(value);
                ReportPropertyChanging("Tel");
                // Tel is nullable text, stored without any format check.
                _Tel = StructuralObject.SetValidValue(value, true, "Tel");
                ReportPropertyChanged("Tel");
                OnTelChanged();
            }
        }
        private global::System.String _Tel;
        partial void OnTelChanging(global::System.String value);
        partial void OnTelChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UniqueId
        {
            get
            {
                return _UniqueId;
            }
            set
            {
                OnUniqueIdChanging(value);
                ReportPropertyChanging("UniqueId");
                // UniqueId is a Guid but not the entity key, since EntityKeyProperty is false.
                // Changing it goes through the unguarded setter, with no equality check.
                _UniqueId = StructuralObject.SetValidValue(value, "UniqueId");
                ReportPropertyChanged("UniqueId");
                OnUniqueIdChanged();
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
        public global::System.String WareAbbrName
        {
            get
            {
                return _WareAbbrName;
            }
            set
            {
                OnWareAbbrNameChanging(value);
                ReportPropertyChanging("WareAbbrName");
                // WareAbbrName is nullable. SetValidValue accepts null because of the true flag.
                _WareAbbrName = StructuralObject.SetValidValue(value, true, "WareAbbrName");
                ReportPropertyChanged("WareAbbrName");
                OnWareAbbrNameChanged();
            }
        }
        private global::System.String _WareAbbrName;
        partial void OnWareAbbrNameChanging(global::System.String value);
        partial void OnWareAbbrNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WareGroupCode
        {
            get
            {
                return _WareGroupCode;
            }
            set
            {
                OnWareGroupCodeChanging(value);
                ReportPropertyChanging("WareGroupCode");
                // WareGroupCode is nullable and stored as given. Nothing here checks it against
                // other warehouses.
                _WareGroupCode = StructuralObject.SetValidValue(value, true, "WareGroupCode");
                ReportPropertyChanged("WareGroupCode");
                OnWareGroupCodeChanged();
            }
        }
        private global::System.String _WareGroupCode;
        partial void OnWareGroupCodeChanging(global::System.String value);
        partial void OnWareGroupCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String WareHouseCode
        {
            get
            {
                return _WareHouseCode;
            }
            set
            {
                OnWareHouseCodeChanging(value);
                ReportPropertyChanging("WareHouseCode");
                // The quoted name uses a capital H and must match the mapped property exactly.
                // WarehouseEnName and WarehouseKhName below spell it with a lower-case h.
                _WareHouseCode = StructuralObject.SetValidValue(value, false, "WareHouseCode");
                ReportPropertyChanged("WareHouseCode");
                OnWareHouseCodeChanged();
            }
        }
        private global::System.String _WareHouseCode;
        partial void OnWareHouseCodeChanging(global::System.String value);
        partial void OnWareHouseCodeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String WareHouseName
        {
            get
            {
                return _WareHouseName;
            }
            set
            {
                OnWareHouseNameChanging(value);
                ReportPropertyChanging("WareHouseName");
                // WareHouseName is required. A null value throws a ConstraintException after the
                // changing report.
                _WareHouseName = StructuralObject.SetValidValue(value, false, "WareHouseName");
                ReportPropertyChanged("WareHouseName");
                OnWareHouseNameChanged();
            }
        }
        private global::System.String _WareHouseName;
        partial void OnWareHouseNameChanging(global::System.String value);
        partial void OnWareHouseNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WarehouseEnName
        {
            get
            {
                return _WarehouseEnName;
            }
            set
            {
                OnWarehouseEnNameChanging(value);
                ReportPropertyChanging("WarehouseEnName");
                // WarehouseEnName is nullable. Null clears it, and the setter does not fall back
                // to WareHouseName.
                _WarehouseEnName = StructuralObject.SetValidValue(value, true, "WarehouseEnName");
                ReportPropertyChanged("WarehouseEnName");
                OnWarehouseEnNameChanged();
            }
        }
        private global::System.String _WarehouseEnName;
        partial void OnWarehouseEnNameChanging(global::System.String value);
        partial void OnWarehouseEnNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String WarehouseKhName
        {
            get
            {
                return _WarehouseKhName;
            }
            set
            {
                OnWarehouseKhNameChanging(value);
                ReportPropertyChanging("WarehouseKhName");
                // WarehouseKhName is nullable, just as WarehouseEnName is, and is set
                // independently of it.
                _WarehouseKhName = StructuralObject.SetValidValue(value, true, "WarehouseKhName");
                ReportPropertyChanged("WarehouseKhName");
                OnWarehouseKhNameChanged();
            }
        }
        private global::System.String _WarehouseKhName;
        partial void OnWarehouseKhNameChanging(global::System.String value);
        partial void OnWarehouseKhNameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> WarehouseTypeId
        {
            get
            {
                return _WarehouseTypeId;
            }
            set
            {
                OnWarehouseTypeIdChanging(value);
                ReportPropertyChanging("WarehouseTypeId");
                // Nullable<Byte> holds either null or a value from 0 to 255. SetValidValue passes
                // either through unchanged.
                _WarehouseTypeId = StructuralObject.SetValidValue(value, "WarehouseTypeId");
                ReportPropertyChanged("WarehouseTypeId");
                OnWarehouseTypeIdChanged();
            }
        }
        private Nullable<global::System.Byte> _WarehouseTypeId;
        partial void OnWarehouseTypeIdChanging(Nullable<global::System.Byte> value);
        partial void OnWarehouseTypeIdChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 WebsiteId
        {
            get
            {
                return _WebsiteId;
            }
            set
            {
                OnWebsiteIdChanging(value);
                ReportPropertyChanging("WebsiteId");
                // WebsiteId here is not a key, unlike FrontWebsite.WebsiteId. It therefore has no
                // equality guard and reports a change on every assignment.
                _WebsiteId = StructuralObject.SetValidValue(value, "WebsiteId");
                ReportPropertyChanged("WebsiteId");
                // The changed hook runs last, after ReportPropertyChanged. An implementation
                // therefore sees the stored value in _WebsiteId.
                OnWebsiteIdChanged();
            }
        }
        private global::System.Int32 _WebsiteId;
        partial void OnWebsiteIdChanging(global::System.Int32 value);
        partial void OnWebsiteIdChanged();

        #endregion

    }
}
