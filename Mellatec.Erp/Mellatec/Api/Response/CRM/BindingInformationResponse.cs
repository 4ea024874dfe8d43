/*
 * Returns a customer login account's binding information with a message.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class BindingInformationResponse
    {
        public Mellatec.Api.Domain.CustomerLoginAccount CustomerLoginAccount { get; set; }

        public string Message { get; set; }
    }
}
