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

        /// <summary>
        /// The same receive records by the collect box's serial number (BusinessNo), with their quote and payment: what 027's
        /// TransferLoadCar shows beside each line of the transfer (paid, not quoted, unpaid).
        /// </summary>
        public IReadOnlyList<TransferDetailDto> GetReceiveDetailsSecond(Guid transferUniqueId, int? targetWarehouseId)
        {
            var receives = GetReceiveDetails(transferUniqueId, targetWarehouseId);
            var collectIds = receives.Select(p => p.CollectUniqueId.Value).Distinct().ToList();
            using (ErpEntities db = new ErpEntities())
            {
                var serialNos = db.StockOutCollectBoxes.Where(p => collectIds.Contains(p.UniqueId))
                    .Select(p => new { p.UniqueId, p.CollectSerialNo }).ToList();
                return receives.Join(serialNos, r => r.CollectUniqueId.Value, c => c.UniqueId, (r, c) => new TransferDetailDto
                {
                    BusinessNo = c.CollectSerialNo,
                    SettlementCost = r.SettlementCost,
                    PayFreightOn = r.PayFreightOn
                }).ToList();
            }
        }
    }
}
