using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A detail row (logistics.StockInOrderDetails) of a stock-in order: the goods and quantity.
    /// </summary>
    [Serializable]
    public class StockInOrderItem
    {
        /// <summary>
        /// The stock-in order's serial number.
        /// </summary>
        public string StockInOrder { get; set; }

        public string GoodName { get; set; }

        public int Quantity { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }
    }
}
