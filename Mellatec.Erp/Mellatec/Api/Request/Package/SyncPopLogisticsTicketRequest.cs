/*
 * Holds a waybill's tracking number with its receiver's name, mobile and address split into
 * province, city, district and street. Unlike most requests here it has no App_Key, Language or
 * Sign fields.
 */
using System;

namespace Mellatec.Api.Request.Package
{
    /// <summary>A Pinduoduo waybill's decrypted receiver (026's SyncPDDLogisticsTicketController).</summary>
    [Serializable]
    public class SyncPopLogisticsTicketRequest
    {
        public string TrackingNumber { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverMobile { get; set; }
        public string ReceiverProvince { get; set; }
        public string ReceiverCity { get; set; }
        public string ReceiverDistrict { get; set; }
        public string ReceiverAddress { get; set; }
    }
}
