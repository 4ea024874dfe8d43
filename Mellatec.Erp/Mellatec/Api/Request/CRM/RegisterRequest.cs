/*
 * Carries a sign-up: the account text and its int type, a verification code, a login channel, a
 * promotion code and a sales id kept as text.
 */
using System;

namespace Mellatec.Api.Request.CRM
{
    [Serializable]
    public class RegisterRequest
    {
        public string Account { get; set; }

        public int AccountType { get; set; }

        public string Language { get; set; }

        public int LoginChannel { get; set; }

        public string PromotionCode { get; set; }

        public string SalesId { get; set; }

        public string VerificationCode { get; set; }
    }
}
