/*
 * Holds the outcome of a public account login: a success flag, message, open id, login type and
 * account credentials.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class WXPublicAccount
    {
        /// <summary>
        /// A plain bool, so an object that is never set reports false.
        /// </summary>
        public bool IsSuccess { get; set; }

        public string LecaopanAccount { get; set; }

        public byte LoginTypeId { get; set; }

        public string Msg { get; set; }

        public string OpenId { get; set; }

        public string Password { get; set; }
    }
}
