using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// Confirms the express order of the given number (signed by the calling site).
    /// </summary>
    [Serializable]
    public class ConfirmExpressOrderRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string ExpressNo { get; set; }
    }
}
