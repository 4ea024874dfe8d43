using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A customer's balance in one currency: what is free to spend (AvailableAmount), what is held
    /// (FrozenAmount), and the balance (Balance).
    /// </summary>
    [Serializable]
    public class CustomerBalanceItem
    {
        public string CurrencyCode { get; set; }

        public decimal AvailableAmount { get; set; }

        public decimal FrozenAmount { get; set; }

        public decimal Balance { get; set; }
    }
}
