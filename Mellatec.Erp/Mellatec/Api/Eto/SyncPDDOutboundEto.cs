using System;
using System.Collections.Generic;

namespace Mellatec.Api.Eto
{
    /// <summary>
    /// A Pinduoduo consolidation outbound sent to its queue (029's PopParcelService.PddOutNotice): the stock-out order,
    /// who ran it and when, its warehouses and its boxes.
    /// </summary>
    [Serializable]
    public class SyncPDDOutboundEto
    {
        public DateTime ExecuteTime { get; set; }

        public string ExecuteUser { get; set; }

        public string StockOutSerialNo { get; set; }

        public int WarehouseId { get; set; }

        public int TargetWarehouseId { get; set; }

        public List<SyncPDDOutboundPackageEto> PackageInfos { get; set; }
    }
}
