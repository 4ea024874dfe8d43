using System;

namespace Mellatec.Api.Domain.IM
{
    /// <summary>
    /// A shop's item of a customer's order in a chat's context, as dbo.GetIMKeyInfo returns it.
    /// </summary>
    [Serializable]
    public class IMOrderItem
    {
        public long ItemId { get; set; }

        public long OrderId { get; set; }

        public long? ProductId { get; set; }

        public string ProductName { get; set; }

        public string ProductImgUrl { get; set; }

        public decimal Price { get; set; }

        public int Quantity { get; set; }
    }
}
