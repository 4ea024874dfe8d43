using System;

namespace Mellatec.Api.Request.Express
{
    /// <summary>
    /// The signed-in customer's COD totals, or a detail file of them, over a time and filters (signed by the calling site).
    /// </summary>
    [Serializable]
    public class CodTotalDataRequest
    {
        public string App_Key { get; set; }

        public string Language { get; set; }

        public string Sign { get; set; }

        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public string Filtering { get; set; }

        public bool? IsSettlement { get; set; }

        public bool? IsCod { get; set; }
    }
}
