/*
 * Carries a customer code to confirm, with the caller's App_Key and Sign values.
 */
using System;

namespace Mellatec.Api.Request.ABA
{
    [Serializable]
    public class ConfirmCustomerCodeRequest
    {
        public string App_Key { get; set; }

        public string CustomerCode { get; set; }

        public string Sign { get; set; }
    }
}
