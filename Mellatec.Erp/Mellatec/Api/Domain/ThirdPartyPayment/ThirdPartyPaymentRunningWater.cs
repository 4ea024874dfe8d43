using System;

namespace Mellatec.Api.Domain.ThirdPartyPayment
{
    /// <summary>
    /// One payment of the gateway's running water: when, the gateway's order number, the kind of
    /// payment, the amount and the service fee.
    /// </summary>
    [Serializable]
    public class ThirdPartyPaymentRunningWater
    {
        public DateTime PayTime { get; set; }

        public string InOrderNo { get; set; }

        public string PayType { get; set; }

        public decimal Amount { get; set; }

        public decimal Fee { get; set; }
    }
}
