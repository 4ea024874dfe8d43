using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Pays an express order's freight from the customer's balance, with a coupon if given (signed by the calling site).
    /// </summary>
    [Serializable]
    public class ExpressPayRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string ExpressNo { get; set; }

        public string CouponNo { get; set; }

        /// <summary>
        /// The customer's pay password, checked before the payment.
        /// </summary>
        public string pwd { get; set; }
    }
}
