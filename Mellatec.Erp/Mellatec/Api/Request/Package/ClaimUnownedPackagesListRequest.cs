using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>
    /// A page of the signed-in customer's claims of unowned packages, optionally of one express
    /// number; signed as the calling site's requests are (App_Key).
    /// </summary>
    [Serializable]
    public class ClaimUnownedPackagesListRequest
    {
        public string App_Key { get; set; }

        public string page_size { get; set; }

        public string page_index { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public string express_no { get; set; }
    }
}
