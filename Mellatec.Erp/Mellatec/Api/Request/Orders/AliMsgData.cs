using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>The order a 1688 message is about and its status now (waitsellersend, waitbuyerreceive, cancel ...).</summary>
    [Serializable]
    public class AliMsgData
    {
        public long orderId { get; set; }

        public string currentStatus { get; set; }
    }
}
