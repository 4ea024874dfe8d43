using System;

namespace Mellatec.Api.Response.Express
{
    /// <summary>
    /// The express order that was cancelled (its id and number).
    /// </summary>
    [Serializable]
    public class DeleteExpressOrderResponse
    {
        public string ExpressId { get; set; }

        public string ExpressNo { get; set; }
    }
}
