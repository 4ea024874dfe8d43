/*
 * Static helpers on the partial PublicMethod class that read and update order data in the ERP
 * context, and for seller orders also in a separate shop context. The ERP context is passed in by
 * the caller, except in GetAsyncWorker, and the update methods call SaveChanges on it themselves.
 * Each shop context is opened and disposed inside the method that uses it. Status changes flow
 * from items to orders: an order's status is either set to a mapped value or recomputed as the
 * lowest status among its items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Wms.Core
{
    public partial class PublicMethod
    {
        /// <summary>
        /// 获取工作者
        /// </summary>
        /// <param name="type_id"></param>
        /// <returns></returns>
        public static Mellatec.Api.Domain.AsyncWorkerSetting GetAsyncWorker(byte type_id)
        {
            // Opens and disposes its own context, so the returned object is a plain copy and is
            // not tracked by any context.
            using (var db = new ErpEntities())
            {
                // Stays null when no setting row has this worker type, and callers receive null.
                Mellatec.Api.Domain.AsyncWorkerSetting api = null;
                var it = db.AsyncWorkerSettings.FirstOrDefault(p => p.WorkerTypeId == type_id);

                if (it != null)
                {
                    // Copies each field into the API domain type so the result does not depend on
                    // the context disposed at the end of the using block.
                    api = new Mellatec.Api.Domain.AsyncWorkerSetting();

                    api.FromHour = it.FromHour;

                    api.FromMinute = it.FromMinute;

                    api.FromSecond = it.FromSecond;

                    api.EndHour = it.EndHour;

                    api.EndMinute = it.EndMinute;

                    api.EndSecond = it.EndSecond;

                    api.Interval = it.Interval;

                    api.WorkerTypeId = it.WorkerTypeId;
                }

                return api;
            }
        }

        /// <summary>
        /// 获取海外仓库的出库单的订单商品ID
        /// </summary>
        /// <param name="db"></param>
        /// <param name="box_id"></param>
        /// <returns></returns>
        public static List<Mellatec.Api.Domain.CustomerOrderItem> GetOrderItemList(ErpEntities db, long box_id)
        {
            // Keeps out-of-storage records whose notice has type 3 and the given box and that have
            // a stocking item id. Groups them by that id and sums their quantities, so two records
            // for item 7 with quantities 2 and 3 give one entry with UniqueId 7 and Quantity 5.
            // g.Key.Value cannot be null because null ids are filtered out.
            return (from a in db.OutOfStorageRecords
                    join b in db.StockOutNotices on a.NoticeID equals b.NoticeID
                    where b.NoticeTypeId == 3
                    && a.StockingOrderItemId != null
                    && b.BoxId == box_id
                    group a by a.StockingOrderItemId into g
                    select new Mellatec.Api.Domain.CustomerOrderItem { UniqueId = g.Key.Value, Quantity = g.Sum(p => p.Quantity) }).ToList();
        }

        /// <summary>
        /// 获取客户的转运出库包裹
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public static List<Mellatec.Api.Domain.CustomerBasicSetting> GetTranspackageCodeList(ErpEntities db)
        {
            // Inner join, so only settings whose customer belongs to website 9 are returned;
            // TranspackageOutDay is returned as StockOutDay.
            return (from a in db.CustomerBasicSettings
                    join b in db.Customers on a.CustomerId equals b.CustomerId
                    where b.FrontWebsiteId == 9//只有指定网站才会有转运出库包裹
                    select new Mellatec.Api.Domain.CustomerBasicSetting()
                    {
                        CustomerId = a.CustomerId,
                        CustomerCode = b.CustomerCode,
                        StockOutDay = a.TranspackageOutDay
                    }).ToList();
        }

        /// <summary>
        /// 指定商城端订单状态
        /// </summary>
        /// <param name="db"></param>
        /// <param name="order_no_list"></param>
        /// <param name="statuId"></param>
        public static void UpdateSellerOrderStatu(ErpEntities db, List<string> order_no_list, byte statuId)
        {
            // Default used for any statuId outside 11 to 15, while the shop side still receives
            // statuId unchanged.
            byte status = 140;

            // Maps the shop status to the ERP status: 11 and 12 become 140, 13 becomes 160, 14
            // becomes 170 and 15 becomes 190.
            switch (statuId)
            {
                case 11:
                    status = 140;
                    break;
                case 12:
                    status = 140;
                    break;
                case 13:
                    status = 160;
                    break;
                case 14:
                    status = 170;
                    break;
                case 15:
                    status = 190;
                    break;
            }

            foreach (string order_no in order_no_list)
            {
                // Order numbers not found in the ERP are skipped entirely, including their shop
                // update.
                CustomerOrder order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == order_no);

                if (order != null)
                {
                    foreach (CustomerOrderItem item in db.CustomerOrderItems.Where(p => p.OrderId == order.OrderId).ToList())
                    {
                        // Only raises item status: with a target of 160, an item already at 170
                        // keeps 170, while the order itself is set to the target without this
                        // check.
                        if (item.Status <= status)
                        {
                            item.Status = status;
                        }
                    }

                    order.Status = status;

                    // Saves the ERP changes per order before the shop is touched, so they persist
                    // even if the shop update that follows fails.
                    db.SaveChanges();

                    using (var shopDB = new Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities())
                    {
                        Pelberex.Shop.Data.SqlClient.Orders sellerOrder = shopDB.Orders.FirstOrDefault(p => p.OrderNo == order_no);
                        if (sellerOrder != null)
                        {
                            sellerOrder.OrderStatusId = statuId;

                            foreach (var item in shopDB.OrderItems.Where(p => p.OrderId == sellerOrder.OrderId).ToList())
                            {
                                // Same raise-only rule as the ERP items, applied to shop status
                                // ids.
                                if (item.ItemStatusId <= statuId)
                                {
                                    item.ItemStatusId = statuId;
                                }
                            }
                            shopDB.SaveChanges();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 演示包裹发货了，需要自动签收
        /// </summary>
        /// <param name="db"></param>
        /// <param name="express_no"></param>
        public static void SellerOrderPackageSendCustomer(ErpEntities db, string express_no)
        {
            // Nothing changes in either context when no shop package has this express number.
            using (var shopDB = new Pelberex.Shop.Data.SqlClient.PelbeRex_SellersEntities())
            {
                Pelberex.Shop.Data.SqlClient.ShopPackages package = shopDB.ShopPackages.FirstOrDefault(p => p.ExpressNo == express_no);

                if (package != null)
                { 
                    var itemList = shopDB.ShopPackageItems.Where(p => p.PackageId == package.Id).ToList();

                    // Only the first ERP order and first shop order met in the loop are
                    // remembered, so only those two orders get their status recomputed below.
                    long? orderId = null; Guid? sellerOrderId = null;

                    foreach (var item in itemList)
                    {
                        Pelberex.Shop.Data.SqlClient.OrderItems sellItem = shopDB.OrderItems.FirstOrDefault(p => p.ItemId == item.ItemId);

                        if (sellItem != null)
                        {
                            // Set to 15 unconditionally, unlike the raise-only rule in
                            // UpdateSellerOrderStatu.
                            sellItem.ItemStatusId = 15;//已签收

                            //买家订单
                            CustomerOrderItem citem = db.CustomerOrderItems.FirstOrDefault(p => p.UniqueId == sellItem.OutItemId);

                            if (citem != null)
                            {
                                citem.Status = 190; //已签收

                                if (orderId == null)
                                {
                                    orderId = citem.OrderId;
                                }
                            }

                            //计算商城端买家的订单状态
                            if (sellerOrderId == null)
                            {
                                sellerOrderId = sellItem.OrderId;
                            }
                        }
                    }

                    if (orderId != null)
                    {
                        //计算ERP出库订单的状态
                        byte min = db.CustomerOrderItems.Where(p => p.OrderId == orderId).ToList().Min(p => p.Status);

                        var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderId == orderId);

                        if (customer_order != null)
                        {
                            customer_order.Status = min;
                        }
                    }

                    if (sellerOrderId != null)
                    {
                        //计算商城端买家的订单状态
                        byte min = shopDB.OrderItems.Where(p => p.OrderId == sellerOrderId).ToList().Min(p => p.ItemStatusId);

                        var seller_order = shopDB.Orders.FirstOrDefault(p => p.OrderId == sellerOrderId);

                        if (seller_order != null)
                        {
                            seller_order.OrderStatusId = min;
                        }
                    }

                    // Each context saves separately at the end, ERP first, so nothing is written
                    // when the package has no items.
                    db.SaveChanges();
                    shopDB.SaveChanges();
                }
            }
        }


        /// <summary>
        /// 指定订单商品列表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="list"></param>
        /// <param name="statu"></param>
        public static void UpdateOrderItems(ErpEntities db, List<Mellatec.Api.Domain.CustomerOrderItem> list, byte statu)
        {
            // Unlike UpdateSellerOrderStatu, the given status is applied whether it is higher or
            // lower than the current one.
            foreach (var it in list)
            {
                CustomerOrderItem item = db.CustomerOrderItems.FirstOrDefault(p => p.UniqueId == it.UniqueId);

                if (item != null)
                {
                    item.Status = statu;
                }
                else
                {
                    // Entries whose UniqueId has no ERP item are skipped, and no order is
                    // recomputed for them.
                    continue;
                }

                // Include loads the item collection so Min can run over it, including items
                // changed earlier in this loop.
                CustomerOrder order = db.CustomerOrders.Include("CustomerOrderItems").FirstOrDefault(p => p.OrderId == item.OrderId);

                if (order != null)
                {
                    // Items at 190 and 160 give the order 160.
                    order.Status = order.CustomerOrderItems.Min(p => p.Status);
                }
            }

            // One save for the whole list, so none of the changes are written until every entry
            // has been processed.
            db.SaveChanges();
        }
    }
}
