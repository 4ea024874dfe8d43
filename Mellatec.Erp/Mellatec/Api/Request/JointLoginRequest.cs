/*
 * Carries a third-party or joint login: tokens and open or union ids, a login channel and type,
 * and an optional unbind flag.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class JointLoginRequest
    {
        public string App_Key { get; set; }

        public string AccessToken { get; set; }

        public string DefaultCurrencyCode { get; set; }

        public string ExposedId { get; set; }

        /// <summary>
        /// A string here, while registration carries FrontWebsiteId as an int.
        /// </summary>
        public string FrontWebsiteId { get; set; }

        /// <summary>
        /// Nullable, so leaving it out is different from sending false.
        /// </summary>
        public bool? IsUnbind { get; set; }

        public string Language { get; set; }

        public int LoginChannel { get; set; }

        /// <summary>
        /// A byte code between 0 and 255, reading as 0 when omitted.
        /// </summary>
        public byte LoginTypeId { get; set; }

        public string OpenId { get; set; }

        public string Sign { get; set; }

        public string UnionId { get; set; }

        public string Username { get; set; }

        public string WeChatCode { get; set; }

        public string Website { get; set; }
    }
}
