using System;

namespace Mellatec.Api.Domain.SaleService
{
    /// <summary>
    /// An item of an after-sale order in a list.
    /// </summary>
    [Serializable]
    public class SaleOrderItemDto
    {
        public Guid SaleOrderId { get; set; }

        public string ProductName { get; set; }

        public string SkuTitle { get; set; }

        public int Quantity { get; set; }
    }
}
