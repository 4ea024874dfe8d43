using System;
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response
{
    /// <summary>A page of a customer's deliveries, how many there are, and ReturnCode 200.</summary>
    [Serializable]
    public class DeliveryExpressListGetResponse : MellatecResponse
    {
        public List<DeliverExpress> DeliverExpresses { get; set; }

        public int TotalRecordsCount { get; set; }

        public int ReturnCode { get; set; }
    }
}
