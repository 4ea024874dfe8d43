using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The fees of several express orders, one entry per order asked, in the order asked.
    /// </summary>
    [Serializable]
    public class BatchExpressPackageFeeItemResponse
    {
        public List<ExpressPackageFeeItemResponse> Items { get; set; } = new List<ExpressPackageFeeItemResponse>();
    }
}
