using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>
    /// The signed query of a page of the customer's takeaway orders: status, order type, dates and a keyword.
    /// </summary>
    [Serializable]
    public class TakeawayOrderListGetRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public string date_from { get; set; }

        public string date_to { get; set; }

        public string Key { get; set; }

        public byte Status { get; set; }

        public byte order_type { get; set; }
    }
}
