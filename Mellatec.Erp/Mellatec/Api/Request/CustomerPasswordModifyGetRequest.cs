/*
 * Carries an old and new password together with a verification code and an optional verification
 * type.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerPasswordModifyGetRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string NewPassword { get; set; }

        public string OldPassword { get; set; }

        public string Sign { get; set; }

        public string VerifyCode { get; set; }

        /// <summary>
        /// Nullable byte, so an omitted type stays null instead of reading as 0.
        /// </summary>
        public byte? VerifyType { get; set; }
    }
}
