using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// The balance of a purchase (mall) pay account in one currency: income less payments over
    /// its live journal rows.
    /// </summary>
    [Serializable]
    public class MallBalanceItem
    {
        public string CurrencyCode { get; set; }

        public decimal? Balance { get; set; }
    }
}
