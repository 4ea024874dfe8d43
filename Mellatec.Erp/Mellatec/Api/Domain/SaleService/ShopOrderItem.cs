using System;

namespace Mellatec.Api.Domain.SaleService
{
    /// <summary>
    /// An order item as an after-sale request on it shows it.
    /// </summary>
    [Serializable]
    public class ShopOrderItem
    {
        public string ProductImgUrl { get; set; }

        public string ProductName { get; set; }

        public string SkuTitle { get; set; }

        public decimal Price { get; set; }

        public int Quantity { get; set; }
    }
}
