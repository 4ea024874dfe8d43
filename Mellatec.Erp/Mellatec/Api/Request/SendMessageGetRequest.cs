/*
 * Asks for a message to be sent to one recipient over a channel chosen by a byte code.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class SendMessageGetRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        /// <summary>
        /// A byte between 0 and 255, reading as 0 when omitted.
        /// </summary>
        public byte SendChannel { get; set; }

        public string SendTo { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
