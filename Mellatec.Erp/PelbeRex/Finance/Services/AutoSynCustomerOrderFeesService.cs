/*
 * Creates fee-reporting records for member orders in status 170 or 200 whose SynFeesOn is empty or
 * not later than a fixed limit, at most 100 per run. Run skips any order whose number already has
 * a reporting record. Orders without a CombinedShippingIdentifier go through CustomerOrderFeesBLL;
 * otherwise the shipment's unreported members are gathered and created through IStorageService.
 * One context is shared by the query, the existence checks and both creation calls. Failures are
 * caught per order and per shipment member, so the rest of the batch still runs.
 */
using Mellatec.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Mellatec.Api;
using Mellatec.Wms.Contracts;
using PelbeRex.Finance.ServicesBLL.Base;

using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Finance.Services
{
    public class AutoSynCustomerOrderFeesService : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// Set on entry to Run and exposed through the BackgroundWorker property.
        /// </summary>
        BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "同步会员订单费用"; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            using (ErpEntities context = new ErpEntities())
            {
                // Resolved once per run and used only for members of combined shipments.
                IStorageService storageService = Mellatec.Kernel.GetService<IStorageService>();

                DateTime startDate = DateTime.Parse("2015-06-01");
                DateTime limitDate = DateTime.Parse("2015-12-31 23:59:59");
                // When SynFeesOn has a value, the ternary keeps the order only if that value is at
                // or before limitDate. When SynFeesOn is null, it evaluates false == false, so
                // unsynced orders are kept too. Take(100) caps the batch size of each run.
                List<CustomerOrder> orders = (from a in context.CustomerOrders where a.DeletionStateCode == 0 && a.CreatedOn >= startDate && (a.Status == 170 || a.Status == 200) && (a.SynFeesOn.HasValue ? a.SynFeesOn.Value <= limitDate : false == a.SynFeesOn.HasValue) select a).Take(100).ToList();

                _bw.ReportProgress(1, string.Format("找到 {0} 个已完成的会员订单，系统没有同步计算订单费用", orders.Count));
                if (orders.Count() > 0)
                {
                    for (int i = 0; i < orders.Count(); i++)
                    {
                        var order = orders[i];
                        // Integer percentage of the batch reached: the 38th of 100 orders (i = 37)
                        // reports 37, and the second of 3 reports 33. The value never reaches 100.
                        int percent = i * 100 / orders.Count();


                        try
                        {
                            // An order whose number already has a reporting record is skipped
                            // without any progress message.
                            if (context.CustomerOrderFeesForReportings.FirstOrDefault(p => p.OrderNo == order.OrderNo) != null)
                            {
                                continue;
                            }


                            if (!order.CombinedShippingIdentifier.HasValue)
                            {

                                // Orders outside a combined shipment are created with 1 as the
                                // third argument. A progress line appears only when the call
                                // returns true.
                                if (CustomerOrderFeesBLL.CreateCustomerOrderFeesForReporting(context, order.OrderNo, 1))
                                {
                                    _bw.ReportProgress(percent, string.Format("正创建会员订单费用记录,会员定单号：{0}，非合并发货订单 ", order.OrderNo));
                                }

                            }
                            else
                            {

                                // Order numbers in this shipment that already have reporting
                                // records; they are excluded from the member query below.
                                List<string> orderNos = context.CustomerOrderFeesForReportings.Where(p => p.CombinedShippingIdentifier == order.CombinedShippingIdentifier).Select(p => p.OrderNo).ToList();
                                List<CustomerOrder> ords = new List<CustomerOrder>();
                                // The two queries differ only in that exclusion; when nothing in
                                // the shipment is reported yet, there is nothing to exclude.
                                if (orderNos.Count() > 0)
                                {
                                    // Only status-200 orders with no SynFeesOn, plus the triggering
                                    // order itself, are included here. Other status-170 members of
                                    // the shipment are not picked up on this path.
                                    ords = context.CustomerOrders.Where(p => p.CombinedShippingIdentifier == order.CombinedShippingIdentifier && ((p.Status == 200 && (false == p.SynFeesOn.HasValue)) || p.OrderNo == order.OrderNo) && (!orderNos.Contains(p.OrderNo))).ToList();
                                }
                                else
                                {
                                    ords = context.CustomerOrders.Where(p => p.CombinedShippingIdentifier == order.CombinedShippingIdentifier && ((p.Status == 200 && (false == p.SynFeesOn.HasValue)) || p.OrderNo == order.OrderNo)).ToList();
                                }

                                if (ords.Count() > 0)
                                {
                                    // Each member is passed j + 1, its 1-based position in ords,
                                    // as the third argument, so the order of ords decides what
                                    // each member receives.
                                    for (int j = 0; j < ords.Count(); j++)
                                    {
                                        var ord = ords[j];
                                        // A failure for one member is reported with its order
                                        // number and does not stop the rest of the shipment or the
                                        // outer batch.
                                        try
                                        {
                                            if (context.CustomerOrderFeesForReportings.FirstOrDefault(p => p.OrderNo == ord.OrderNo) != null)
                                            {
                                                continue;
                                            }

                                            if (storageService.CreateCustomerOrderFeesForReporting(context, ord.OrderNo, j + 1))
                                            {

                                                _bw.ReportProgress(percent, string.Format("正创建会员订单费用记录，会员订单号：{0}，合并发货订单 ", ord.OrderNo));
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            _bw.ReportProgress(percent, string.Format("正常创建会员订单费用记录，会员订单号：{0}，合并发货订单，失败原因{1} ", ord.OrderNo, ex.Message));
                                        }

                                    }
                                }
                            }


                        }
                        catch (Exception ex)
                        {
                            // Catches failures of the existence check, the shipment queries or the
                            // non-combined creation; the loop then continues with the next order.
                            _bw.ReportProgress(percent, string.Format("正创建会员订单费用记录{0}，失败原因{1} ", order.OrderNo, ex.Message));
                        }
                    }
                }
            }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(8, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(23, 0, 0); }
        }

        public int IntevalSecondes
        {
            get { return 300; }
        }
    }
}
