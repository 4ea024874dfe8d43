using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A parcel (express order) as the warehouse services and APIs hand it out: its courier
    /// number, receiver and address, measures and statuses, by name and by id.
    /// </summary>
    [Serializable]
    public class Package
    {
        /// <summary>
        /// The express order (ExpressOrderId) the package is.
        /// </summary>
        public long PackageId { get; set; }

        public long ExpressOrderId { get; set; }

        public long ExpressOrder { get; set; }

        public Guid UniqueId { get; set; }

        public string ExpressNo { get; set; }

        public long ExpressCompanyId { get; set; }

        public string ExpressCompanyName { get; set; }

        public string Commodity { get; set; }

        public string OrderNo { get; set; }

        public string CustomerCode { get; set; }

        public int WarehouseId { get; set; }

        public string ReceiverName { get; set; }

        public string Tel { get; set; }

        /// <summary>
        /// The mobile number.
        /// </summary>
        public string Mobel { get; set; }

        public string Address { get; set; }

        public string Postalcode { get; set; }

        /// <summary>
        /// Province, city and district ids are 0 and their names empty when unknown.
        /// </summary>
        public long ProvinceId { get; set; }

        public string ProvinceName { get; set; }

        public long CityId { get; set; }

        public string CityName { get; set; }

        public long DistrictId { get; set; }

        public string DistrictName { get; set; }

        /// <summary>
        /// Weight and volume are 0 when not measured.
        /// </summary>
        public decimal Weight { get; set; }

        public decimal Volume { get; set; }

        public int TotalCapacity { get; set; }

        public int TotalQuantity { get; set; }

        public decimal FreightAmount { get; set; }

        public string FreightCurrency { get; set; }

        public int PackageReceiveFreightModeId { get; set; }

        public string PackageReceiveFreightMode { get; set; }

        public int OwnerStatusId { get; set; }

        public string OwnerStatus { get; set; }

        public int? ExpressOrderStatuId { get; set; }

        public string ExpressOrderStatus { get; set; }

        public int ReturnPackageStatusId { get; set; }

        public int PrintStatusId { get; set; }

        public string StockOutStatus { get; set; }

        public string Location { get; set; }

        /// <summary>
        /// The serial number of the box the package went into, or null.
        /// </summary>
        public string Box { get; set; }

        public string PurchaseCsName { get; set; }

        public string StockInByName { get; set; }

        public DateTime? StockOutOn { get; set; }

        public string StockOutByName { get; set; }

        public DateTime? ReceivedOn { get; set; }

        public long? ReceivedById { get; set; }

        public string ReceivedByName { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long? ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime? ModifiedOn { get; set; }
    }
}
