using System;

namespace Mellatec.Api.Domain.Stock
{
    /// <summary>
    /// A product's stock at a warehouse location as the stock-in and stock-out jobs pass it:
    /// the product and SKU, the quantity, its unit price and freight cost with their totals, the
    /// selling price, and the stocking-order item it serves.
    /// </summary>
    [Serializable]
    public class ProductStocks
    {
        public int WarehouseId { get; set; }

        public Guid ProductUniqueId { get; set; }

        public Guid? SkuID { get; set; }

        public long LocationId { get; set; }

        public int? StorageQuantity { get; set; }

        public decimal? Price { get; set; }

        public decimal? FreightCost { get; set; }

        public decimal? TotalAmount { get; set; }

        public decimal? TotalFreightCostAmount { get; set; }

        public decimal SellingPrice { get; set; }

        public string SellingCurrencyCode { get; set; }

        public Guid? ItemId { get; set; }
    }
}
