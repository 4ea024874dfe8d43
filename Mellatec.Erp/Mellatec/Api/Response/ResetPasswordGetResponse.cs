/*
 * Returns the result of a reset check: a nullable AccountId, a Count, a pass flag and a message.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class ResetPasswordGetResponse
    {
        public long? AccountId { get; set; }

        public int Count { get; set; }

        public bool IsVerificationPass { get; set; }

        public string Message { get; set; }
    }
}
