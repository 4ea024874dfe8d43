using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>A parcel that the platform intercepts to send back (026's SyncReverseNoticeController), and why.</summary>
    [Serializable]
    public class SyncReverseNoticeRequest
    {
        public string ExpressNo { get; set; }
        public string Reason { get; set; }
    }
}
