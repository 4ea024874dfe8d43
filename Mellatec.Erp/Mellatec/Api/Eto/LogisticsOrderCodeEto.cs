using System;

namespace Mellatec.Api.Eto
{
    /// <summary>A parcel in a last-mile status message: its logistics order code, when, and the delivery attempt.</summary>
    [Serializable]
    public class LogisticsOrderCodeEto
    {
        public string LogisticsOrderCode { get; set; }
        public DateTime OpTime { get; set; }
        public int? DeliveriedTimes { get; set; }
    }
}
