using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// An order item to hold until it reaches the warehouse ("1" in IsArriveStockOut) or to let go.
    /// </summary>
    [Serializable]
    public class ArriveOrderItem
    {
        public string ItemId { get; set; }

        public string IsArriveStockOut { get; set; }
    }
}
