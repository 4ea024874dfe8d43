using System;

namespace Mellatec.Server.Services.ReturnObject
{
    /// <summary>
    /// The platform's delivery fee for a distance band (DistanceMode 1: riding distance) in a time of day.
    /// </summary>
    public class PlatformDeliveryFee
    {
        public int DistanceMode { get; set; }

        public decimal StartDistance { get; set; }

        public decimal EndDistance { get; set; }

        public TimeSpan StartDateTime { get; set; }

        public TimeSpan EndDateTime { get; set; }

        public decimal BaseDistributionfee { get; set; }

        public decimal LongDistanceDewistributionfee { get; set; }
    }
}
