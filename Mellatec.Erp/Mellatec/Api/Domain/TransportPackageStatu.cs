using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A transport-package status: its id (TransportPackageStatus) and name in the caller's language.
    /// </summary>
    [Serializable]
    public class TransportPackageStatu
    {
        public byte StatuId { get; set; }

        public string StatuName { get; set; }
    }
}
