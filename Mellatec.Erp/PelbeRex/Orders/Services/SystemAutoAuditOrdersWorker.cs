/*
 * Handles at most one order per run, popping its number from the "AudtiOrdersQueue" cache list
 * every second, all day. An order whose status is already 3 or higher is left alone. For source 5,
 * base rates 4, 5 and 6 set a purchase-fee rate, a lower exchange rate and an insurance rate once
 * the item total reaches each minimum. Every item is stamped with SystemAuditOn and an audit type,
 * either blacklisted or normal. Items from two fixed malls are priced at once, and MallId 15 items
 * are priced per shop through a purchase preview from aliservie. The order then takes its lowest
 * item status and, when the payment total is positive, gets its audit fields, totals, trace and a
 * mail notice.
 */
using Mellatec.Server.Services.Contracts;
using System.Data.Entity;
using System;
using Mellatec.Utilities.Helpers;
using Mellatec.Basic.Contracts;
using Mellatec.Api.Enums;
using Mellatec.Api;

using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Mellatec.Server.Services;
using Mellatec.Passport.Client;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using Mellatec.Trace.ServerSide;
using Mellatec.Api.Domain;
using PelbeRex.Orders.Core;
using Mellatec.Api.Domain.Alibaba;
using System.Data.Entity.Core.Objects;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.WebCrawler.Service;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;

namespace PelbeRex.Orders.Services
{
    /// <summary>
    /// 系统自动审核订单
    /// </summary>
    public class SystemAutoAuditOrdersWorker : IAsyncWorker
    {

