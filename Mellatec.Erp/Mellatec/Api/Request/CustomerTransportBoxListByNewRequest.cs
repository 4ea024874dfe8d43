using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query for a page of the customer's transport boxes (TransportBoxByNewController): the filters as the query gives them.
    /// </summary>
    [Serializable]
    public class CustomerTransportBoxListByNewRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public bool? status_id { get; set; }

        public string from_date { get; set; }

        public string to_date { get; set; }

        public string pick_up_id { get; set; }

        public byte? good_statu_id { get; set; }

        public string currency_code { get; set; }

        public string order_no { get; set; }
    }
}
