/*
 * Carries a customer's express addresses as one list, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    [Serializable]
    public class CustomerExpressAddressResponse
    {
        public List<Mellatec.Api.Domain.ExpressAddress> AddressList { get; set; }
    }
}
