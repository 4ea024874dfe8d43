using System;
using System.Collections.Generic;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// A platform's status callback (026's EndParcelStatusCallBackController): whether the platform applied the pushes, and the
    /// new status of each parcel ("Packet", by tracking number) or big bag ("BigBag", by its id).
    /// </summary>
    [Serializable]
    public class EndParcelStatusCallBackRequest
    {
        public bool Success { get; set; }
        public List<EndParcelStatusCallBackItem> Items { get; set; }
    }
}
