using System;
using System.Collections.Generic;
using Mellatec.Api.Enums.EndParcel;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// The parcels' last-mile status sent to the platform on RabbitMqExchangeAndKeyConst.EndParcelLastmileStatusCallback (025's
    /// EndParcelManage): the parcels, their statuses, the transport, who and where, the operation's code and remark, the
    /// signature and the pickup type.
    /// </summary>
    [Serializable]
    public class LastmileParcelStatusCallbackEto
    {
        public List<LogisticsOrderCodeEto> LogisticsOrderCodes { get; set; }
        public List<LogisStatus> Status { get; set; }
        public TransportType TransportType { get; set; }
        public string Operator { get; set; }
        public string OperatorContact { get; set; }
        public OpAddress OpLocation { get; set; }
        public string OpCode { get; set; }
        public string OpRemark { get; set; }
        public string ImgUrl { get; set; }
        public string TrackingDescription { get; set; }
        public string RelabelTrackingNumber { get; set; }
        public LocationType LocationType { get; set; }
        public string SignatureWay { get; set; }
        public SignatureWay SignatureWayCode { get; set; }
        public PickupType? PickupTypeCode { get; set; }
    }
}
