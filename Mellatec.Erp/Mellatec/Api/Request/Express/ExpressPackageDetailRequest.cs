using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// An express order's detail (signed by the calling site, for the signed-in customer).
    /// </summary>
    [Serializable]
    public class ExpressPackageDetailRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public Guid UniqueId { get; set; }

        public string ExpressId { get; set; }
    }
}
