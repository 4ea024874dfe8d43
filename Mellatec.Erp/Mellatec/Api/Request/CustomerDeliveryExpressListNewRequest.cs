using System;

namespace Mellatec.Api.Request
{
    /// <summary>The signed query of a customer's delivery orders, the newer form (026's DeliveryServerController): a page, the dates and the status.</summary>
    [Serializable]
    public class CustomerDeliveryExpressListNewRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public Guid UniqueId { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public string start_date { get; set; }

        public string end_date { get; set; }

        public string statu_id { get; set; }
    }
}
