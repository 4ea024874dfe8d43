using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// The signed query of a transport package's warehouse traces by its express number; ApiName is the
    /// action's path, signed with the rest.
    /// </summary>
    [Serializable]
    public class PackageTracesRequest
    {
        public string ApiName { get; set; }

        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string ExpressNo { get; set; }
    }
}
