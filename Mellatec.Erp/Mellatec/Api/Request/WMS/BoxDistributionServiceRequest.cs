using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.WMS
{
    /// <summary>
    /// The boxes whose warehouse distribution service the Orders API handles (InWareBoxDistribution), by their box numbers.
    /// </summary>
    [Serializable]
    public class BoxDistributionServiceRequest
    {
        public List<string> BoxNos { get; set; }
    }
}
