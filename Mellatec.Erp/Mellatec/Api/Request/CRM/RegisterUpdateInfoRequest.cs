/*
 * Carries the login name, password and pay password, tied to the account by the text
 * UpdateVerifyId.
 */
using System;

namespace Mellatec.Api.Request.CRM
{
    [Serializable]
    public class RegisterUpdateInfoRequest
    {
        public string Language { get; set; }

        public string LoginName { get; set; }

        public string Password { get; set; }

        public string PayPassword { get; set; }

        public string UpdateVerifyId { get; set; }
    }
}
