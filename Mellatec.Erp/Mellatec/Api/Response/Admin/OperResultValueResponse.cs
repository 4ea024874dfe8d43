using System;

namespace Mellatec.Api.Response.Admin
{
    /// <summary>
    /// The outcome row of an operation procedure: OkStaus 1 means it failed, with StatusErrorcode
    /// as "service.context.code" (e.g. 300.245.3) and Message its text.
    /// </summary>
    [Serializable]
    public class OperResultValueResponse
    {
        public int OkStaus { get; set; }

        public string StatusErrorcode { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Message, as 027's ClaimUnownedPackagesDetail reads it.
        /// </summary>
        public string Msg { get { return Message; } }
    }
}
