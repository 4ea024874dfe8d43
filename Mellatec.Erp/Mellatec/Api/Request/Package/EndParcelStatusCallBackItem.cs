using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>One parcel's or big bag's new status in a status callback.</summary>
    [Serializable]
    public class EndParcelStatusCallBackItem
    {
        /// <summary>"Packet" or "BigBag".</summary>
        public string OrderType { get; set; }
        public string OrderNumber { get; set; }
        public int ToStatus { get; set; }
    }
}
