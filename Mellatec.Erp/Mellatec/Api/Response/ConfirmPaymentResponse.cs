using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The payment gateway's answer on a top-up: whether the call failed (with why), whether the
    /// money is in, and the channel's payment status (W, P, W1 still waiting).
    /// </summary>
    [Serializable]
    public class ConfirmPaymentResponse
    {
        public bool IsError { get; set; }

        public string ErrMsg { get; set; }

        public bool IsInAccount { get; set; }

        public string PayStatus { get; set; }
    }
}
