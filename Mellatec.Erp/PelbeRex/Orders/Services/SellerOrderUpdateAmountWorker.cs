/*
 * Each run pops one amount change from "SellerOrderUpdateAmountQueue" and rewrites the freight and
 * item prices of that ERP order. The freight goes on the order's CustomerOrder2Shops row, each
 * listed item's Price becomes its NeedPrice minus its DisAmount, and OrderItemsFeesDAL is called
 * after each change. The totals are then recalculated and everything is saved with a single
 * SaveChanges. UpdateAmountRedisDto and OrderItemRedisDto describe the queued payload. The run is
 * scheduled every 10 seconds from 00:00:00 to 23:59:59 in the "tpSysRedis" group.
 */
using PelbeRex.Orders.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
namespace PelbeRex.Orders.Services
{
    public class SellerOrderUpdateAmountWorker : IAsyncWorker
    {
        public BackgroundWorker BackgroundWorker
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "商家订单修改金额"; }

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
            bw.ReportProgress(0, "查找需要修改的订单队列");

            UpdateAmountRedisDto queue = Mellatec.Kernel.GetService<ICenterCacheService>().LPop<UpdateAmountRedisDto>("SellerOrderUpdateAmountQueue");
            if (queue == null)
            {
                bw.ReportProgress(100, "未发现数据");
                return;
            }

            using (ErpEntities db = new ErpEntities())
            {
                var order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == queue.OrderNo);
                if (order == null)
                {
                    bw.ReportProgress(100, "未找到订单");
                    return;
                }
                // First throws if the order has no shop row, and nothing here catches it.
                var orderShop = db.CustomerOrder2Shops.First(p => p.OrderId == order.OrderId);
                orderShop.Cn2CnActualFreight = queue.Freight;
                // Cn2CnFreight is the queued freight divided by ExchangeRate, so 70 at a rate of 7
                // gives 10. Zero freight gives 0 without reading ExchangeRate, so a null rate
                // throws only when freight is nonzero.
                orderShop.Cn2CnFreight = queue.Freight == 0 ? 0 : orderShop.Cn2CnActualFreight / order.ExchangeRate.Value;
                orderShop.IsFreeShipping = (queue.Freight == 0);
                OrderItemsFeesDAL.AddShopFreightFees(orderShop);               

                queue.Items.ForEach(p =>
                {
                    // Every queued ItemId must exist on the order or First throws. Earlier changes
                    // stay unsaved, because SaveChanges comes after the loop.
                    var item = order.CustomerOrderItems.First(o => o.UniqueId == p.ItemId);
                    item.Price = item.NeedPrice - p.DisAmount;

                    OrderItemsFeesDAL.AddOrderItemGoodsFees(db, item);
                });

                // The totals span all items. For example, 2×50 plus 1×30 with freight 10 gives
                // TotalPayment 130 and TotalAmount 140.
                order.TotalPayment = order.CustomerOrderItems.Sum(p => p.Quantity * p.Price);
                order.TotalAmount = order.TotalPayment + queue.Freight;
                db.SaveChanges();

            }

            bw.ReportProgress(100, "处理完毕");
        }
    }

    public class UpdateAmountRedisDto
    {
        /// <summary>
        /// Items starts as an empty list, so an instance built here can be iterated even when no
        /// items are added.
        /// </summary>
        public UpdateAmountRedisDto()
        {
            Items = new List<OrderItemRedisDto>();
        }
        public string OrderNo { get; set; }

        public decimal Freight { get; set; }

        public List<OrderItemRedisDto> Items { get; set; }
    }

    public class OrderItemRedisDto
    {
        public Guid ItemId { get; set; }
        /// <summary>
        /// Run subtracts this from the item's NeedPrice to set its Price.
        /// </summary>
        public decimal DisAmount { get; set; }
    }
}
