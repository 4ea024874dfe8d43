using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Pays (or asks the fees of) several express orders of a customer at once; AllAmount is the
    /// total the customer was shown, which must equal the sum the system computes (signed by the
    /// calling site).
    /// </summary>
    [Serializable]
    public class BatchExpressPayRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public decimal AllAmount { get; set; }

        public List<BatchExpressPayItem> Items { get; set; }

        /// <summary>
        /// One express order of the batch, by its number, with the amount the customer was shown
        /// for it.
        /// </summary>
        [Serializable]
        public class BatchExpressPayItem
        {
            public string ExpressNo { get; set; }

            public decimal Amount { get; set; }
        }
    }
}
