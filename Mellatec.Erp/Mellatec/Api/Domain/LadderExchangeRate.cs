using System;

namespace Mellatec.Api.Domain
{
    /// <summary>A step of a customer's exchange rate: goods of more than MinRMBAmount and up to MaxRMBAmount yuan are charged at RMB2USDRate.</summary>
    [Serializable]
    public class LadderExchangeRate
    {
        public decimal MinRMBAmount { get; set; }

        public decimal MaxRMBAmount { get; set; }

        public decimal RMB2USDRate { get; set; }
    }
}
