using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// The message that has an express order's fee paid from the customer's balance (signed by the calling system):
    /// the order (uniqueid, order_no), the customer, the amount in its currency and in RMB at the rate, and the site.
    /// </summary>
    [Serializable]
    public class AutoPaymentExpressFeeRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public long customer_id { get; set; }

        public string customer_name { get; set; }

        public Guid uniqueid { get; set; }

        public string order_no { get; set; }

        public decimal amount { get; set; }

        public decimal amounrmb { get; set; }

        public decimal rate { get; set; }

        public string currency { get; set; }

        public int web_site_id { get; set; }

        public bool is_eleven { get; set; }
    }
}
