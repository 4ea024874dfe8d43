using System;

namespace Mellatec.Api.Eto
{
    /// <summary>A Pinduoduo box's track sent to its queue (025's PopParcelManage.SyncPDDLogisticsTrack): the box, its status, when and where.</summary>
    [Serializable]
    public class PopParcelTrackEto
    {
        public string MailNo { get; set; }
        public int Status { get; set; }
        public DateTime OpTime { get; set; }
        public int? WarehouseId { get; set; }
    }
}
