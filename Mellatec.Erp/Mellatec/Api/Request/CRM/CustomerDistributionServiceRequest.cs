/*
 * Carries two byte codes, DeliveryServiceTypeId and TypeId, with language, App_Key and Sign; no
 * customer id is included.
 */
using System;

namespace Mellatec.Api.Request.CRM
{
    [Serializable]
    public class CustomerDistributionServiceRequest
    {
        public string App_Key { get; set; }

        public byte DeliveryServiceTypeId { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public byte TypeId { get; set; }
    }
}
