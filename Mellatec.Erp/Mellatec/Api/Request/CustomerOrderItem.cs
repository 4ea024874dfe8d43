using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// A line of an order being placed: the cart line it comes from, its shop and mall, and "1" in
    /// IsArriveStockOut when it is to be held until it reaches the warehouse.
    /// </summary>
    [Serializable]
    public class CustomerOrderItem
    {
        public Guid CartId { get; set; }

        public string MallId { get; set; }

        public long? ShopId { get; set; }

        public string ShopName { get; set; }

        public string IsArriveStockOut { get; set; }
    }
}
