/*
 * Carries a password reset: the new password, the verification code and mode, the customer's
 * UniqueId and WebSiteId; AccountId is nullable and may be left out.
 */
using System;

namespace Mellatec.Api.Request.CRM
{
    [Serializable]
    public class ForgetPwdRequest
    {
        public long? AccountId { get; set; }

        public string App_Key { get; set; }

        public string Language { get; set; }

        public string NewPassWord { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string VerificationCode { get; set; }

        public string VerificationMode { get; set; }

        public int WebSiteId { get; set; }
    }
}
