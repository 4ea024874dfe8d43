using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Several new express orders of a customer at once, each as a single new order is asked (an order's own Language wins over the batch's) (signed by the calling site).
    /// </summary>
    [Serializable]
    public class BatchCreateExpressOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public List<CreateExpressOrderRequest> Items { get; set; }
    }
}
