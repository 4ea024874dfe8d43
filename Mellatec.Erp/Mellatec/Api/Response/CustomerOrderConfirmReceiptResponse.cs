using System;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The customer order whose receipt the customer confirmed.
    /// </summary>
    [Serializable]
    public class CustomerOrderConfirmReceiptResponse
    {
        public CustomerOrder Order { get; set; }
    }
}
