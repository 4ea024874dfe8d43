using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query whether an express number may be entered as one of the customer's transport packages.
    /// </summary>
    [Serializable]
    public class TransportPackageRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string ExpressNo { get; set; }
    }
}
