/*
 * Copies the outbound time of a loading record onto everything loaded under it. The method
 * resolves the record, then the check entries linked to it, then their collect boxes, then the
 * boxes inside those. It sets the check entries' actual stock-out time and the boxes' StockOutOn,
 * then saves once. Failures are logged and reported as false instead of thrown.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Mellatec;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Core
{
    public class BoxOperationHelper
    {
        /// <summary>
        /// Returns true after a successful save, and false after any exception, including a missing
        /// record.
        /// </summary>
        public async Task<bool> UpdateLoadDateTimeByLoadCarIdAsync(Guid recordId, CancellationToken cancellationToken = default)
        {
            // The synchronous EF work runs on a thread-pool thread. If the token is already
            // cancelled before the delegate starts, awaiting this throws instead of returning
            // false.
            return await Task.Run(() =>
            {
                try
                {
                    // Cancellation is checked only once, here. The exception lands in the catch
                    // below and yields false.
                    cancellationToken.ThrowIfCancellationRequested();

                    using (ErpEntities db = new ErpEntities())
                    {
                        // Only records with RecordTypeId 1 match. If none matches, the exception
                        // is caught, logged, and false is returned.
                        StockOutCarRecord tempCabinet = db.StockOutCarRecords
                                                          .FirstOrDefault(m => m.RecordId == recordId && m.RecordTypeId == 1)
                                                          ?? throw new Exception($"【{recordId}】柜号记录未找到");

                        DateTime outBoundDate = tempCabinet.OutOperationTime;


                        // The link table maps the loading record to check-entry UniqueIds; every
                        // later step is scoped by this list.
                        var tempCheckInfoUniqueIds = db.StockOutCheck2CarRecords.Where(m => m.CardRecordId == tempCabinet.RecordId).Select(m => m.CheckUniqueId).ToList();

                        db.StockOutCheckInfoes.Where(m => tempCheckInfoUniqueIds.Contains(m.UniqueId) && m.DeletionStateCode == 0)
                                             .ToList()
                                             .ForEach(M => { M.CTWActualStockOutOn = outBoundDate; });

                        // A null CheckUniqueId is mapped to Guid.Empty, so unlinked collect boxes
                        // do not match.
                        var tempPackages = db.StockOutCollectBoxes
                            .Where(m =>
                                tempCheckInfoUniqueIds.Contains(m.CheckUniqueId ?? Guid.Empty) && m.DeletionStateCode == 0)
                            .ToList();

                        var tempPackageUniqueIds = tempPackages.Select(m => m.UniqueId).ToList();

                        // Boxes with no target warehouse are not updated, even if they sit in a
                        // matching collect box.
                        db.StockOutBoxes.Where(m =>
                            tempPackageUniqueIds.Contains(m.CollectUniqueId ?? Guid.Empty) && m.TargetWarehouseId != null && m.DeletionStateCode == 0)
                                         .ToList()
                                         .ForEach(M => { M.StockOutOn = outBoundDate; });

                        // All changes from both updates are committed in this single SaveChanges
                        // call.
                        if (db.SaveChanges() < 0) { throw new MellatecException("操作失败"); }
                    }
                    return true;
                }
                catch (Exception e)
                {
                    // The log entry carries the record id and the exception, because the caller
                    // only sees false.
                    Mellatec.Trace.ServerSide.Instance.Error($"装柜日期更新:{typeof(BoxOperationHelper).FullName}.{nameof(UpdateLoadDateTimeByLoadCarIdAsync)}:【{recordId}】异常:{e.Message}", e);
                    return false;
                }
            }, cancellationToken);
        }
    }



    /// <summary>
    /// Plain settable property bag with no behaviour of its own.
    /// </summary>
    public class UpdateBoxFreightDTO
    {
        public long BoxId { get; set; }
        public string BoxSerialNo { get; set; }
        public string CustomerCode { get; set; }
        public bool IsNeedPayFreight { get; set; }
        public DateTime? PayFreightOn { get; set; }
        public decimal? ShouldIncomeCN2THFreightAmount { get; set; }
        public int TargetWarehouseId { get; set; }
        public decimal AbroadBoxVolume { get; set; }
        public decimal AbroadBoxWeight { get; set; }
        public decimal BoxVolume { get; set; }
        public decimal BoxWeight { get; set; }
        public string TransferNO { get; set; }

        public Guid? StockOutDetailUniqueId { get; set; }

        public byte? ConsumeStatus { get; set; }

        public Guid? OperationId { get; set; }

        public string OperationBoxSerialNo { get; set; }
    }
}
