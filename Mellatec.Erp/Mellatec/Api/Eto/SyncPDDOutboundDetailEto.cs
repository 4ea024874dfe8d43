using System;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A parcel in a box of a Pinduoduo consolidation outbound: its express number and express company code.
    /// </summary>
    [Serializable]
    public class SyncPDDOutboundDetailEto
    {
        public string MailNo { get; set; }

        public string ExpressCode { get; set; }
    }
}
