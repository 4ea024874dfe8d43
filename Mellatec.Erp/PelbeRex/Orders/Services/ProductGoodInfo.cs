using System;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// A stock movement of a product as SystemCalculateStockProductPrice prices it: the stock-out
    /// record and its notice (warehouse, type, time, order), the quantity and its unit price.
    /// </summary>
    public class ProductGoodInfo
    {
        public Guid ID { get; set; }

        public Guid NoticeId { get; set; }

        public int WarehouseId { get; set; }

        public Guid ProductId { get; set; }

        public Guid? SkuId { get; set; }

        public int Quantity { get; set; }

        public byte TypeId { get; set; }

        public DateTime OperationTime { get; set; }

        public string OrderNo { get; set; }

        public decimal Price { get; set; }
    }
}
