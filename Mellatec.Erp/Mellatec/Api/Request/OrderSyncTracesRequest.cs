using System;

namespace Mellatec.Api.Request
{
    /// <summary>A trace of the Taobao sync assistant: the trade it read and the page it got.</summary>
    [Serializable]
    public class OrderSyncTracesRequest
    {
        public string OutTradeSN { get; set; }

        public string Result { get; set; }
    }
}
