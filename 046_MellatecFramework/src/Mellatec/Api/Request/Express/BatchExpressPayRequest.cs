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
        public string Language { get; set; }

        public string Sign { get; set; }

        public string Pwd { get; set; }

        public decimal AllAmount { get; set; }

        public List<BatchExpressPayItem> Items { get; set; }

        /// <summary>
        /// A package to pay, by its express number.
        /// </summary>
        [Serializable]
        public class BatchExpressPayItem
        {
            public string ExpressNo { get; set; }
        }
    }
}
