using System;

namespace Mellatec.Api.Domain.SaleService
{
    /// <summary>
    /// An order item an after-sale request is about (its id, OrderItems.OutItemId) and how many of it.
    /// </summary>
    [Serializable]
    public class SaleOrderItem
    {
        public Guid ItemUniqueId { get; set; }

        public int Quantity { get; set; }
    }
}
