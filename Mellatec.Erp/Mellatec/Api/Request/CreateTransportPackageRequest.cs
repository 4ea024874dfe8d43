using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// One transport package the customer enters (TransportPackageController's Post): its express number, warehouses, freight and delivery type, address, goods lines and declared value (a value above 0 needs the pay password).
    /// </summary>
    [Serializable]
    public class CreateTransportPackageRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public string Password { get; set; }

        public string CountryCode { get; set; }

        public string ExpressNo { get; set; }

        public long AbroadCompanyId { get; set; }

        public int ReceiveWarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public byte FreightTypeId { get; set; }

        public byte DeliveryTypeId { get; set; }

        public byte SourceTypeId { get; set; }

        public byte TransportPackageTypeId { get; set; }

        public byte? PackageCategoryId { get; set; }

        public long AddressId { get; set; }

        public decimal? GoodAmount { get; set; }

        public bool IsNeedBox { get; set; }

        public string Remark { get; set; }

        public List<TransportPackageItem> PackageItemList { get; set; }
    }
}
