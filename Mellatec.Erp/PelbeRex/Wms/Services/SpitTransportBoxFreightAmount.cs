/*
 * Background job that spreads the freight of each second-charge box over the stock-in orders of
 * its matching box. It loads undeleted boxes without a sync date or target warehouse that carry
 * both freight amounts, and finds the box with the same serial number that does have a target
 * warehouse. It then shares the amounts among that box's stock-in orders by detail quantity. Each
 * box is stamped and saved on its own, with progress or error text reported through the worker
 * handed to Run.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 拆分二次收费箱子费用
    /// </summary>
    public class SpitTransportBoxFreightAmount : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        private BackgroundWorker _bw;

        public BackgroundWorker BackgroundWorker { get { return this._bw; } }

        public string Description
        {
            get { return Name; }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "拆分二次收费箱子费用"; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                var stockOutService = Kernel.GetService<IStorageService>();
                using (var db = new Db(Db.Location.Read))
                {
                    // Boxes that get a sync date below no longer match this filter, so each box is
                    // split at most once.
                    var tranBoxes = db.StockOutBoxes.Where(p => !p.SynSpitFreightDate.HasValue && p.DeletionStateCode == 0 &&
                        p.CN2THFreightAmount.HasValue && p.TH2THFreightAmount.HasValue && !p.TargetWarehouseId.HasValue).ToList();
                    _bw.ReportProgress(1, string.Format("找到 {0} 个二次收费的箱子，现在来拆分二次收费箱子的运费金额...", tranBoxes.Count));

                    for (var i = 0; i < tranBoxes.Count; i++)
                    {
                        var tranBox = tranBoxes[i];
                        // Integer percentage of boxes already handled, e.g. i = 3 of 8 boxes gives
                        // 300 / 8 = 37.
                        var progress = 100 * i / tranBoxes.Count;
                        if (!tranBox.SynSpitFreightDate.HasValue && tranBox.CN2THFreightAmount != null && tranBox.TH2THFreightAmount != null)
                        {
                            try
                            {
                                // The freight sits on the box without a target warehouse, but the
                                // stock-in orders belong to the same-serial box that has one. If
                                // there is no such box, or it has no orders, no sync date is set
                                // and the box is retried on the next run.
                                var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == tranBox.BoxSerialNo && p.DeletionStateCode == 0 && p.TargetWarehouseId.HasValue);
                                if (box == null)
                                {
                                    continue;
                                }
                                var stockins = db.StockInOrders.Include("StockInOrderDetails").Where(p => p.BoxId == box.BoxId);
                                if (stockins.Count() == 0)
                                    continue;
                                // Total weight over all of the box's orders, with each detail line
                                // of quantity 0 counted as 1; orders skipped below still count in
                                // this total.
                                var  quantitys = stockins.Sum(p => p.StockInOrderDetails.Sum(o => o.Quantity==0?1: o.Quantity));
                                
                                foreach (StockInOrder stock in stockins)
                                {
                                    // Orders that already hold both amounts keep them.
                                    if (stock.CN2THFreightAmount != null && stock.TH2THFreightAmount != null)
                                    {
                                        continue;
                                    }
                                    // This order's share, e.g. details of 2 and 0 weigh 3; with a
                                    // total of 10 the rate is 3 * 10000 / 10 / 10000 = 0.3, so an
                                    // amount of 50 gives 15.
                                    var rate = Convert.ToDecimal(stock.StockInOrderDetails.Sum(p => p.Quantity==0?1:p.Quantity)) * 10000 / quantitys / 10000;

                                    // Only positive box amounts are written; zero leaves the
                                    // order's value as it was, while the currency is copied in
                                    // every case.
                                    if (tranBox.CN2THFreightAmount > 0)
                                        stock.CN2THFreightAmount = rate * tranBox.CN2THFreightAmount.Value;
                                    if (tranBox.TH2THFreightAmount>0)
                                        stock.TH2THFreightAmount = rate * tranBox.TH2THFreightAmount.Value;
                                    stock.FreightCurrencyCode = tranBox.FreightCurrencyCode;

                                }
                                // Stamped before saving so the date is stored in the same save as
                                // the order amounts.
                                tranBox.SynSpitFreightDate = DateTime.Now;
                                if (db.SaveChanges() > 0)
                                {
                                    _bw.ReportProgress(progress, string.Format("箱子流水号：{0},客户代号：{1},国际运费：{2},本地运费：{3}",tranBox.BoxSerialNo, tranBox.CustomerCode, tranBox.CN2THFreightAmount.Value, tranBox.TH2THFreightAmount.Value));
                                }
                                else {
                                    // A save that writes nothing counts as a failure and goes to
                                    // the catch below, which reports it and moves on to the next
                                    // box.
                                    throw new Exception("保存失败");
                                }

                            }
                            catch (Exception ex) {
                                _bw.ReportProgress(progress, string.Format("箱子流水号：{0},客户代号：{1},国际运费：{2},本地运费：{3}，错误原因：{4}", tranBox.BoxSerialNo, tranBox.CustomerCode, tranBox.CN2THFreightAmount.Value, tranBox.TH2THFreightAmount.Value,ex.Message));

                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside the per-box handling, such as the first query, reach the caller
                // as a new exception with only the message.
                throw new Exception(ex.Message);
            }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(8, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(24, 0, 0); }
        }

        /// <summary>
        /// 18000 seconds, that is five hours.
        /// </summary>
        public int IntevalSecondes
        {
            get { return 18000; }
        }
    }
}
