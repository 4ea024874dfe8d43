using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// Asks the payment gateway whether a top-up was paid: our order number, the gateway's, the
    /// channel (MPAY, Wing ...) and the kind of business (type_id).
    /// </summary>
    [Serializable]
    public class ConfirmPaymentRequest
    {
        public string OutOrderNo { get; set; }

        public string InOrderNo { get; set; }

        public string PaymentType { get; set; }

        public int type_id { get; set; }
    }
}
