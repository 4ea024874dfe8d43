using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An item of a stock-out order: one of its stock-in orders, with the parcel and box it came in.
    /// </summary>
    [Serializable]
    public class StockOutOrderItem
    {
        public Guid UniqueId { get; set; }

        public string StockOutOrderNo { get; set; }

        public string StockInSerialNo { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerOrderNo { get; set; }

        public string PurchaseOrderNo { get; set; }

        public string ExpressNo { get; set; }

        public string Commodity { get; set; }

        public string StockInMode { get; set; }

        public string BoxSerialNo { get; set; }

        public string Location { get; set; }

        public int TotalQuantity { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime ModifiedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }
    }
}
