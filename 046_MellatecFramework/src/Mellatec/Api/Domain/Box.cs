using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A stock-out box as the warehouse services and pages hand it out: its serial number,
    /// international order, customer, weight, warehouses, freight type and state (and, as 027's CreateStockOutBox lists
    /// a warehouse's boxes to collect, its id, volume, measures and who made it when).
    /// </summary>
    [Serializable]
    public class Box
    {
        /// <summary>
        /// The international (CTW) order number the box travels under.
        /// </summary>
        public string OrderNo { get; set; }

        public string SerailNo { get; set; }

        public string CustomerCode { get; set; }

        public decimal Weight { get; set; }

        public decimal Size { get; set; }

        public long BoxId { get; set; }

        public Guid UniqueId { get; set; }

        public DateTime CreatedOn { get; set; }

        public string CreatedByName { get; set; }

        public decimal? BoxLength { get; set; }

        public decimal? BoxWidth { get; set; }

        public decimal? BoxHeight { get; set; }

        public int WarehouseId { get; set; }

        public string WarehouseName { get; set; }

        public int? TargetWarehouseId { get; set; }

        public string TargetWarehouseName { get; set; }

        public byte? TranationalFreightTypeId { get; set; }

        public string InStockStatus { get; set; }

        public DateTime? StockOutOn { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// The collect box the box is gathered into (StockOutBox.CollectUniqueId); null while it is not collected.
        /// </summary>
        public Guid? CollectUniqueId { get; set; }

        public byte InStockStatuId { get; set; }
    }
}
