using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Pays the freight and fees of several business express packages at once from the customer's balance
    /// (signed by the calling site, with the customer's pay password): the packages' numbers and the amount
    /// the caller expects in all.
    /// </summary>
    [Serializable]
    public class BatchExpressPayRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string Pwd { get; set; }

        public decimal AllAmount { get; set; }

        public List<BatchExpressPayItem> Items { get; set; }

        /// <summary>
        /// A package to pay, by its express number, with the amount the customer was shown for it.
        /// </summary>
        [Serializable]
        public class BatchExpressPayItem
        {
            public string ExpressNo { get; set; }

            public decimal Amount { get; set; }
        }
    }
}
