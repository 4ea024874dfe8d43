/*
 * Asks for a verification code to be sent to a telephone number given as text.
 */
using System;

namespace Mellatec.Api.Request
{
    [Serializable]
    public class MobileVerificationCodeGetRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string telephone { get; set; }
    }
}
