using System;

namespace Mellatec.Api.Redis
{
    /// <summary>
    /// A paid phone top-up order that the payment hands on to be carried out: the amount in
    /// hundredths, the phone number, the order number and the web site.
    /// </summary>
    [Serializable]
    public class PhoneRecharge
    {
        public int Amount { get; set; }

        public string Phone { get; set; }

        public string TradeOrderNo { get; set; }

        public int WebsiteId { get; set; }
    }
}
