/*
 * Records which column was rejected, why, and a byte RejectionType.
 */
using System;

namespace Mellatec.Api.Domain
{
    [Serializable]
    public class Rejection
    {
        public string RejectionColumn { get; set; }

        public string RejectionReason { get; set; }

        public byte RejectionType { get; set; }
    }
}
