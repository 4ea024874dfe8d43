/*
 * Returns only a message.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerLoginAccountResponse
    {
        public string Message { get; set; }
    }
}
