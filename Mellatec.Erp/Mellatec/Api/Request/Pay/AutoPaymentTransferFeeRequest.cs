using System;

namespace Mellatec.Api.Request.Pay
{
    /// <summary>
    /// The message that has a transfer package's prepaid fee paid from the customer's balance (signed by the calling
    /// system): the package, the customer, the amount in its currency and in RMB at the rate, and the site.
    /// </summary>
    [Serializable]
    public class AutoPaymentTransferFeeRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public long customer_id { get; set; }

        public Guid package_id { get; set; }

        public decimal amount { get; set; }

        public decimal amounrmb { get; set; }

        public decimal rate { get; set; }

        public string currency { get; set; }

        public int web_site_id { get; set; }
    }
}
