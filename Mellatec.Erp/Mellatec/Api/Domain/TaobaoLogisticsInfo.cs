using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A parcel of a Taobao order as its page shows it: the courier, the tracking number, the date
    /// and time sent, and the page's texts about it.
    /// </summary>
    [Serializable]
    public class TaobaoLogisticsInfo
    {
        public string LogisticsCompany { get; set; }

        public string TrackingNumber { get; set; }

        public string Date { get; set; }

        public string Time { get; set; }

        public string Text { get; set; }

        public string Text2 { get; set; }
    }
}
