using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// One line of an order's trace: who did it, the message in the asked language, and when.
    /// </summary>
    [Serializable]
    public class TraceMessage
    {
        public string Operator { get; set; }

        public string Message { get; set; }

        public DateTime CreatedOn { get; set; }
    }
}
