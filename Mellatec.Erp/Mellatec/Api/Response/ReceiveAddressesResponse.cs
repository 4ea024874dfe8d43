/*
 * Carries a customer's receiving addresses as one list, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class ReceiveAddressesResponse
    {
        public List<Mellatec.Api.Domain.CustomerReceiveAddress> ReceiveAddresses { get; set; }
    }
}
