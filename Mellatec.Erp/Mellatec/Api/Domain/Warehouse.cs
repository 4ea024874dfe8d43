/*
 * Holds one warehouse as plain settable properties: ids and names, kind flags, contact details and
 * its place in the region hierarchy, with no logic of its own and marked [Serializable].
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A warehouse as the services hand it out (the user's warehouses from the cache, a country's
    /// warehouses from the passport and basic services); the Is… flags tell its kind.
    /// </summary>
    [Serializable]
    public class Warehouse
    {
        public long WarehouseId { get; set; }

        public string WarehouseName { get; set; }

        public string WarehouseEnName { get; set; }

        public string WarehouseKhName { get; set; }

        public string WarehouseCode { get; set; }

        public string WarehouseFullName { get; set; }

        public byte WarehouseTypeId { get; set; }

        /// <summary>
        /// Nullable, unlike the other ids here, so a warehouse may carry no website id at all.
        /// </summary>
        public int? WebsiteId { get; set; }

        /// <summary>
        /// Also nullable, so callers need to check HasValue before using it.
        /// </summary>
        public Guid? RouteId { get; set; }

        public string ShippingMark { get; set; }

        public Guid UniqueId { get; set; }

        public long SortOrder { get; set; }

        public bool IsNative { get; set; }

        public bool IsAbroad { get; set; }

        public bool IsAgent { get; set; }

        public bool IsFenCang { get; set; }

        public bool IsZongCang { get; set; }

        public bool IsAbroadFenCang { get; set; }

        public bool IsAbroadZongCang { get; set; }

        public bool IsForTest { get; set; }

        public string Address { get; set; }

        public string Postalcode { get; set; }

        public string Tel { get; set; }

        public string Mobile { get; set; }

        public string Consignee { get; set; }

        public string ReceiverName { get; set; }

        public string ReceAddress { get; set; }

        /// <summary>
        /// Kept as text, like LngSize, so any numeric use has to parse it and cope with null or
        /// malformed values.
        /// </summary>
        public string LatSize { get; set; }

        public string LngSize { get; set; }

        /// <summary>
        /// Non-nullable, as are the city, province and region ids below, so an unset id reads as 0
        /// rather than null.
        /// </summary>
        public long DistrictId { get; set; }

        public string DistrictName { get; set; }

        public long CityId { get; set; }

        public string CityName { get; set; }

        public long ProvinceId { get; set; }

        public string ProvinceName { get; set; }

        public long RegionId { get; set; }

        public string RegionName { get; set; }

        public string CountryName { get; set; }
    }
}
