using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// An express order's fee items by its number (signed by the calling site, for the signed-in customer).
    /// </summary>
    [Serializable]
    public class ExpressPackageFeeItemRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public Guid UniqueId { get; set; }

        public string ExpressNo { get; set; }
    }
}
