/*
 * Serializable record of one customer's id, code, name and balance.
 */
using System;

namespace PelbeRex.Finance.Core
{
    [Serializable]
    public class CustomerBalance
    {
        public long CustomerId { get; set; }

        public string CustomerCode { get; set; }

        public string CustomerName { get; set; }

        public decimal Balance { get; set; }
    }
}
