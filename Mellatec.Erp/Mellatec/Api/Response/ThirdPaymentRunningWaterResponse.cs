using System;
using System.Collections.Generic;
using Mellatec.Api.Domain.ThirdPartyPayment;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A day's running water from the payment gateway.
    /// </summary>
    [Serializable]
    public class ThirdPaymentRunningWaterResponse
    {
        public List<ThirdPartyPaymentRunningWater> RecordList { get; set; }
    }
}
