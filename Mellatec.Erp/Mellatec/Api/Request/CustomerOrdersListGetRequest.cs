using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query of a page of the customer's orders: dates, status, sources, number, keywords, shop, sort and page, as text.
    /// </summary>
    [Serializable]
    public class CustomerOrdersListGetRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string date_from { get; set; }

        public string date_to { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public string order_by { get; set; }

        public string sort_order { get; set; }

        public string order_sources { get; set; }

        public string status_id { get; set; }

        public string order_no { get; set; }

        public string keys { get; set; }

        public string shopid { get; set; }
    }
}
