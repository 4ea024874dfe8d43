/*
 * Reports whether verification passed, with a message, a record Guid and a count.
 */
using System;

namespace Mellatec.Api.Response
{
    [Serializable]
    public class CustomerLoginAccountGetResponse
    {
        public bool IsVerificationPass { get; set; }

        public string Message { get; set; }

        public Guid RecordID { get; set; }

        /// <summary>
        /// A plain int count, 0 when never set.
        /// </summary>
        public int count { get; set; }
    }
}
