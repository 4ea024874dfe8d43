/*
 * Returns a customer's distribution service type with a numeric status and its name.
 */
using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class GetCustomerDistributionServiceResponse
    {
        public byte DeliveryServiceTypeId { get; set; }

        public int StatuId { get; set; }

        public string StatuName { get; set; }
    }
}
