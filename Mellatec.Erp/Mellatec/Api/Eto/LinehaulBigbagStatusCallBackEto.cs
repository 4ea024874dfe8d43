using System;
using System.Collections.Generic;
using Mellatec.Api.Enums.EndParcel;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// The big bags' linehaul status sent to the platform on RabbitMqExchangeAndKeyConst.EndParcelLinehaulStatusCallback (025's
    /// EndParcelManage): the bags, their statuses, where, and the bill of lading's flight.
    /// </summary>
    [Serializable]
    public class LinehaulBigbagStatusCallBackEto
    {
        public List<BigBagIdEto> BigBagIds { get; set; }
        public List<ParcelStatus> Status { get; set; }
        public string EventLocationCode { get; set; }
        public string EventLocationName { get; set; }
        public string AirlineCode { get; set; }
        public string MawbNumber { get; set; }
        public string AirlineName { get; set; }
        public string FlightNumber { get; set; }
        public string FlightEtd { get; set; }
        public string FlightEta { get; set; }
        public string OriginCountryCode { get; set; }
        public string OriginCountryName { get; set; }
        public string OriginAirportCode { get; set; }
        public string DestinationCountryCode { get; set; }
        public string DestinationCountryName { get; set; }
        public string DestinationAirportCode { get; set; }
        public string BookingType { get; set; }
        public string TransportType { get; set; }
    }
}
