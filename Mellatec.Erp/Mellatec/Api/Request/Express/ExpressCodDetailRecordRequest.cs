using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// A page of the signed-in customer's COD detail file requests (signed by the calling site).
    /// </summary>
    [Serializable]
    public class ExpressCodDetailRecordRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public int PageIndex { get; set; }

        public int PageSize { get; set; }
    }
}
