/*
 * Carries both an old password and a verification account and code, plus a flag, side by side; the
 * class does not tie them together.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class CustomerDrawPasswordRequest
    {
        public string App_Key { get; set; }

        /// <summary>
        /// A plain bool, so when a deserializer finds no value it is false.
        /// </summary>
        public bool IsOldPasswordVerification { get; set; }

        public string Language { get; set; }

        public string NewPassword { get; set; }

        public string OldPassword { get; set; }

        public string Sign { get; set; }

        public string VerificationAccount { get; set; }

        public string VerificationCode { get; set; }
    }
}
