/*
 * Cancels unpaid customer orders listed by a stored procedure and mirrors each cancellation onto
 * the matching shop order for two order sources. Run opens an ERP context and a shop context for
 * the whole pass, walks the returned order ids in order, and reports progress through the
 * BackgroundWorker it stores. An order whose status is still below its status-3 items is only
 * raised to 3 and saved, so it is not cancelled in that pass. A failed cancellation is logged and
 * the loop moves on to the next id.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Orders.Services
{
    public class CancelUnPaiedCustomerOrdersWorker : IAsyncWorker
    {
        /// <summary>
        /// Set by Run, so it stays null until the first run.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public TimeSpan EndTime
        {
            // Together with FromTime this gives a daily window of 00:01:00 to 23:59:59.
            get { return new TimeSpan(23, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(00, 01, 00); }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public int IntevalSecondes
        {
            // Three minutes, that is 180 seconds.
            get { return 3 * 60; }
        }

        public string Name
        {
            get { return "取消超过72小时未付款的订单"; }
        }
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;

            using (var erp = new Db(Db.Location.AlletoHome))
            {
                using (var shop = new Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities())
                {
                    _bw.ReportProgress(5, "正在查找已经审核通过但是客户还没有付款的订单……");
                    // Only column 0 of each row is read, as the order id.
                    var dt = DB.GetData(DB.DataBase.GOSERP365, "[dbo].[GetBeCancelledOrders]");
                    var i = dt.Rows.Count;
                    for (var j = 0 ; j < i ; j++)
                    {
                        // Value throws if that column is null, and this line sits outside the try,
                        // so such a row ends the whole run.
                        long orderid = dt.Rows[j][0].GetLongNull().Value;
                        var order = erp.CustomerOrders.FirstOrDefault(p => p.OrderId == orderid);
                        if (order != null)
                        {
                            if (!order.CustomerOrderItems.Any(p => p.Status == 3))
                                continue;
                            // The filter keeps only items with status 3, so this minimum is always
                            // 3.
                            byte min = order.CustomerOrderItems.Where(p => p.Status == 3).ToList().Min(p => p.Status);
                            // For example, an order at status 2 is set to 3 and saved, and is not
                            // cancelled in this pass.
                            if (order.Status < min)
                            {
                                order.Status = min;
                                erp.SaveChanges();
                            }
                            else
                            {
                                // The percentage is (j + 1) * 100 / i, so with 4 rows the second
                                // row reports 50.
                                _bw.ReportProgress(((j + 1) * 100 / i), string.Format("正在取消超时未付款的订单： 。", order.CustomerCode, order.OrderNo));
                                var orderservice = Mellatec.Kernel.GetService<IOrderService>();
                                try
                                {
                                    var re = orderservice.CancelCustomerOrder(order.UniqueId, order.CustomerId, false);
                                    if (re)
                                    {
                                        // Only orders from sources 10 and 50 get their shop order
                                        // and its items set to status 25.
                                        if (new byte[] { 10, 50 }.Contains(order.CustomerOrderSourceId))
                                        {
                                            // First throws when no shop order has this OrderNo.
                                            // The ERP cancellation has already gone through by
                                            // then, and the catch below handles the error.
                                            var shoporder = shop.Orders.First(p => p.OrderNo == order.OrderNo);
                                            shoporder.OrderStatusId = 25;
                                            shoporder.CancelReasonTypeID = 1;
                                            shoporder.OrderItems.ToList().ForEach(s =>
                                            {
                                                s.ItemStatusId = 25;
                                            });
                                            shop.SaveChanges();
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // The message is logged and 100 is reported, but the loop
                                    // still goes on with the next row.
                                    Mellatec.Trace.ServerSide.Instance.Info("系统自动取消未付款订单", string.Format("取消超过72小时未付款的订单，失败原因：{0}", ex.Message));
                                    _bw.ReportProgress(100, string.Format("取消超过72小时未付款的订单，失败原因：{0}", ex.Message));
                                }
                            }
                        }
                    }
                }
            }

           
        }

        
    }
}
