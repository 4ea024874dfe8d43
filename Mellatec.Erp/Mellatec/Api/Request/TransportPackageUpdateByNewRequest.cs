using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A change to one of the customer's transport packages (TransportPackageUpdateByNewController): the package's unique id and its new express number, warehouses, freight and delivery type, goods and declared value.
    /// </summary>
    [Serializable]
    public class TransportPackageUpdateByNewRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public string Password { get; set; }

        public string PackageUniqueId { get; set; }

        public string ExpressNo { get; set; }

        public int ReceiveWarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public byte FreightTypeId { get; set; }

        public byte DeliveryTypeId { get; set; }

        public byte SourceTypeId { get; set; }

        public byte? PackageCategoryId { get; set; }

        public string GoodName { get; set; }

        public int Quantity { get; set; }

        public decimal? GoodAmount { get; set; }

        public bool IsNeedBox { get; set; }

        public string Remark { get; set; }
    }
}
