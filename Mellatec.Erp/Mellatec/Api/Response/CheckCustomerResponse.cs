/*
 * Returns a customer code and a session string.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CheckCustomerResponse
    {
        public string CustomerCode { get; set; }

        public string Session { get; set; }
    }
}
