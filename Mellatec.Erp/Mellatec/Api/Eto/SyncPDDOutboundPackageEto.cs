using System;
using System.Collections.Generic;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A box of a Pinduoduo consolidation outbound: its code, weight (g) and size (cm), and the parcels in it.
    /// </summary>
    [Serializable]
    public class SyncPDDOutboundPackageEto
    {
        public string OutboundMailNo { get; set; }

        public int Weight { get; set; }

        public int Length { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public List<SyncPDDOutboundDetailEto> InboundMailDetails { get; set; }
    }
}
