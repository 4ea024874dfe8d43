using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Services
{
    public partial class CalculateCollectBoxFreightAsync
    {
        /// <summary>
        /// 中转单的海外收货明细：the receive records of the collect boxes loaded on a transfer
        /// (StockOutCollect2AbroadCardRecords of the transfer, not removed) for its target warehouse,
        /// which TransferNoPayment charges one by one.
        /// </summary>
        /// <param name="transferUniqueId">the transfer's AbroadStockOutCardRecords.UniqueId</param>
        /// <param name="targetWarehouseId">the transfer's target warehouse</param>
        public IReadOnlyList<StockOutCollect2ReceiveRecords> GetReceiveDetails(Guid transferUniqueId, int? targetWarehouseId)
        {
            using (ErpEntities db = new ErpEntities())
            {
                var collectIds = db.StockOutCollect2AbroadCardRecords
                    .Where(p => p.RecordId == transferUniqueId && p.DeletionStateCode == 0)
                    .Select(p => p.CollectUniqueId).Distinct().ToList();
                return db.StockOutCollect2ReceiveRecords
                    .Where(p => p.CollectUniqueId != null && collectIds.Contains(p.CollectUniqueId.Value) && p.TargetWarehouseId == targetWarehouseId)
                    .ToList();
            }
        }
    }
}
