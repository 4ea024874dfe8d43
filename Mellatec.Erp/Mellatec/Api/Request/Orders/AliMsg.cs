using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>A 1688 message: its type (a MsgType's name) and what it tells of the order.</summary>
    [Serializable]
    public class AliMsg
    {
        public string msgId { get; set; }

        public string type { get; set; }

        public AliMsgData data { get; set; }
    }
}
