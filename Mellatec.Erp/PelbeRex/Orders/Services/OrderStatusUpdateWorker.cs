/*
 * Periodically corrects the status of customer orders and their items from the state of their
 * purchase, payment, shipment and return records. Run loads orders created between one month and
 * 15 days ago that are not deleted and whose status lies strictly between 7 and 180. It walks each
 * order's items with status below 200 and rewrites item and purchase-item status codes by the
 * rules below. It then sets the order status to the lowest item status and saves once per order.
 * The schedule properties ask for a run every 600 seconds between 07:30:00 and 21:59:59.
 */
using System;
using System.Linq;
using System.ComponentModel;

using Mellatec;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Orders.Services
{
    public class OrderStatusUpdateWorker : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// Kept so that the BackgroundWorker property returns the worker of the most recent Run; it
        /// is null until the first call.
        /// </summary>
        BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return null; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(21, 59, 59); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(7, 30, 0); }
        }

        public string GroupName
        {
            get { return null; }
        }

        public int IntevalSecondes
        {
            get { return 600; }
        }

        public string Name
        {
            get { return "修改订单异常状态"; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            _bw.ReportProgress(5, "查找等待修改的订单");
            // Both bounds come from local time at the start of each run, so the window moves
            // forward from one run to the next.
            var startTime = DateTime.Now.AddMonths(-1);
            var endTime = DateTime.Now.AddDays(-15);

            using (var db = new ErpEntities())
            {
                var orders = db.CustomerOrders
                    .Where(p => p.Status > 7 && p.Status < 180 && p.DeletionStateCode == 0 && p.CreatedOn > startTime && p.CreatedOn < endTime)
                    .ToList();

                int added = orders.Count;
                _bw.ReportProgress(15, "待修改订单数：" + added.ToString());

                for (int i = 0; i < orders.Count ; i++)
                {
                    var order = orders[i];
                    // Integer arithmetic spreads the remaining 85 points over the orders. With 4
                    // orders, the first reports 15 + 85/4 = 36 and the last 15 + 340/4 = 100. The
                    // loop body never runs when added is 0, so that division is not reached then.
                    var progress = 15 + (i + 1) * 85 / added;
                    // The list is taken before any status changes, so items moved to 203 or 252
                    // below stay in it and still count toward the order minimum.
                    var items = order.CustomerOrderItems.Where(p => p.Status < 200).ToList();
                    foreach (var item in items)
                    {
                        //1)如果数量为0，直接取消，状态：203
                        if (item.Quantity == 0)
                        {
                            item.Status = 203;
                            continue;
                        }

                        var pi = item.PurchaseItems.FirstOrDefault();
                        //2)检查财务状态
                        //1-等待付款；2-付款中；201-不能付款
                        if (new byte[] { 1, 2, 201 }.Contains(pi.PurchaseItemFinancialStatuId)
                            && item.Status != 7)
                        {
                            item.Status = 7;
                        }
                        //3)检查物流状态
                        else if (pi.PurchaseItemGoodsStatuId < 5)
                        {
                            var oe = pi.ExpressOrders2PurchaseItems.FirstOrDefault();
                            if (oe != null)
                            {
                                // A shipment record status above 1 ends this item's handling. A
                                // full quantity moves the purchase to 5 and the item to 140; a
                                // partial quantity leaves both as they were.
                                if (oe.ExpressOrderItemStatuId > 1)
                                {
                                    if (oe.Quantity == pi.PurchaseQuantity)
                                    {
                                        //全部数量已发货
                                        pi.PurchaseItemGoodsStatuId = 5;
                                        item.Status = 140;
                                    }
                                    continue;
                                }
                                else
                                {
                                    //检查退货状态
                                    var returnOrderItem = pi.ReturnOrderItems.FirstOrDefault();
                                    // Reached only while the shipment status is 1 or lower. A
                                    // return record ends handling the same way: a full return
                                    // moves the item to 252, and a partial one changes nothing.
                                    if (returnOrderItem != null)
                                    {
                                        if (returnOrderItem.ReturnQuantity == pi.PurchaseQuantity)
                                        {
                                            pi.PurchaseItemGoodsStatuId = 205;
                                            item.Status = 252;
                                        }                                                          
                                        continue;
                                    } 
                                } 
                                // There is a shipment record but no shipment and no return record,
                                // so the purchase goes to 4 and the item to 9.
                                pi.PurchaseItemGoodsStatuId = 4;
                                item.Status = 9;
                            }
                            else
                            {
                                // With no shipment record at all, the purchase goes to 2 and the
                                // item to 8.
                                pi.PurchaseItemGoodsStatuId = 2;
                                item.Status = 8;
                            }
                        }
                        else//其他采购状态，这个状态时，没有物流单号
                        {
                            // Each rule only raises the item status, so an item already at or past
                            // the mapped value is left as it is. Goods states 5, 6 or above 10
                            // change nothing here.
                            if (pi.PurchaseItemGoodsStatuId == 7 && item.Status < 160)
                                item.Status = 160;
                            if (pi.PurchaseItemGoodsStatuId == 8 && item.Status < 170)
                                item.Status = 170;
                            if (pi.PurchaseItemGoodsStatuId == 9 && item.Status < 180)
                                item.Status = 180;
                            if (pi.PurchaseItemGoodsStatuId == 10 && item.Status < 190)
                                item.Status = 190;
                        }
                    }

                    // For example, items ending at 9, 140 and 203 give the order status 9.
                    order.Status = items.Select(p => p.Status).Min();
                    // Because each order is saved on its own, orders already handled stay saved if
                    // a later order throws.
                    db.SaveChanges();
                    _bw.ReportProgress(progress, $"订单号：{order.OrderNo} 修改订单状态");
                }
            }
        }
    }
}
