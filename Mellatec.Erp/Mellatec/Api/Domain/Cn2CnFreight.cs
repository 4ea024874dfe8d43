using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The domestic (China to China) freight of one shop of a customer order, in RMB and in the
    /// customer's currency.
    /// </summary>
    [Serializable]
    public class Cn2CnFreight
    {
        public string ShopName { get; set; }

        public string ShopNick { get; set; }

        public decimal Cn2CnFreightAmount { get; set; }

        public string Cn2CnCurrencyCode { get; set; }

        public decimal LocalFreightAmount { get; set; }

        public string LocalCurrencyCode { get; set; }

        public long ShopId { get; set; }

        public decimal? LocalDifference { get; set; }

        public string ReasonType { get; set; }
    }
}
