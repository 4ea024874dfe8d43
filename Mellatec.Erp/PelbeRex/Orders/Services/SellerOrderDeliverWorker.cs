/*
 * Each run pops one delivery request (an order number plus item ids) from
 * "SellerOrderDeliverQueue" and moves the listed items of that ERP order to a new status. For
 * PurchasingSiteId 1 that status is 9, and for any other site it is 180. The order then takes the
 * lowest status among all its items. The run is scheduled every 10 seconds from 00:00:00 to
 * 23:59:59 in the "tpSysRedis" group.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
namespace PelbeRex.Orders.Services
{
    // 配送中订单执行任务
    public class SellerOrderDeliverWorker : IAsyncWorker
    {
        public BackgroundWorker BackgroundWorker
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "商家订单发货"; }

        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { return "tpSysRedis"; }
        }

        public int IntevalSecondes
        {
            get { return 10; }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 0, 0); }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            bw.ReportProgress(0, "查找需要发货的订单队列");

            SellersWorkers.PackgeRedisDto queue = Mellatec.Kernel.GetService<ICenterCacheService>().LPop<SellersWorkers.PackgeRedisDto>("SellerOrderDeliverQueue");
            //没有需要发货的订单
            if (queue == null)
            {
                bw.ReportProgress(100, "未发现数据");
                return;
            }
            using (ErpEntities erpEntity = new ErpEntities())
            {              
                var order = erpEntity.CustomerOrders.FirstOrDefault(p => p.OrderNo == queue.OrderNo);
                if (order == null)
                {
                    // The popped request is dropped here, because nothing pushes it back onto the
                    // queue.
                    bw.ReportProgress(100, "未找到订单");
                    return;
                }
                // Only items named in the request and at Status 180 or below are changed. An empty
                // ItemIds list changes no item but still recomputes and saves the order.
                var items = order.CustomerOrderItems.Where(p => queue.ItemIds.Contains(p.UniqueId) && p.Status<=180).ToList();
                if(order.PurchasingSiteId==1)
                    items.ForEach(p => p.Status = 9);
                else  items.ForEach(p => p.Status = 180);
                // The minimum is taken over every item on the order, not just the updated ones, so
                // items at 9 and 180 give an order status of 9. An order with no items makes Min
                // throw.
                order.Status = order.CustomerOrderItems.Min(o => o.Status);
                order.ModifiedOn = DateTime.Now;
                // The modifier fields come from the ambient MellatecContext user.
                order.ModifiedById = MellatecContext.Current.User.UserId;
                order.ModifiedByName = MellatecContext.Current.User.NativeName;
                erpEntity.SaveChanges();
            }
            bw.ReportProgress(100, "处理完毕");
        }
    }
}
