using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The signed query for one of the customer's transport packages (TransportPackageUpdateController's Get).
    /// </summary>
    [Serializable]
    public class TransportPackageDetailRequest
    {
        public string App_Key { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string PackageUniqueId { get; set; }
    }
}
