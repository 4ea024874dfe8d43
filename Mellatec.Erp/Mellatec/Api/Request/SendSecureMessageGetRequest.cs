/*
 * Asks for a message to be sent over a channel to an account of a given type; there is no
 * recipient field.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class SendSecureMessageGetRequest
    {
        /// <summary>
        /// Both byte codes read as 0 when omitted.
        /// </summary>
        public byte AccountType { get; set; }

        public string App_Key { get; set; }

        public string Language { get; set; }

        public byte SendChannel { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }
    }
}
