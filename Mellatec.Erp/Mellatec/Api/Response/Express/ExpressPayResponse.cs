using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The express order that was paid.
    /// </summary>
    [Serializable]
    public class ExpressPayResponse
    {
        public string ExpressId { get; set; }

        public string ExpressNo { get; set; }
    }
}
