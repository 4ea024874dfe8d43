using System;
using System.Collections.Generic;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A stock-in order (logistics.StockInOrders) as the warehouse services hand it out: its serial
    /// number, location, customer, parcel, box, measures, stock-out state and detail rows by name.
    /// </summary>
    [Serializable]
    public class StockInOrder
    {
        /// <summary>
        /// The stock-in serial number.
        /// </summary>
        public string OrderNo { get; set; }

        public long LocationId { get; set; }

        /// <summary>
        /// The location's name.
        /// </summary>
        public string Location { get; set; }

        public string LocationName { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerOrderNo { get; set; }

        /// <summary>
        /// The express order (ExpressOrderId) stocked in.
        /// </summary>
        public long ExpressOrder { get; set; }

        public string ExpressNo { get; set; }

        public string PurchaseCsName { get; set; }

        public int TotalCapacity { get; set; }

        public int TotalQuantity { get; set; }

        public decimal Weight { get; set; }

        public decimal Volume { get; set; }

        /// <summary>
        /// The serial number of the box it was packed in.
        /// </summary>
        public string Box { get; set; }

        public string BoxNo { get; set; }

        public string CtwOrderNo { get; set; }

        public string StockOutOrderNo { get; set; }

        public string StockOutStatus { get; set; }

        public DateTime StockOutOn { get; set; }

        public string StockOutByName { get; set; }

        public int PrintStatusId { get; set; }

        public DateTime CreatedOn { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public string StockInByName { get; set; }

        public List<StockInOrderItem> StokcInOrderItems { get; set; }
    }
}
