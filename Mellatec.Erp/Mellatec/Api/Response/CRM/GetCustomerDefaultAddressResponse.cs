/*
 * Returns a customer's default address with its receiver and a transit time explanation.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class GetCustomerDefaultAddressResponse
    {
        public string Address { get; set; }

        /// <summary>
        /// A non-nullable long, so a response with no address carries 0.
        /// </summary>
        public long AddressId { get; set; }

        public string Mobile { get; set; }

        public string ReceiverName { get; set; }

        public Mellatec.Api.Domain.TransitTimeExplanation TransitTimeExplanation { get; set; }
    }
}
