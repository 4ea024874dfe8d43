/*
 * Returns the account that was added, with a message.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerAccountAddResponse
    {
        public Mellatec.Api.Domain.CustomerAccount Account { get; set; }

        public string Message { get; set; }
    }
}
