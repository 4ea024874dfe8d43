using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A transport package of a stock-in customer order: its express number and unique id.
    /// </summary>
    [Serializable]
    public class TransportPackage
    {
        public string ExpressNo { get; set; }

        public Guid PackageUniqueId { get; set; }
    }
}
