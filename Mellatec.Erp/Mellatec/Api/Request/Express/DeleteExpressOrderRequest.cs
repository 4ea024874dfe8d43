using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Cancels the express order of the given number, with the reason chosen and the customer's remark (signed by the calling site).
    /// </summary>
    [Serializable]
    public class DeleteExpressOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string ExpressNo { get; set; }

        public byte ReasonId { get; set; }

        public string Remark { get; set; }
    }
}
