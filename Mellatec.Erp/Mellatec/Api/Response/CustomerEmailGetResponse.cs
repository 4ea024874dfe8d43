/*
 * Returns a customer login account with a message.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerEmailGetResponse
    {
        public Mellatec.Api.Domain.CustomerLoginAccount CustomerLoginAccount { get; set; }

        public string Message { get; set; }
    }
}
