using System;

namespace Mellatec.Api.Response.ExternalWarehouse
{
    /// <summary>
    /// A package of a third-party express company at a warehouse (dbo.ExternalPackages): its tracking number
    /// (OutId), goods, warehouses, stock-in status name, weight and volume, and who received and created it when.
    /// </summary>
    [Serializable]
    public class ExternalPackages
    {
        public long PackageId { get; set; }

        public string Commodity { get; set; }

        public string OutId { get; set; }

        public long CompanyId { get; set; }

        public int WarehouseId { get; set; }

        public int? TargetWarehouseId { get; set; }

        public string InStockStatuName { get; set; }

        public decimal? Weight { get; set; }

        public decimal? Volume { get; set; }

        public DateTime? ReceivedOn { get; set; }

        public long? ReceivedById { get; set; }

        public string ReceivedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }
    }
}
