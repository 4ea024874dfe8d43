using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// What a customer has set up to keep the account safe: a pay (transaction) password (1 or
    /// 0), a verified email and a verified mobile, with the email and the masked mobile.
    /// </summary>
    [Serializable]
    public class CustomerSecureResponse
    {
        public int IsTransactionPwd { get; set; }

        public bool IsEmail { get; set; }

        public bool IsMobile { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }
    }
}
