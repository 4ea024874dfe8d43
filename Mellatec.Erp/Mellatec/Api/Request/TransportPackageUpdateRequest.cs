using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A change to one of the customer's transport packages (TransportPackageUpdateController's Post): its new express number, warehouses, freight and delivery type, address, goods and declared value (a value above 0 needs the pay password).
    /// </summary>
    [Serializable]
    public class TransportPackageUpdateRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public string Password { get; set; }

        public string PackageUniqueId { get; set; }

        public string ExpressNo { get; set; }

        public string CountryCode { get; set; }

        public long AbroadCompanyId { get; set; }

        public int ReceiveWarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public byte FreightTypeId { get; set; }

        public byte DeliveryTypeId { get; set; }

        public byte SourceTypeId { get; set; }

        public byte? PackageCategoryId { get; set; }

        public long AddressId { get; set; }

        public int Quantity { get; set; }

        public string E3CataCode { get; set; }

        public decimal? GoodAmount { get; set; }

        public bool IsNeedBox { get; set; }

        public string Remark { get; set; }
    }
}
