/*
 * Sets or clears an address as the customer's default, with no envelope fields.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class SetCustomerDefaultAddressRequest
    {
        public long AddressId { get; set; }

        public bool IsDefaultAddress { get; set; }
    }
}