        /// <summary>
        /// Run reports through its bw parameter and never reads this property.
        /// </summary>
        public BackgroundWorker BackgroundWorker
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
                return "自动审核订单";
            }
        }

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

        /// <summary>
        /// With a 1-second interval and one pop per run, the queue drains at about one order per
        /// second.
        /// </summary>
        public int IntevalSecondes
        {
            get
            {
                return 1;
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(00, 00, 00);
            }
        }

        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(23, 59, 59);
            }
        }

        public void Run(BackgroundWorker bw)
        {
            bw.ReportProgress(5, "从队列查找等待自动审核的订单");
            var cacheservice = Mellatec.Kernel.GetService<ICenterCacheService>();

            // LPop removes the head of the list, so a popped number is gone from the queue whether
            // or not the audit succeeds. Null means the queue is empty.
            var orderNumber = cacheservice.LPop<string>("AudtiOrdersQueue");
            if (orderNumber == null)

            {
                bw.ReportProgress(100, "未发现数据");
                return;
            }


            var skipCodeKey = "SkipAliOrderAuditCustomerCode";
            // Lists customer codes whose MallId 15 items skip the preview step. A null array skips
            // nobody.
            var skipCodes = cacheservice.GetObject<string[]>(skipCodeKey);

            var aliservie = Mellatec.Kernel.GetService<IAlibabaService>();

            try
            {
                using (var db = new ErpEntities())
                {




                    // First throws when no order has this number. The catch below reports that as
                    // a failed audit.
                    var order = db.CustomerOrders.First(p => p.OrderNo == orderNumber);

                    int[] freebuys = new int[] { 4, 5, 6 };

                    // Only base rates 4, 5 and 6 that are not deleted are loaded. The else branch
                    // below therefore handles rate 6.
                    var baseRates = db.BaseRates.Where(p => freebuys.Contains(p.ID) && p.DeletionStateCode == 0).ToList();

                    var ss = new PelbeRex.Orders.Core.淘宝订单同步.SyncOrderItemInfo();

                    decimal 采购费 = 0;

                    // Returning here skips SaveChanges and the final progress report, so an
                    // already audited order is untouched.
                    if (order.Status >= 3)
                    {
                        return;
                    }

                    decimal? firstthreeper = null;
                    decimal? firstndfourper = null;
                    decimal? firstthreeoverper = null;


                    bool issetext = false;
                    bool isorder = false;

                    if (order.CustomerOrderSourceId == 5)
                    {
                        // Only items below status 3 count toward the minimum charges. For example,
                        // 50 × 2 plus 30 × 1 gives 130, which meets any rate whose MinimumCharge
                        // is 100 or less.
                        decimal allItemPrice = order.CustomerOrderItems.Where(p => p.Status < 3).Sum(o => o.Price * o.Quantity);

                        foreach (var rate in baseRates)
                        {
                            if (rate.ID == 4)
                            {
                                if (allItemPrice >= rate.MinimumCharge)
                                {
                                    order.DiscountType = "FreeBuy";
                                    firstthreeper = rate.Rate;
                                }
                            }
                            else if (rate.ID == 5)
                            {
                                if (allItemPrice >= rate.MinimumCharge)
                                {
                                    firstndfourper = rate.Rate;
                                }

                            }
                            else
                            {
                                if (allItemPrice >= rate.MinimumCharge)
                                {
                                    firstthreeoverper = rate.Rate;
                                }
                            }

                        }
                        // Rate 5 only ever lowers the order's exchange rate. issetext then makes
                        // the loop reprice the other items from CnPrice.
                        if (firstndfourper != null && firstndfourper < order.ExchangeRate)
                        {
                            order.ExchangeRate = firstndfourper.Value;
                            issetext = true;
                        }
                    }

                    // 采购费 is a fraction later multiplied by each previewed item's amount. Rate 4,
                    // when reached, replaces the value GetPurchaseFees would return.
                    采购费 = firstthreeper.HasValue ? firstthreeper.Value : ss.GetPurchaseFees(order.CustomerOrderSourceId.ToString(), order.WebsiteId.ToString(), order.CustomerId);

                    decimal totalPayment = 0;
                    decimal totalAmount = 0;
                    var shops = new List<long>();
                    var notCreateShipping = new List<CustomerOrderItem>();

                    foreach (var item in order.CustomerOrderItems)
                    {

                        var citem = db.CustomerOrderItems.First(p => p.ItemId == item.ItemId);

                        citem.ModifiedById = MellatecContext.Current.User.UserId;
                        citem.ModifiedByName = MellatecContext.Current.User.NativeName;
                        citem.ModifiedOn = DateTime.Now;
                        // Every item gets SystemAuditOn here, which
                        // SystemAutoAuditCustomerOrderWorker requires on all items of an order
                        // before it will process it.
                        citem.SystemAuditOn = DateTime.Now;

                        // A blacklisted name gets status 203 and audit type 7 on the item and in a
                        // new link row. Such an item adds nothing to any total.
                        if (LinkConst.ProductBlacklist(citem.GoodsName, order.WebsiteId, "KH"))
                        {
                            citem.Status = 203;
                            citem.OrderItemsAuditTypeId = 7;
                            citem.CustomerOrderItem2OrderItemsAuditTypes.Add(new CustomerOrderItem2OrderItemsAuditTypes
                            {
                                ID = Guid.NewGuid(),
                                OrderItemsAuditTypeId = 7
                            });

                        }
                        else
                        {
                            citem.OrderItemsAuditTypeId = 1;
                            citem.CustomerOrderItem2OrderItemsAuditTypes.Add(new CustomerOrderItem2OrderItemsAuditTypes
                            {
                                ID = Guid.NewGuid(),
                                OrderItemsAuditTypeId = 1
                            });
                            // Items from these two MallIds are final at once. They pay no purchase
                            // fee, reach status 3, add Price × Quantity to totalPayment and record
                            // their shop for freight.
                            int[] numbers = { 116074, 111036 };
                            if (numbers.Contains(citem.MallId.Value))
                            {
                                var unitprice = citem.Price * citem.Quantity;
                                citem.PurchaseServiceFees = 0;

                                totalPayment += unitprice;
                                citem.Status = 3;
                                OrderItemsFeesDAL.AddOrderItemGoodsFees(db, citem);
                                shops.Add(citem.ShopId.Value);
                            }
                            else
                            {

                                // These items are repriced only when rate 5 lowered the exchange
                                // rate. The price is CnPrice × ExchangeRate, passed through
                                // UnitGoodsPrice.
                                if (issetext)
                                {
                                    citem.Price = AmountCurrencyConvert.UnitGoodsPrice((citem.CnPrice.Value * order.ExchangeRate.Value), order.CustomerCurrencyCode);
                                }
                                // Only MallId 15 items go to the preview step. Other items keep
                                // their status and add nothing to the totals.
                                if (citem.MallId.GetValueOrDefault() == 15)
                                {
                                    notCreateShipping.Add(citem);
                                }
                            }


                        }
                    }



                    shops = shops.Distinct().ToList();
                    // Each distinct shop of the immediately priced items adds its recorded actual
                    // freight once. First throws if the shop row is missing, which fails the whole
                    // audit before anything is saved.
                    shops.ForEach(s =>
                    {
                        var shopFeeInfo = db.CustomerOrder2Shops.First(p => p.ShopId == s && p.OrderId == order.OrderId);
                        totalAmount += shopFeeInfo.Cn2CnActualFreight;

                        OrderItemsFeesDAL.AddShopFreightFees(shopFeeInfo);
                    });




                    // The preview step runs only when there are MallId 15 items and the customer's
                    // code is not in skipCodes.
                    if (notCreateShipping.Count > 0 && (skipCodes == null || !skipCodes.Contains(order.CustomerCode)))
                    {
                        var warehouseId = 5;
                        var warehouse = db.Warehouses.First(p => p.WarehouseId == warehouseId);
                        var orderParam = new PreviewOrCreateOrderParam();

                        // One delivery address is built from warehouse 5, with the customer code
                        // as the name. It is reused for every shop while only Cargos is cleared.
                        orderParam.Address.FullName = order.CustomerCode;

                        orderParam.Address.Address = warehouse.Address;

                        orderParam.Address.PostCode = warehouse.Postalcode;
                        orderParam.Address.Mobile = warehouse.Mobile;
                        orderParam.Address.ProvinceText = warehouse.ProvinceName;
                        orderParam.Address.CityText = warehouse.CityName;
                        orderParam.Address.AreaText = warehouse.DistrictName;


                        // shops is reused to hold the distinct shops of the preview items. Each
                        // shop is previewed separately.
                        shops = notCreateShipping.Select(p => p.ShopId.Value).Distinct().ToList();

                        foreach (var sitem in shops)
                        {
                            bool issubmit = true;
                            // An item whose Remark exactly equals one of these words blocks its
                            // whole shop from the preview.
                            string[] payvars = new[] { "运费", "快递费" };


                            var ifffs = notCreateShipping.Where(p => p.ShopId == sitem).ToList();
                            orderParam.Cargos.Clear();

                            foreach (var aliitem in ifffs)
                            {

                                // OutId must parse as a long. An OutSkuId of "0" is sent as an
                                // empty spec.
                                orderParam.Cargos.Add(new PreviewOrderParamCargo()
                                {
                                    OfferId = long.Parse(aliitem.OutId),
                                    SpecId = aliitem.OutSkuId == "0" ? "" : aliitem.OutSkuId,
                                    Quantity = aliitem.Quantity
                                });

                                if (!string.IsNullOrEmpty(aliitem.Remark) && payvars.Contains(aliitem.Remark))
                                {
                                    issubmit = false;
                                }
                            }

                            PreviewOrCreateOrderResult newResult = null;
                            // An exception from the preview counts the same as a missing result:
                            // the shop cannot be submitted.
                            try
                            {
                                newResult = aliservie.PreviewOrderForAudit(orderParam);
                            }
                            catch (Exception)
                            {
                                issubmit = false;
                            }



                            if (newResult == null)
                                issubmit = false;


                            // One unsubmittable shop resets totalPayment to 0, sets this shop's
                            // items to status 1 and stops the loop. With a zero payment the order
                            // gets no audit fields or totals, but the item changes are still saved
                            // below.
                            if (!issubmit)
                            {
                                totalPayment = 0;
                                ifffs.ForEach(s =>
                                {
                                    s.Status = 1;
                                });
                                break;
                            }

                            // Preview lines are matched back by OutId, and by SpecId unless the
                            // item's OutSkuId is "0". The status check prices each item only once.
                            // Example: Price 12.5 × 4 = 50, and a 采购费 of 0.05 gives a fee of 2.5
                            // before UnitPrice rounding.
                            foreach (var aliitem in newResult.Cargos)
                            {
                                var other = notCreateShipping.FirstOrDefault(p =>
                               p.OutId == aliitem.OfferId.ToString() && (p.OutSkuId == "0" || p.OutSkuId == aliitem.SpecId));

                                if (other != null && other.Status < 3)
                                {
                                    other.Status = 3;
                                    other.CnPrice = aliitem.Price.HasValue ? aliitem.Price.GetDecimal() : other.CnPrice;
                                    other.Price = AmountCurrencyConvert.UnitGoodsPrice((other.CnPrice.Value * order.ExchangeRate.Value), order.CustomerCurrencyCode);

                                    var itemAmount = other.Price * other.Quantity;
                                    other.PurchaseServiceFees = AmountCurrencyConvert.UnitPrice(itemAmount * 采购费, order.CustomerCurrencyCode);
                                    OrderItemsFeesDAL.AddOrderItemGoodsFees(db, other);
                                    totalPayment += itemAmount;

                                    totalAmount += other.PurchaseServiceFees.Value;
                                }




                            }


                            // The previewed freight is stored as returned. The actual freight is
                            // that amount times the exchange rate, passed through UnitPrice, or 0
                            // when the freight is 0, and it is added to totalAmount.
                            var shopInfo = db.CustomerOrder2Shops.First(p => p.ShopId == sitem && p.OrderId == order.OrderId);
                            shopInfo.Cn2CnFreight = newResult.Freight;
                            shopInfo.Cn2CnActualFreight = shopInfo.Cn2CnFreight == 0 ? 0 : AmountCurrencyConvert.UnitPrice(shopInfo.Cn2CnFreight * order.ExchangeRate.Value,
                                   order.CustomerCurrencyCode);

                            OrderItemsFeesDAL.AddShopFreightFees(shopInfo);
                            totalAmount += shopInfo.Cn2CnActualFreight;
                        }



                    }


                    // The order takes its lowest item status. For example, items at 3 and 1 leave
                    // the order at 1.
                    order.Status = order.CustomerOrderItems.Min(o => o.Status);

                    if (totalPayment > 0)
                    {
                        order.NativeLogisticsAmout = 0;

                        isorder = true;
                        order.OrderAuditById = MellatecContext.Current.User.UserId;
                        order.OrderAuditByName = MellatecContext.Current.User.NativeName;
                        order.OrderAuditOn = System.DateTime.Now;


                        // Insurance applies only when rate 6's minimum was reached. The fee is
                        // totalPayment × rate, passed through UnitPrice, and is also added to
                        // totalAmount.
                        if (firstthreeoverper.HasValue)
                        {
                            order.IsNeedInsurance = true;
                            var serviceCost = AmountCurrencyConvert.UnitPrice(totalPayment * firstthreeoverper.Value, order.CustomerCurrencyCode);

                            OrderItemsFeesDAL.AddOrderInsuranceFreight(db,
                                order.OrderId,
                                serviceCost,
                                order.CustomerCurrencyCode,
                                DateTime.Now
                              );
                            totalAmount += serviceCost;
                        }

                        order.TransnationalFreightDiscount = 1;
                        order.TotalPayment = AmountCurrencyConvert.UnitPrice(totalPayment, order.CustomerCurrencyCode);
                        order.TotalPaymentCurrencyCode = order.CustomerCurrencyCode;
                        // totalAmount now holds shop freight, purchase fees, insurance and the
                        // goods payment. For example, 10 + 2.5 + 1 + 50 = 63.5 before rounding.
                        totalAmount += totalPayment;
                        order.TotalAmount = AmountCurrencyConvert.UnitPrice(totalAmount, order.CustomerCurrencyCode);
                        order.TotalAmountCurrencyCode = order.CustomerCurrencyCode;

                        var orderTrace = new CustomerOrderTrace
                        {
                            OrderId = order.OrderId,
                            OrderTraceMessageFormatId = 4,
                            OperatorId = MellatecContext.Current.User.UserId,
                            OperatorName = MellatecContext.Current.User.NativeName,
                            Param1 = MellatecContext.Current.User.NativeName,
                            Param2 = "",
                            CreateOn = System.DateTime.Now,
                            UniqueId = Guid.NewGuid(),
                        };
                        db.CustomerOrderTraces.AddObject(orderTrace);


                    }




                    // One save commits the changes tracked by db in this run, including item
                    // statuses when totalPayment stayed 0.
                    db.SaveChanges();

                    // The mail notice is queued only after a successful save of an audited order.
                    if (isorder)
                    {
                        var noticeService = Mellatec.Kernel.GetService<INotifyService>();

                        List<long> ccl = new List<long>();
                        ccl.Add(order.CustomerId);

                        noticeService.CreateNotificationTask(ccl, order.UniqueId,
                        SendNoticeType.Mail);
                    }


                    bw.ReportProgress(100, "订单：" + order.OrderNo + " 审核成功");

                }


            }
            catch (Exception ex)
            {

                // Failures end here as a final progress message and do not propagate. The order
                // number was already removed from the queue by LPop.
                bw.ReportProgress(100, "订单：" + orderNumber + " 审核失败。错误信息:" + ex.Message);
                return;
            }

        }
    }
}
