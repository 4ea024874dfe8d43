using System;

namespace PelbeRex.OrdersApi.Core.LoadCar
{
    /// <summary>
    /// One GPS point of a car's track (WGS84, Baidu and Google coordinates), as the distribution service returns it.
    /// </summary>
    public class LoadCarTrackHistory
    {
        public Guid UniqueId { get; set; }
        public DateTime OccurrenceOn { get; set; }
        public decimal Longitude { get; set; }
        public decimal Latitude { get; set; }
        public decimal BLongitude { get; set; }
        public decimal BLatitude { get; set; }
        public decimal GLongitude { get; set; }
        public decimal GLatitude { get; set; }
        public int Altitude { get; set; }
        public int Speed { get; set; }
        public int Drct { get; set; }
        public string DrctCn { get; set; }
        public DateTime SrvTime { get; set; }
        public DateTime CreateOn { get; set; }
        public decimal Distance { get; set; }
    }
}
