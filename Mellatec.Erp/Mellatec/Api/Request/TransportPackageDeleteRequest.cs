using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The customer's transport package (its unique id) to delete (TransportPackageDeleteController).
    /// </summary>
    [Serializable]
    public class TransportPackageDeleteRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public string Language { get; set; }

        public string PackageUniqueId { get; set; }
    }
}
