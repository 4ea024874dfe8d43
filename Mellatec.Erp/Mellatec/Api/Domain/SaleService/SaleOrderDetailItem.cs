using System;

namespace Mellatec.Api.Domain.SaleService
{
    /// <summary>
    /// An item of an after-sale order as its detail shows it.
    /// </summary>
    [Serializable]
    public class SaleOrderDetailItem
    {
        public string ImgUrl { get; set; }

        public string ProductName { get; set; }

        public string SkuTitle { get; set; }

        public string Remark { get; set; }

        public string Reason { get; set; }

        public decimal Price { get; set; }

        public int Quantity { get; set; }
    }
}
