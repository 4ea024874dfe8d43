using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An exchange rate as IBasicService.GetExchangeRate hands it back: Rate the one asked for,
    /// CustomerRate the one a customer is charged at, RMBRate the rate against RMB where known.
    /// </summary>
    [Serializable]
    public class ExchangeRate
    {
        public decimal Rate { get; set; }

        public decimal CustomerRate { get; set; }

        public decimal? RMBRate { get; set; }
    }
}
