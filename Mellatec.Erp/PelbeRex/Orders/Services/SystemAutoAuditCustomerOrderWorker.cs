/*
 * Runs as a scheduled job every 60 seconds between 00:01:00 and 23:59:59. It finalizes unaudited
 * orders from website 1 whose customer has IsPayFreightLater set and whose items all have MallId
 * below 3, taking the newest first. For each order it needs every item to carry SystemAuditOn,
 * which SystemAutoAuditOrdersWorker sets. It then zeroes out-of-stock items, sums product value
 * and quantity, creates any missing per-shop fee rows, converts the totals into the customer's
 * currency and sets warehouse 4 and the order status. Each order is saved on its own, so orders
 * already saved stay committed if a later one throws.
 */
using Mellatec.Api.Enums;
using Mellatec.Server.Services.Contracts;
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec.Basic.Contracts;
using Mellatec.Server.Services;
using Mellatec.Passport.Client;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using Mellatec.Api.Domain;
using PelbeRex.Orders.Core;
using Mellatec.Email;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using Mellatec.Utilities.Helpers;
using Mellatec.B2B.Orders.Contracts;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 系统自动审核订单
    /// </summary>
    public class SystemAutoAuditCustomerOrderWorker : IAsyncWorker
    {
        /// <summary>
        /// Set at the start of Run so the loop can report progress through the scheduler's worker.
        /// </summary>
        public BackgroundWorker BackgroundWorker { get; private set; }


        public string Description
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string GroupName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string Name
        {
            get
            {
                return "自动设置合并发货";
            }
        }
        public void Run(BackgroundWorker bw)
        {
            BackgroundWorker = bw;

            try
            {
                Mellatec.Kernel.GetService<IOrderService>();

                using (var db = new ErpEntities())
                {
                    int websteId = 1;
                    int warehouseId = 4;
                    var basicService = Mellatec.Kernel.GetService<IBasicService>();

                    // ToList loads the whole result before the loop, which calls SaveChanges
                    // inside it while walking the list.
                    var model = db.CustomerOrders.Include("Customer").Where(a => a.Status < 1 && a.OrderAuditOn==null && a.WebsiteId == websteId && a.Customer.IsPayFreightLater==true && a.CustomerOrderItems.All(p => p.MallId < 3)).OrderByDescending(a => a.CreatedOn).ToList();

                    if (model.Count() > 0)
                    {
                        for (int i = 0; i < model.Count(); i++)
                        {
                            var item = model[i];

                            var goodItems = item.CustomerOrderItems.OrderBy(o => o.ShopId).ToList();

                            // The rate converts from RMB into the order's currency. It is fetched
                            // with the current user's language before the empty-items check, and
                            // it multiplies both totals below.
                            decimal rate=basicService.GetExchangeRate(ExchangeRateLevels.Base, ExchangeDirections.Forward, "RMB", item.CustomerCurrencyCode, Mellatec.Passport.Client.PassportContext.Current.User.Language).Rate;

                            // An order with no items is skipped and stays unchanged, because
                            // nothing for it is saved.
                            if (goodItems.Count() == 0)
                                continue;

                            // The order is skipped when any item has no system audit time. Every
                            // item must be audited to go on.
                            if (goodItems.Any(p => p.SystemAuditOn == null))
                            {
                                Mellatec.Trace.ServerSide.Instance.Info(string.Format("会员订单：{0},存在sku没有审核类型", item.OrderNo));
                                continue;
                            }

                            decimal totalProductsPrice = 0;
                            decimal totalFreight = 0;
                            int totalSkuNum = 0;

                            foreach (var goodItem in goodItems)
                            {
                                goodItem.ModifiedById = Mellatec.Passport.Client.PassportContext.Current.User.UserId;
                                goodItem.ModifiedByName = Mellatec.Passport.Client.PassportContext.Current.User.NativeName;
                                goodItem.ModifiedOn = DateTime.Now;

                                // Every item starts at status 1, and out-of-stock items are raised
                                // to 203 just below.
                                goodItem.Status = 1;

                                // Only the first audit-type link for the item is read, and its
                                // type id decides the out-of-stock case.
                                var orderItemsAudittype = db.CustomerOrderItem2OrderItemsAuditTypes.FirstOrDefault(o => o.OrderGoodId == goodItem.ItemId);

                                //判断缺货
                                if (orderItemsAudittype.OrderItemsAuditTypeId == 2)
                                {
                                    goodItem.Quantity = 0;
                                    goodItem.Status = 203;
                                }
                                // The price is added after an out-of-stock item's quantity is set
                                // to 0, so out-of-stock items add nothing to the product total.
                                totalProductsPrice = totalProductsPrice + (goodItem.Quantity) * goodItem.Price;
                                // The quantity is taken after any zeroing, so a fully out-of-stock
                                // order ends with totalSkuNum 0. For example, quantities 3 and 2
                                // with the second out of stock give 3.
                                totalSkuNum += goodItem.Quantity;
                                // Fee rows are kept one per shop per order. A missing row is
                                // created with a default Cn2CnFreight of 20, an actual freight of
                                // 0 and CurrencyId 10, stamped by the current user.
                                var shopFeeInfo = db.CustomerOrder2Shops.FirstOrDefault(p => p.ShopId == goodItem.ShopId && p.OrderId == goodItem.OrderId);

                                if (shopFeeInfo == null)
                                {
                                    shopFeeInfo = new CustomerOrder2Shops();
                                    shopFeeInfo.Cn2CnFreight = 20m;
                                    shopFeeInfo.Cn2CnActualFreight = 0m;
                                    shopFeeInfo.OrderId = goodItem.OrderId;
                                    shopFeeInfo.ShopId = goodItem.ShopId.Value;

                                    shopFeeInfo.ModifiedById = Mellatec.Passport.Client.PassportContext.Current.User.UserId;
                                    shopFeeInfo.ModifiedByName = Mellatec.Passport.Client.PassportContext.Current.User.NativeName;
                                    shopFeeInfo.ModifiedOn = DateTime.Now;

                                    shopFeeInfo.CreatedById = Mellatec.Passport.Client.PassportContext.Current.User.UserId;
                                    shopFeeInfo.CreatedByName = Mellatec.Passport.Client.PassportContext.Current.User.NativeName;
                                    shopFeeInfo.CreatedOn = DateTime.Now;

                                    shopFeeInfo.CurrencyId = 10;

                                    db.CustomerOrder2Shops.AddObject(shopFeeInfo);
                                }
                            }

                            // Freight is the sum of the actual freight on the order's shop rows.
                            // Rows created in this pass carry 0, so they add nothing.
                            totalFreight = item.CustomerOrder2Shops.Count() > 0 ? item.CustomerOrder2Shops.Sum(p => p.Cn2CnActualFreight) : 0;
                            item.ModifiedById = Mellatec.Passport.Client.PassportContext.Current.User.UserId;
                            item.ModifiedByName = Mellatec.Passport.Client.PassportContext.Current.User.NativeName;
                            item.ModifiedOn = DateTime.Now;
                            item.WarehouseId = warehouseId;
                            // Example: products 100, freight 15 and rate 0.14 give TotalPayment 14
                            // and TotalAmount 16.1. Freight is only counted in TotalAmount.
                            item.TotalPayment = rate* totalProductsPrice;
                            item.TotalPaymentCurrencyCode = item.CustomerCurrencyCode;
                            item.TotalAmount = (totalFreight + totalProductsPrice) * rate;
                            item.TotalAmountCurrencyCode = item.CustomerCurrencyCode;
                            item.ExchangeRate = rate;
                            item.Status = 3;
                            // If every item was out of stock, the order takes the same 203 status
                            // as its items instead of 3.
                            if(totalSkuNum == 0)
                            {
                                item.Status = 203;
                            }

                            //记录审核轨迹
                            var orderTrace = new CustomerOrderTrace
                            {
                                OrderId = item.OrderId,
                                OrderTraceMessageFormatId = 4,
                                OperatorId = Mellatec.Passport.Client.PassportContext.Current.User.UserId,
                                OperatorName = Mellatec.Passport.Client.PassportContext.Current.User.NativeName,
                                Param1 = Mellatec.Passport.Client.PassportContext.Current.User.NativeName, //审核
                                CreateOn = DateTime.Now,
                                UniqueId = Guid.NewGuid(),
                            };
                            db.CustomerOrderTraces.AddObject(orderTrace);


                            // The percentage uses integer division on the loop index, so the 3rd
                            // of 8 orders (i = 2) reports 25. It is reported before that order is
                            // saved.
                            BackgroundWorker.ReportProgress(i * 100 / model.Count, "正审核的会员订单号：" + item.OrderNo);

                            // Saving here commits this order's items, new shop rows and trace
                            // together, before the next order is handled.
                            db.SaveChanges();
                        }

                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including one from a lookup or from SaveChanges, goes back to the
                // caller after the orders before it have been saved.
                throw e;
            }
        }

        /// <summary>
        /// Together with FromTime this sets the daily window in which the scheduler may run the
        /// job.
        /// </summary>
        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(23, 59, 59);
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(0, 1, 0);
            }
        }

        public int IntevalSecondes
        {
            get
            {
                return 60;
            }
        }
    }
}
