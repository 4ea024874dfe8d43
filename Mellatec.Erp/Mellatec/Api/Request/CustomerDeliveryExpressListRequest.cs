using System;

namespace Mellatec.Api.Request
{
    /// <summary>The signed query of a customer's delivery orders (026's DeliveryServerController): a page, and delivered or not.</summary>
    [Serializable]
    public class CustomerDeliveryExpressListRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public Guid UniqueId { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public bool? status_id { get; set; }
    }
}
