using System;

namespace Mellatec.Api.Request.Orders
{
    /// <summary>A message the 1688 open platform pushes (a form or JSON post): Message, the message as JSON (an AliMsg).</summary>
    [Serializable]
    public class AliMsgRequest
    {
        public string Message { get; set; }
    }
}
