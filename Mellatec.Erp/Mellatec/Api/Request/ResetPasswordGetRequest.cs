/*
 * Carries a password reset for a user name on a front website; every field is a string, including
 * the reset type.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class ResetPasswordGetRequest
    {
        public string App_Key { get; set; }

        public string FrontWebsiteId { get; set; }

        public string Language { get; set; }

        public string Pwd { get; set; }

        public string Sign { get; set; }

        public string Username { get; set; }

        public string Website { get; set; }

        /// <summary>
        /// Kept as free text, so its allowed values come from the reader.
        /// </summary>
        public string type { get; set; }
    }
}
