/*
 * Creates return orders and customer refunds for purchase items that sellers have refunded.
 * CreateReturnOrderAfterSellerOrderPurchase groups the given items by purchase order and stages
 * one ReturnOrder per order, with its items recorded through _returnOrderCreator. When the
 * requested audit status is Accepted, it recomputes freight with FreightReturnCalculator, opens a
 * refund audit through CreateRefundAudit, and passes the positive-amount FeeItems to
 * CreateOrderItem2FinanceRefund. That method never calls SaveChanges, so the caller must save the
 * context. CreateRefundInfo refunds an existing return order from a caller-supplied unit price and
 * service fee in its own context, then saves it. GetOrderItemFreight builds a Freight for one
 * returned customer order item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Utilities.Helpers;
using Mellatec;
using Mellatec.Data.SqlClient;
using System.Data.Entity;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Core;
using Mellatec.Api.Enums;
using Mellatec;
using FeeItem = PelbeRex.Wms.Core.FeeItem;
using CustomerOrderItem = Mellatec.Data.SqlClient.CustomerOrderItem;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService : IReturnService
    {
        /// <summary>
        /// Stages return orders and, when accepted, refunds for the given purchase items.
        /// should_payment, when set, replaces the summed merchandise amount as the refunded goods
        /// amount. cn_2_cn_freight_amount is booked once, in RMB, against the first purchase order.
        /// The status, audit and type values are cast to byte and stored on every return order
        /// created.
        /// </summary>
        public List<FeeTruck> CreateReturnOrderAfterSellerOrderPurchase(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, long? express_order_id, decimal? should_payment, decimal? cn_2_cn_freight_amount, ReturnOrderStatus return_order_statu, ReturnOrderAuditStatus return_order_audit_statu, ReturnOrderTypes return_order_type)
        {
            // Nothing is added to ret, so callers always receive an empty list.
            List<FeeTruck> ret = new List<FeeTruck>();
            // This list is not cleared between purchase orders, so each accepted order's finance
            // call sees every fee item gathered so far in the loop.
            List<FeeItem> fee_item_list = new List<FeeItem>();
            // An empty input list is rejected before any database work.
            if (purchase_item_list.Count() < 1)
            {
                throw new MellatecException(300, 81, 1, Mellatec.Server.Services.MellatecContext.Current.User.Language);
            }
            // This flag limits the CN-to-CN freight fee to the first purchase order processed.
            var hasAdd = false;
            // Each distinct purchase order id yields one return order. For example, items from
            // orders A, A and B produce two return orders.
            foreach (var purchaseOrderId in purchase_item_list.Select(a => a.PurchaseOrderId).Distinct().ToList())
            {
                // 计算运费
                var purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == purchaseOrderId);
                var purchase_NO = purchaseOrder.PurchaseOrderNo;
                // These are the items of the input list that belong to the current purchase order.
                var cur_item_list = purchase_item_list.Where(p => p.PurchaseOrderId == purchaseOrderId).ToList();
                if (cur_item_list.Count() < 1)
                {
                    continue;
                }
                
                if (!hasAdd)
                {
                    if (cn_2_cn_freight_amount.HasValue && cn_2_cn_freight_amount.Value > 0m)
                    {
                        // This fee sets PurchaseAmount in RMB rather than OrderAmount, so the
                        // OrderAmount > 0 filter before the finance call decides whether it is
                        // sent.
                        var add_item_fee = new FeeItem { PurchaseOrderId = purchaseOrderId, FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.CN_2_CN_Freight, PurchaseAmount = cn_2_cn_freight_amount.Value, PurchaseCurrencyCode = "RMB" };
                        // Whether Contains finds a duplicate depends on how FeeItem defines
                        // equality.
                        if (!fee_item_list.Contains(add_item_fee))
                        {
                            fee_item_list.Add(add_item_fee);
                        }
                    }
                    hasAdd = true;
                }
                var shopAccount = purchaseOrder.MallAgentAccount.AccountName;
                // The customer order is found through the purchase order's CustomerOrderNo. Its
                // receiver, warehouse, website and customer fields are copied into the return
                // order.
                var wsOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                // An empty mobile number is stored as "0". Timestamps are UTC shifted by eight
                // hours. WarehouseId.Value throws if the customer order has no warehouse.
                var returnOrder = new ReturnOrder
                {
                    ReturnOrderId = RandomHelper.GetRandomNumber(),
                    ReturnOrderNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo"),
                    ReceiverName = wsOrder.ReceiverName,
                    ReceiverAddress = wsOrder.Address,
                    ReceiverDistrict = wsOrder.DistrictId,
                    ReceiverMobile = !string.IsNullOrEmpty(wsOrder.Mobile) ? wsOrder.Mobile : "0",
                    CreatedOn = DateTime.UtcNow.AddHours(8),
                    CreatedById = Mellatec.Server.Services.MellatecContext.Current.User.UserId,
                    CreatedByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.UtcNow.AddHours(8),
                    ModifiedById = Mellatec.Server.Services.MellatecContext.Current.User.UserId,
                    ModifiedByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName,
                    UniqueId = Guid.NewGuid(),
                    ReturnOrderStatuId = (byte)return_order_statu,
                    ReturnOrderAuditId = (byte)return_order_audit_statu,
                    ReturnOrderTypeId = (byte)return_order_type,
                    ExpressOrderId = express_order_id,
                    DeletionStateCode = 0,
                    WarehouseId = wsOrder.WarehouseId.Value,
                    WebsiteId = wsOrder.WebsiteId,
                    CustomerCode = wsOrder.CustomerCode,
                    CustomerOrderNo = wsOrder.OrderNo,
                    PurchaseOrderNo = purchase_NO,
                    ShopId = purchaseOrder.ShopId
                };
                // AddObject only stages the insert; it is persisted when the caller saves the
                // context.
                db.ReturnOrders.AddObject(returnOrder);
                // totalAmountRaw stays zero and is passed to CreateRefundAudit with that value.
                var totalAmount = decimal.Zero;
                decimal totalAmountRaw = 0;
                var rates = wsOrder.ExchangeRate;
                // A missing exchange rate throws and aborts the whole call. Any return orders
                // staged for earlier purchase orders are still unsaved in the context.
                if (!rates.HasValue)
                {
                    throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
                }
                var ex_rate = rates.Value;
                // item_id keeps the first customer order item id, so order-level fees such as
                // freight attach to that item.
                long? item_id = null;
                foreach (var item in cur_item_list)
                {
                    // Each purchase item is recorded under the new return order id with its return
                    // quantity, reason and remark.
                    _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, returnOrder.ReturnOrderId, purchaseOrder, item.PurchaseItemId, item.ReturnQuantity, 0, item.ReturnReasonId, item.Remark, true);//更新采购的取消退款数据
                    var citem = db.CustomerOrderItems.FirstOrDefault(p => p.ItemId == item.CustomerOrderItemId);
                    // Goods are summed only when should_payment is absent. For example, prices 50
                    // × 2 and 30 × 1 give 130.
                    if (!should_payment.HasValue)
                    {
                        totalAmount += citem.Price * item.ReturnQuantity;//商释判断，有应还仅仅涉及容易后续判断是否需要发售国外运费
                    }
                    if (!item_id.HasValue)
                    {
                        item_id = citem.ItemId;
                    }
                    // The merchandise fee uses the customer price. CnPrice falls back to the
                    // item's purchase price when the customer item has none.
                    var fee_item = new FeeItem
                    {
                        OrderId = citem.OrderId,
                        ItemId = citem.ItemId,
                        ShopId = citem.ShopId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Merchandise,
                        Quantity = item.ReturnQuantity,
                        Price = citem.Price,
                        CnPrice = citem.CnPrice != null ? citem.CnPrice : item.PurchasePrice,
                        OrderAmount = citem.Price * item.ReturnQuantity
                    };
                    if (!fee_item_list.Contains(fee_item))
                    {
                        fee_item_list.Add(fee_item);
                    }
                }
                // A refund is created only for the Accepted audit status; otherwise only the
                // return order and its items are staged.
                if (returnOrder.ReturnOrderAuditId == (byte)ReturnOrderAuditStatus.Accepted)
                {
                    var refundIncomeStatus = Mellatec.Api.Enums.RefundIncomeStatus.WaitIncome;
                    if (should_payment.HasValue)
                    {
                        // A supplied should_payment replaces the summed goods amount.
                        totalAmount = should_payment.Value;
                    }
                    //如果退款跨越了汇率的时间  重新计算退运费
                    var freightReturnCalculator = new FreightReturnCalculator();
                    // Freight is recalculated only from the current purchase order's items.
                    Mellatec.Api.Domain.Freight freightNew = freightReturnCalculator.Calculate2025(db, cur_item_list);
                    // Only the CN-to-CN freight is multiplied by the exchange rate; the other
                    // amounts are added as returned. For example, with goods 130, CN2CN 10, rate
                    // 5, transnational 20 and service 3, the refund is 130 + 50 + 20 + 3 = 203.
                    var refundAmount = totalAmount + freightNew.CN2CNFreightAmount * ex_rate + freightNew.TransnationalFreightAmount + freightNew.AbroadFreightAmount + freightNew.PurchaseServiceFees + freightNew.InsuranceFees;

                    //数出应退的VAT
                    decimal vat = 0;
                    // VAT is refunded only for the INTL website. The refund's share of the order
                    // total excluding VAT scales the VAT. For example, 203 / (1100 − 100) = 0.203
                    // of VAT 100 gives 20.3 before the currency conversion call. TotalAmount must
                    // be set, and a total equal to the VAT would divide by zero.
                    if (wsOrder.WebsiteId == (int)Websites.INTL && freightNew.VATAmount > 0)
                    {
                        decimal proportion = refundAmount / (wsOrder.TotalAmount.Value - freightNew.VATAmount); //占订单价格的比例
                        vat = Mellatec.Api.AmountCurrencyConvert.UnitPrice(freightNew.VATAmount * proportion, wsOrder.CustomerCurrencyCode);
                        refundAmount = refundAmount + vat;
                    }
                    //创建退款到财务
                    var refundAuditId = CreateRefundAudit(db, wsOrder.WarehouseId.Value, wsOrder.WebsiteId, returnOrder.ReturnOrderId, wsOrder.CustomerId, wsOrder.CustomerCode, wsOrder.CustomerName, totalAmountRaw, cn_2_cn_freight_amount, totalAmount, refundAmount, freightNew, refundIncomeStatus, RefundPaymentStatus.NoMoneyAndNoPayment, wsOrder.OrderNo, purchase_NO, null, false, freightNew.AbroadFreightCurrencyCode);
                    // The CN-to-CN fee stores the converted amount as Price and OrderAmount and
                    // the unconverted amount as CnPrice.
                    if (freightNew.CN2CNFreightAmount > 0)
                    {
                        var fee_item = new FeeItem
                        {
                            OrderId = wsOrder.OrderId,
                            ShopId = purchaseOrder.ShopId,
                            ItemId = item_id,
                            Quantity = 1,
                            Price = freightNew.CN2CNFreightAmount * ex_rate,
                            CnPrice = freightNew.CN2CNFreightAmount,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.CN_2_CN_Freight,
                            OrderAmount = freightNew.CN2CNFreightAmount * ex_rate,
                            OrderCurrencyCode = wsOrder.CustomerCurrencyCode
                        };
                        if (!fee_item_list.Contains(fee_item))
                        {
                            fee_item_list.Add(fee_item);
                        }
                    }
                    //国际运费
                    if (freightNew.TransnationalFreightAmount > 0)
                    {
                        // These order-level fees attach to the first item id.
                        var fee_item = new FeeItem
                        {
                            OrderId = wsOrder.OrderId,
                            ShopId = purchaseOrder.ShopId,
                            ItemId = item_id,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.InternationalFreight,
                            OrderAmount = freightNew.TransnationalFreightAmount,
                            OrderCurrencyCode = wsOrder.CustomerCurrencyCode
                        };
                        if (!fee_item_list.Contains(fee_item))
                        {
                            fee_item_list.Add(fee_item);
                        }

                    }
                    //退异国运费
                    if (freightNew.AbroadFreightAmount > 0)
                    {
                        var fee_item = new FeeItem
                        {
                            OrderId = wsOrder.OrderId,
                            ShopId = purchaseOrder.ShopId,
                            ItemId = item_id,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.AbroadLogistics,
                            OrderAmount = freightNew.AbroadFreightAmount,
                            OrderCurrencyCode = wsOrder.CustomerCurrencyCode
                        };
                        if (!fee_item_list.Contains(fee_item))
                        {
                            fee_item_list.Add(fee_item);
                        }

                    }
                    //退采购服务费
                    if (freightNew.PurchaseServiceFees > 0)
                    {
                        // The purchase service fee carries a ShopId but no item id.
                        var fee_item = new FeeItem
                        {
                            OrderId = wsOrder.OrderId,
                            ShopId = purchaseOrder.ShopId,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.PurchaseServices,
                            OrderAmount = freightNew.PurchaseServiceFees,
                            OrderCurrencyCode = wsOrder.CustomerCurrencyCode
                        };
                        if (!fee_item_list.Contains(fee_item))
                        {
                            fee_item_list.Add(fee_item);
                        }

                    }
                    //保险服务费
                    if (freightNew.InsuranceFees > 0)
                    {
                        // Insurance and VAT fees carry an item id but no ShopId.
                        var fee_item = new FeeItem
                        {
                            OrderId = wsOrder.OrderId,
                            ItemId = item_id,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.InsuranceFees,
                            OrderAmount = freightNew.InsuranceFees,
                            OrderCurrencyCode = wsOrder.CustomerCurrencyCode
                        };
                        if (!fee_item_list.Contains(fee_item))
                        {
                            fee_item_list.Add(fee_item);
                        }

                    }
                    //VAT
                    if (vat > 0)
                    {
                        var fee_item = new FeeItem
                        {
                            OrderId = wsOrder.OrderId,
                            ItemId = item_id,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.VAT,
                            OrderAmount = vat,
                            OrderCurrencyCode = wsOrder.CustomerCurrencyCode
                        };
                        if (!fee_item_list.Contains(fee_item))
                        {
                            fee_item_list.Add(fee_item);
                        }

                    }
                    // Only fees with a positive OrderAmount reach finance, which leaves out
                    // entries whose OrderAmount is not positive.
                    var add_finance_items = fee_item_list.Where(p => p.OrderAmount > 0).ToList();
                    if(add_finance_items.Count() > 0)
                    {
                        freightReturnCalculator.CreateOrderItem2FinanceRefund(db, add_finance_items, refundAuditId);//创建or更新财务项
                    }
                }
            }
            // ret is still empty here.
            return ret;
        }
        /// <summary>
        /// Refunds an existing return order using only its first return item. price is a unit price
        /// in the customer currency and purchaseServiceFees is added on top. The method saves its
        /// own context before returning.
        /// </summary>
        public List<FeeTruck> CreateRefundInfo(long returnorderid, decimal price, decimal purchaseServiceFees)
        {
            using (var db = new ErpEntities())
            {
                // First throws when the return order or its item does not exist.
                var returnOrder = db.ReturnOrders.First(p => p.ReturnOrderId == returnorderid);
                var returnOrderItem = db.ReturnOrderItems.First(p => p.ReturnOrderId == returnorderid);
                var customOrderitem = returnOrderItem.CustomerOrderItem;
                var customOrder = customOrderitem.CustomerOrder;
                if (customOrderitem == null)
                {
                    throw new Mellatec.MellatecException(300, 81, 4, Mellatec.Server.Services.MellatecContext.Current.User.Language);
                }
                // Marks the return order audited by the current user at UTC+8.
                returnOrder.ReturnOrderAuditId = 200;

                returnOrder.AduitedById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;

                returnOrder.AduitedByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                returnOrder.AduitedOn = DateTime.UtcNow.AddHours(8);

                List<FeeTruck> ret = new List<FeeTruck>();
                List<FeeItem> fee_item_list = new List<FeeItem>();
                var totalAmount = decimal.Zero;
                var rates = customOrder.ExchangeRate;
                if (!rates.HasValue)
                {
                    throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
                }
                var ex_rate = rates.Value;

                // CnPrice divides by the order's exchange rate. For example, price 40, quantity 3
                // and rate 5 give CnPrice 8 and OrderAmount 120.
                var fee_item = new FeeItem
                {
                    OrderId = customOrder.OrderId,
                    ItemId = customOrderitem.ItemId,
                    ShopId = customOrderitem.ShopId,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Merchandise,
                    Quantity = returnOrderItem.ReturnQuantity,
                    Price = price,
                    CnPrice = price / ex_rate,
                    OrderAmount = price * returnOrderItem.ReturnQuantity,
                    OrderCurrencyCode = customOrder.CustomerCurrencyCode
                };
                fee_item_list.Add(fee_item);
                // The customer item is closed once its total purchased quantity equals the
                // quantity returned across all of its return order items.
                if (customOrderitem.PurchaseItems.ToList().Sum(p => p.PurchaseQuantity) == db.ReturnOrderItems.Where(p => p.CustomerOrderItemId == customOrderitem.ItemId).Sum(p => p.ReturnQuantity))
                {
                    customOrderitem.Status = (byte)Mellatec.Api.Enums.CustomerOrderItemStatus.Closed; //整个订单商品状态
                }
                // Only the merchandise fee is in the list at this point, so totalAmount is its
                // quantity times price, 120 in the example above. Quantity and Price must both be
                // set.
                totalAmount = fee_item_list.Sum(p => p.Quantity.Value * p.Price.Value);

                //freight
                {
                    var freight = new FreightReturnCalculator();
                    // This Freight carries only currency codes and the service fee.
                    // AbroadFreightAmount is left unset, so the currency argument below falls back
                    // to the customer currency unless that amount is positive.
                    Mellatec.Api.Domain.Freight freightNew = new Mellatec.Api.Domain.Freight { CN2CNFreightCurrencyCode = customOrder.CustomerCurrencyCode, AbroadFreightCurrencyCode = customOrder.CustomerCurrencyCode, TransnationalFreightCurrencyCode = customOrder.CustomerCurrencyCode, PurchaseServiceFees = purchaseServiceFees };
                    // With the example goods of 120 and a service fee of 5, the refund is 125.
                    var refundAmount = totalAmount + purchaseServiceFees;
                    var refundAuditId = CreateRefundAudit(db, customOrder.WarehouseId.Value, customOrder.WebsiteId, returnOrder.ReturnOrderId, customOrder.CustomerId, customOrder.CustomerCode, customOrder.CustomerName, 0, null, totalAmount, refundAmount, freightNew, Mellatec.Api.Enums.RefundIncomeStatus.WaitIncome, RefundPaymentStatus.NoMoneyAndNoPayment, customOrder.OrderNo, null, null, false, freightNew.AbroadFreightAmount > 0 ? freightNew.AbroadFreightCurrencyCode : customOrder.CustomerCurrencyCode);

                    if (purchaseServiceFees > 0)
                    {
                        var fee_item1 = new FeeItem
                        {
                            OrderId = customOrder.OrderId,
                            ShopId = customOrderitem.ShopId,
                            ItemId = customOrderitem.ItemId,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.PurchaseServices,
                            OrderAmount = purchaseServiceFees,
                            OrderCurrencyCode = customOrder.CustomerCurrencyCode
                        };
                        if (!fee_item_list.Contains(fee_item1))
                        {
                            fee_item_list.Add(fee_item1);
                        }
                    }
                    var add_finance_items = fee_item_list.Where(p => p.OrderAmount > 0).ToList();
                    if (add_finance_items.Count() > 0)
                    {
                        freight.CreateOrderItem2FinanceRefund(db, add_finance_items, refundAuditId);//创建or更新财务项
                    }
                }
                // Saving persists the audit fields, any item closure and whatever the refund audit
                // and finance calls added to this context.
                db.SaveChanges();
                return ret;
            }
        }
        /// <summary>
        /// 获取订单项对应的运费（目前商品货值3.0之前）
        /// </summary>
        /// <param name="db"></param>
        /// <param name="customerOrder"></param>
        /// <param name="citem"></param>
        /// <returns></returns>
        private Mellatec.Api.Domain.Freight GetOrderItemFreight(ErpEntities db, CustomerOrder customerOrder, CustomerOrderItem citem, ReturnOrderItem retitem)
        {
            Mellatec.Api.Domain.Freight data = new Mellatec.Api.Domain.Freight();//订单退款后的数据（复制原订单数据，作为退款后的数据，供后续计算出应退金额使用）
            // The CN-to-CN freight is the whole sum of the order's rows for this item's shop, not
            // a share of it. citem.ShopId must be set.
            var shop = db.CustomerOrder2Shops.Where(p => p.OrderId == customerOrder.OrderId && p.ShopId == citem.ShopId.Value);//店铺店铺国内物流服务费计算，这个计算规则在国订单标签生成后（保证订单是在一个没有售后的商品时订单时条件为否）不存在计算问题
            data.CN2CNFreightAmount += shop.Sum(p => p.Cn2CnFreight);
            var customerOrderItems = customerOrder.CustomerOrderItems.ToList();

            //有全退订单
            if (citem.PurchaseItems.ToList().Sum(p => p.PurchaseQuantity) == db.ReturnOrderItems.Where(p => p.CustomerOrderItemId == citem.ItemId).Sum(p => p.ReturnQuantity))
            {

                // Abroad logistics is refunded, and the item closed, only when every purchased
                // unit of the item has been returned.
                data.AbroadFreightAmount += customerOrder.NativeLogisticsAmout.Value;//退掉异国运费
                citem.Status = (byte)Mellatec.Api.Enums.CustomerOrderItemStatus.Closed; //整个订单商品状态
            }
            //退国际运费
            data.TransnationalFreightAmount += citem.CN2THFreight * retitem.ReturnQuantity / citem.Quantity;
            // The transnational freight above is prorated by the returned share, so 30 freight on
            // 3 units with 1 returned gives 10. This currency is replaced by the customer currency
            // a few lines below.
            data.TransnationalFreightCurrencyCode = citem.CN2THFreightCurrency;//退掉国际运费
            //退采购服务费
            data.PurchaseServiceFees += ((citem.PurchaseServiceFees.HasValue ? citem.PurchaseServiceFees.Value : 0)) * retitem.ReturnQuantity / citem.Quantity;//退掉采购服务费

            //币种
            data.CN2CNFreightCurrencyCode = "RMB";
            // CN-to-CN freight is labelled RMB; the abroad and transnational amounts use the
            // customer's currency.
            data.AbroadFreightCurrencyCode = customerOrder.CustomerCurrencyCode;
            data.TransnationalFreightCurrencyCode = customerOrder.CustomerCurrencyCode;
            //退保险费
            var fee = db.OrderItem2FinanceDetails.FirstOrDefault(p => p.FeeItem == (byte)Mellatec.Api.Enums.FeeItems.InsuranceFees && p.Credit != null && p.OrderId == customerOrder.OrderId);
            // Insurance is the full credit of the first insurance finance row for the order, not
            // prorated by the returned quantity.
            if (fee != null)
            {
                data.InsuranceFees = fee.Credit.Value;
            }
            // Each amount starts from the default of a new Freight, so every field that is not set
            // here keeps that default.
            return data;
        }

    }
}
