using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The express order that was changed.
    /// </summary>
    [Serializable]
    public class UpdateExpressOrderResponse
    {
        public string ExpressId { get; set; }

        public string ExpressNo { get; set; }
    }
}
