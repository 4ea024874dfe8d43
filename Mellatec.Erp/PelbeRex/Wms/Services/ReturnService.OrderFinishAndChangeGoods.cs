/*
 * Creates return orders and their refund audits inside the given ErpEntities context, adding rows
 * with AddObject. The order-finish path groups customer order items by shop and builds one return
 * order per shop, while the change-goods path groups purchase items by purchase order and builds
 * one per purchase order. Each group checks the return quantities, adds the item rows and sums a
 * refund from item prices unless the caller supplies an amount. It then works out freight with
 * FreightReturnCalculator, adds a proportional VAT share on the Vietnam site, calls
 * CreateRefundAudit and hands positive fee items to CreateOrderItem2FinanceRefund. A flag kept
 * across loop iterations puts amounts that cover the whole order on the first group only.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using FeeItem = PelbeRex.Wms.Core.FeeItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using ReturnOrderItem = Mellatec.Data.SqlClient.ReturnOrderItem;
using Errors = Mellatec.ExceptionType;
using ErpServicesStatus = Mellatec.Api.MessageModule;
using ReturnOrderAudit = Mellatec.Api.Enums.ReturnOrderAuditStatus;
using FeeItemType = Mellatec.Api.Enums.FeeItems;
using WebSite = Mellatec.Api.Enums.Websites;
using DeleteFlag = Mellatec.Api.DeletionStateCode;
using PurchaseOrderSource = Mellatec.Api.Enums.PurchaseOrderSources;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService : IReturnService
    {
        /// <summary>
        /// 订单关闭
        /// </summary>
        public List<FeeTruck> CreateReturnOrderForOrderFinish(ErpEntities db, List<Mellatec.Api.Domain.CustomerOrderItem> customer_order_item_list, decimal? should_payment, decimal? cn2cn_freight_amount, decimal? int_freight_amount)
        {
            // Set again on each shop pass from order.ExchangeRate; it is used only to convert
            // cn2cn_freight_amount into the customer currency.
            decimal rate;

            // An empty list is rejected with message code 4 in the user's language; this must come
            // first because the order id is read from the first element.
            if (customer_order_item_list.Count() < 1)
            {
                throw new MellatecException((int)Errors.SERVICE_COMMON, ErpServicesStatus.RETURN_ORDER, 4, Mellatec.Server.Services.MellatecContext.Current.User.Language);
            }

           

            List<FeeTruck> feeTruckList = new List<FeeTruck>();

            // Only the first element's CustomerOrderId is used, so every item is matched against
            // this single order; an item from another order is not found below.
            var orderId = customer_order_item_list.FirstOrDefault().CustomerOrderId;
            // True only while the first shop is processed, so should_payment and the given
            // freights go to one return order and are not counted twice; with two shops and
            // should_payment 100, the first refunds 100 and the second 0.
            var isFirstShop = true;
            // First throws if no customer order has this id.
            var order = db.CustomerOrders.First(p => p.OrderId == orderId);

            // ShopId.Value throws for an item with no shop; which shop counts as "first" depends
            // on the order in which Distinct yields the ids.
            foreach (long shopId in customer_order_item_list.Select(a => a.ShopId.Value).Distinct().ToList())
            {
                
                // Fee items are collected per shop and passed to finance at the end of this shop's
                // pass, tied to that shop's refund audit number.
                var feeItemtList = new List<FeeItem>();
                //创建退货单
                var customer_order_item_group_list = customer_order_item_list.Where(p => p.ShopId == shopId).ToList();

                // ExchangeRate.Value throws InvalidOperationException when the order has no
                // exchange rate.
                rate = order.ExchangeRate.Value;

                // One return order per shop, waiting for verification and audit, with times set to
                // UTC plus eight hours; FreightAmount takes cn2cn_freight_amount on every shop's
                // order, not only the first.
                ReturnOrder returnOrder = new ReturnOrder()
                {
                    ReturnOrderId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber(),
                    ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.CloudErp),
                    ReceiverName = string.Empty,
                    ReceiverAddress = string.Empty,
                    FreightAmount = cn2cn_freight_amount ?? 0,
                    ReceiverMobile = string.Empty,
                    CreatedOn = DateTime.UtcNow.AddHours(8),
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.UtcNow.AddHours(8),
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    UniqueId = Guid.NewGuid(),
                    ReturnOrderStatuId = (byte)ReturnOrderStatus.WaitingVerify,
                    ReturnOrderAuditId = (byte)ReturnOrderAudit.WaitingAudit,
                    ReturnOrderTypeId = (byte)ReturnOrderTypes.Return,
                    DeletionStateCode = (byte)DeleteFlag.NotDeleted,
                    WarehouseId = order.WarehouseId.Value,
                    WebsiteId = order.WebsiteId,
                    CustomerCode = order.CustomerCode,
                    CustomerOrderNo = order.OrderNo,
                    ShopId = shopId
                };
                // The item rows added below point to this ReturnOrderId.
                db.ReturnOrders.AddObject(returnOrder);


                //计算退货退款
                decimal refundAmount = 0, freightAmount = 0;
                // Holds the first item of the shop group; every shop-level fee item uses it as its
                // ItemId.
                long? customerOrderItemMainId = null;
                //产生退货单商品
                for (int i = 0; i < customer_order_item_group_list.Count; i++)
                {
                    var customer_order_item = customer_order_item_group_list[i];
                    if (!customerOrderItemMainId.HasValue)
                    {
                        customerOrderItemMainId = customer_order_item.ItemId;
                    }

                    // If the item is not part of the loaded order, item is null and the next line
                    // throws NullReferenceException.
                    var item = order.CustomerOrderItems.FirstOrDefault(o => o.ItemId == customer_order_item.ItemId);
                    // Adds up what earlier return order items already took back for this order
                    // item.
                    var realityReturnQuantiy = item.ReturnOrderItems.Sum(o => o.ReturnQuantity);
                    // Rejects an over-return: with 5 ordered and 3 already returned, asking for 3
                    // gives 6 > 5 and throws code 7 with the goods name, SKU title and the three
                    // quantities, while asking for 2 gives exactly 5 and passes.
                    if (item.Quantity < (customer_order_item.ReturnQuantity + realityReturnQuantiy))
                    {
                        throw new MellatecException((int)Errors.SERVICE_COMMON, ErpServicesStatus.RETURN_ORDER, 7, Mellatec.Server.Services.MellatecContext.Current.User.Language, item.GoodsName, item.OutSkuTitle, realityReturnQuantiy, customer_order_item.ReturnQuantity, item.Quantity);
                    }
                    // ReturnOrderItemId is the 0-based index within the shop group; the reason,
                    // remark and up to five images are copied from the request item.
                    ReturnOrderItem returnOrderItem = new ReturnOrderItem()
                    {
                        ReturnOrderItemId = i,
                        ReturnOrderId = returnOrder.ReturnOrderId,
                        PurchaseItemId = null,
                        CustomerOrderItemId = customer_order_item.ItemId,
                        ReturnQuantity = customer_order_item.ReturnQuantity,
                        UniqueId = Guid.NewGuid(),
                        RefundReasonId = customer_order_item.ReturnReasonId,
                        ReturnRemark = customer_order_item.Remark,
                        RemarkImg1 = customer_order_item.ReturnImg1,
                        RemarkImg2 = customer_order_item.ReturnImg2,
                        RemarkImg3 = customer_order_item.ReturnImg3,
                        RemarkImg4 = customer_order_item.ReturnImg4,
                        RemarkImg5 = customer_order_item.ReturnImg5
                    };
                    // Only registered in the context, like the return order above.
                    db.ReturnOrderItems.AddObject(returnOrderItem);

                    // Without should_payment the refund is the sum of quantity × unit price, e.g.
                    // 2 × 15.5 + 1 × 9 = 40; with it, the loop adds nothing and the amount is set
                    // in the audit block.
                    if (!should_payment.HasValue)
                    {
                        refundAmount += customer_order_item.ReturnQuantity * customer_order_item.Price;
                    }
                }


                // The payable amount is filed as a goods fee once, on the first shop's return
                // order only.
                decimal refundPostageAmountMainId = isFirstShop ? should_payment.GetValueOrDefault() : decimal.Zero;
                // A null or zero should_payment, and every shop after the first, adds no goods fee
                // item.
                if (refundPostageAmountMainId > decimal.Zero)
                {
                    var newFeeItem2 = new FeeItem()
                    {
                        OrderId = order.OrderId,
                        ShopId = shopId,
                        FeeItemId = (byte)FeeItemType.GoodsFee,
                        ItemId = customerOrderItemMainId,
                        OrderAmount = refundPostageAmountMainId,
                        OrderCurrencyCode = order.CustomerCurrencyCode
                    };
                    // Skips a fee item the list already holds as equal.
                    if (!feeItemtList.Contains(newFeeItem2))
                    {
                        feeItemtList.Add(newFeeItem2);
                    }


                }


                // The audit id was set to WaitingAudit when the return order was built, so this
                // block runs for every shop.
                if (returnOrder.ReturnOrderAuditId == (byte)ReturnOrderAudit.WaitingAudit)
                {

                    // The caller's payable amount replaces the item sum: the first shop refunds
                    // all of it, later shops refund nothing.
                    if (should_payment.HasValue)
                    {
                        refundAmount = isFirstShop ? should_payment.Value : decimal.Zero;
                    }
                    // Stays zero; it is what CreateRefundAudit receives as its freight argument.
                    freightAmount = 0;

                    //计算一笔运费，应退金额
                    var calculator = new FreightReturnCalculator();
                    // The freight calculator gets only this shop's group, and the given freight
                    // amounts are applied to the first shop only.
                    var freight = calculator.Calculate2025(db, order, customer_order_item_group_list);
                    // A positive cn2cn amount is multiplied by the order rate and passed through
                    // UnitPrice for the customer currency, e.g. 20 × 3.5 = 70 before UnitPrice; in
                    // every other case the calculator's CN2CN value is replaced with zero.
                    if (isFirstShop && cn2cn_freight_amount.HasValue && cn2cn_freight_amount.Value > decimal.Zero)
                    {
                        freight.CN2CNFreightAmount = AmountCurrencyConvert.UnitPrice(cn2cn_freight_amount.Value * rate, order.CustomerCurrencyCode);
                    }
                    else
                    {
                        freight.CN2CNFreightAmount = decimal.Zero;
                    }

                    // The international freight is taken as given, with no rate conversion, and
                    // only on the first shop; otherwise it is zero.
                    if (isFirstShop && int_freight_amount.HasValue && int_freight_amount.Value > decimal.Zero)
                    {
                        freight.TransnationalFreightAmount = int_freight_amount.Value;
                    }
                    else
                    {
                        freight.TransnationalFreightAmount = decimal.Zero;
                    }

                    //计算总退款金额
                    decimal totalReturnAmount = refundAmount + freight.CN2CNFreightAmount + freight.TransnationalFreightAmount;


                    // Stays zero unless the Vietnam rule below applies.
                    decimal vatAmount = 0;
                    //如果是越南并退税金额大于0退的金额按比例返回
                    if (order.WebsiteId == (int)WebSite.PelberexVietnam && freight.VATAmount > 0)
                    {
                        // The VAT share follows the return's fraction of the pre-VAT total:
                        // TotalAmount 1100 and VAT 100 give 1000, and a 200 return adds 100 × 0.2
                        // = 20, making 220; a null TotalAmount throws here and a zero result
                        // throws DivideByZeroException.
                        var forecastAmount = order.TotalAmount - freight.VATAmount;
                        vatAmount = AmountCurrencyConvert.UnitPrice(freight.VATAmount * (totalReturnAmount / forecastAmount.Value), order.CustomerCurrencyCode);
                        totalReturnAmount += vatAmount;
                    }

                    // Returns the audit number that the finance fee items below are linked to; it
                    // gets the item refund, the total with freight and VAT, and the freight
                    // breakdown.
                    var partyReturnAuditNo = CreateRefundAudit(db,
                              order.WarehouseId.Value,
                              order.WebsiteId,
                              returnOrder.ReturnOrderId,
                              order.CustomerId,
                              order.CustomerCode,
                              order.CustomerName,
                              freightAmount,
                              null,
                              refundAmount,
                              totalReturnAmount,
                              freight,//商品、运费情况
                              RefundIncomeStatus.WaitingRefund,
                              RefundPaymentStatus.WaitingAudit,
                              order.OrderNo,
                              null,
                              null,
                              false,
                              freight.AbroadFreightCurrencyCode);

                    // The order-side price and amount are the converted freight, while CnPrice
                    // keeps the caller's unconverted cn2cn amount.
                    if (freight.CN2CNFreightAmount > 0)
                    {
                        var newFeeItem = new FeeItem()
                        {
                            OrderId = order.OrderId,
                            ShopId = shopId,
                            ItemId = customerOrderItemMainId,
                            Quantity = 1,
                            Price = freight.CN2CNFreightAmount,
                            CnPrice = cn2cn_freight_amount,
                            FeeItemId = (byte)FeeItemType.Cn2CnFreight,
                            OrderAmount = freight.CN2CNFreightAmount,
                            OrderCurrencyCode = order.CustomerCurrencyCode
                        };
                        if (!feeItemtList.Contains(newFeeItem))
                        {
                            feeItemtList.Add(newFeeItem);
                        }

                    }
                    // The international freight fee item exists only for the first shop, because
                    // later shops had this value set to zero.
                    if (freight.TransnationalFreightAmount > 0)
                    {
                        var intFreightItem = new FeeItem()
                        {
                            OrderId = order.OrderId,
                            ShopId = shopId,
                            ItemId = customerOrderItemMainId,
                            FeeItemId = (byte)FeeItemType.TransnationalFreight,
                            OrderAmount = freight.TransnationalFreightAmount,
                            OrderCurrencyCode = order.CustomerCurrencyCode
                        };
                        if (!feeItemtList.Contains(intFreightItem))
                        {
                            feeItemtList.Add(intFreightItem);
                        }
                    }

                    // The VAT share is filed under the Freigth fee type and carries no ShopId.
                    if (vatAmount > 0)
                    {
                        var vatFeeItem = new FeeItem()
                        {
                            OrderId = order.OrderId,
                            ItemId = customerOrderItemMainId,

                            FeeItemId = (byte)FeeItemType.Freigth,
                            OrderAmount = vatAmount,
                            OrderCurrencyCode = order.CustomerCurrencyCode
                        };
                        if (!feeItemtList.Contains(vatFeeItem))
                        {
                            feeItemtList.Add(vatFeeItem);
                        }
                    }

                    // Only items with a positive order amount reach finance, and nothing is
                    // written when none remain.
                    var filterFeeItemList = feeItemtList.Where(p => p.OrderAmount > decimal.Zero).ToList();
                    if (filterFeeItemList.Count() > 0)
                    {
                        calculator.CreateOrderItem2FinanceRefund(db, filterFeeItemList, partyReturnAuditNo);
                    }

                }
                // From here on, later shops receive none of the amounts that cover the whole
                // order.
                isFirstShop = false;
            }

            // The list is returned as built at the top.
            return feeTruckList;
        }


        /// <summary>
        /// Builds one return order per purchase order, with status and type chosen by the caller;
        /// should_income replaces the price-based refund and cn_2_cn_freight_amount is attached to
        /// the first purchase order's fee list.
        /// </summary>
        public List<FeeTruck> CreateReturnOrderForChangeGoods(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, decimal? should_income, decimal? cn_2_cn_freight_amount, ReturnOrderStatus return_order_statu, ReturnOrderTypes return_order_type)
        {
            List<FeeTruck> feeTruckList = new List<FeeTruck>();
            // An empty list is rejected with message code 1.
            if (purchase_item_list.Count() < 1)
            {
                throw new MellatecException((int)Errors.SERVICE_COMMON, ErpServicesStatus.RETURN_ORDER, 1, Mellatec.Server.Services.MellatecContext.Current.User.Language);
            }


            // Set after the first purchase order, so the domestic freight fee item is added to one
            // fee list only.
            var cn_flag = false;

            // Groups the request by purchase order; each group gets its own return order, fee list
            // and refund audit.
            foreach (long purchaseOrderId in purchase_item_list.Select(a => a.PurchaseOrderId).Distinct().ToList())
            {
                {
                    var feeItemtList = new List<FeeItem>();
                    // Include loads MallAgentAccount with the purchase order; if no purchase order
                    // matches, the next line throws NullReferenceException.
                    var purchaseOrder = db.PurchaseOrders.Include("MallAgentAccount").FirstOrDefault(p => p.PurchaseOrderId == purchaseOrderId);
                    var purchaseOrderNo = purchaseOrder.PurchaseOrderNo;
                    var purchaseItemList = purchase_item_list.Where(p => p.PurchaseOrderId == purchaseOrderId).ToList();
                    if (purchaseItemList.Count() < 1)
                    {
                        continue;
                    }
                    if (!cn_flag)
                    {
                        if (cn_2_cn_freight_amount.HasValue && cn_2_cn_freight_amount.Value > decimal.Zero)
                        {
                            // Only the purchase side is filled, in RMB, with the caller's domestic
                            // freight.
                            var newFeeItem = new FeeItem()
                            {
                                PurchaseOrderId = purchaseOrderId,
                                FeeItemId = (byte)FeeItemType.Cn2CnFreight,
                                PurchaseAmount = cn_2_cn_freight_amount.Value,
                                PurchaseCurrencyCode = "RMB"
                            };

                            if (!feeItemtList.Contains(newFeeItem))
                            {
                                feeItemtList.Add(newFeeItem);
                            }
                        }

                        cn_flag = true;
                    }
                    var mallAccount = purchaseOrder.MallAgentAccount.AccountName;

                    // A purchase order can have only one close-order return: if one already exists
                    // for this purchase order number, the method throws before creating anything
                    // for it.
                    if (return_order_type == ReturnOrderTypes.CloseOrder)
                    {
                        //检查，该明细是否已经退款了
                        var return_order_cancel = db.ReturnOrders.FirstOrDefault(p => p.PurchaseOrderNo == purchaseOrder.PurchaseOrderNo && p.ReturnOrderTypeId == (byte)ReturnOrderTypes.CloseOrder);
                        if (return_order_cancel != null)
                        {
                            throw new Exception("创建退款失败，卖家关闭交易已经发起");
                        }

                    }

                    // Defaults that are overwritten from either the customer order or the stocking
                    // apply order, depending on the purchase order's source.
                    int websiteId = 0;
                    string customerOrderNo = string.Empty;
                    string customerCode = string.Empty;
                    decimal? exchangeRate = 0;
                    string currencyCode = null;
                    int depotId = 0;
                    if (purchaseOrder.PurchaseOrderSourceId != (byte)PurchaseOrderSource.WarehouChoose)
                    {
                        // A purchase order from a customer order takes its site, order number,
                        // customer, rate and currency from that order; a missing order throws
                        // NullReferenceException.
                        var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                        websiteId = customerOrder.WebsiteId;
                        customerOrderNo = customerOrder.OrderNo;
                        customerCode = customerOrder.CustomerCode;
                        exchangeRate = customerOrder.ExchangeRate;
                        currencyCode = customerOrder.CustomerCurrencyCode;
                        depotId = purchaseOrder.WarehouseId;
                    }
                    else
                    {
                        // A stocking purchase order uses a fixed label as its customer code,
                        // leaves the rate at 0 and takes the depot from the apply order.
                        var applyForOrder = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                        websiteId = applyForOrder.WebSiteID;
                        customerOrderNo = applyForOrder.OrderNo;
                        customerCode = $"备货单";
                        currencyCode = applyForOrder.CurrencyCode;
                        depotId = applyForOrder.WarehouseId;
                    }



                    // The return order's WarehouseId comes from the purchase order, while depotId,
                    // which the refund audit receives, can come from the apply order in the
                    // stocking case.
                    ReturnOrder returnOrder = new ReturnOrder()
                    {
                        ReturnOrderId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber(),
                        ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.CloudErp),
                        ReceiverName = string.Empty,
                        ReceiverAddress = string.Empty,
                        ReceiverMobile = string.Empty,
                        CreatedOn = DateTime.Now.ConvertToChina(),
                        CreatedById = MellatecContext.Current.User.UserId,
                        CreatedByName = MellatecContext.Current.User.NativeName,
                        ModifiedOn = DateTime.Now.ConvertToChina(),
                        ModifiedById = MellatecContext.Current.User.UserId,
                        ModifiedByName = MellatecContext.Current.User.NativeName,
                        UniqueId = Guid.NewGuid(),
                        ReturnOrderStatuId = (byte)return_order_statu,
                        ReturnOrderAuditId = (byte)ReturnOrderAudit.WaitingAudit,
                        ReturnOrderTypeId = (byte)return_order_type,
                        ExpressOrderId = null,
                        DeletionStateCode = (byte)DeleteFlag.NotDeleted,
                        WarehouseId = purchaseOrder.WarehouseId,
                        WebsiteId = websiteId,
                        CustomerCode = customerCode,
                        CustomerOrderNo = customerOrderNo,
                        PurchaseOrderNo = purchaseOrderNo,
                        ShopId = purchaseOrder.ShopId
                    };
                    db.ReturnOrders.AddObject(returnOrder);

                    //计算退货退款
                    decimal refundAmount = 0, freightCnRmbToBeAmount = 0;
                    long? customerOrderItemMainId = null;
                    //产生退货单商品
                    foreach (var return_item in purchaseItemList)
                    {
                        // The quantity check runs before the item row is added for each purchase
                        // item.
                        _returnOrderCreator.CheckPurchaseItemReturnQuantity(db, return_item);
                        _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, returnOrder.ReturnOrderId, purchaseOrder, return_item.PurchaseItemId, 0, return_item.ReturnQuantity, return_item.ReturnReasonId, return_item.Remark, true);


                        FeeItem newFeeItem = null;
                        if (purchaseOrder.PurchaseOrderSourceId != (byte)PurchaseOrderSource.WarehouChoose)
                        {
                            // Without should_income the refund sums purchase price × return
                            // quantity, e.g. 8.5 × 2 = 17.
                            if (!should_income.HasValue)
                            {
                                refundAmount += return_item.ReturnQuantity * return_item.PurchasePrice;
                            }

                            // First throws if the purchase item is not in the database; the linked
                            // customer order item supplies the selling price.
                            var main_package = db.PurchaseItems.First(p => p.PurchaseItemId == return_item.PurchaseItemId).CustomerOrderItem;

                            // Accumulates customer-side price × quantity, e.g. 12 × 3 = 36; this
                            // sum goes to the refund audit as the goods amount.
                            freightCnRmbToBeAmount += (main_package.Price * return_item.ReturnQuantity);
                            // The first linked customer order item becomes the ItemId of the
                            // freight and VAT fee items.
                            if (customerOrderItemMainId == null)
                            {
                                customerOrderItemMainId = main_package.ItemId;
                            }

                            // The goods fee item holds both sides: order amount in the customer
                            // currency and purchase amount in RMB; CnPrice falls back to the
                            // purchase price when the customer item has none.
                            newFeeItem = new FeeItem()
                            {
                                OrderId = main_package.OrderId,
                                ItemId = main_package.ItemId,
                                PurchaseOrderId = return_item.PurchaseOrderId,
                                PurchaseItemId = return_item.PurchaseItemId,
                                ShopId = main_package.ShopId,
                                FeeItemId = (byte)FeeItemType.GoodsFee,
                                Quantity = return_item.ReturnQuantity,
                                Price = main_package.Price,
                                CnPrice = main_package.CnPrice ?? return_item.PurchasePrice,
                                OrderAmount = main_package.Price * return_item.ReturnQuantity,
                                PurchaseAmount = return_item.PurchasePrice * return_item.ReturnQuantity,
                                OrderCurrencyCode = currencyCode,
                                PurchaseCurrencyCode = "RMB"
                            };
                        }
                        else
                        {

                            // Stocking purchase orders have no customer order, so only the
                            // purchase side is filled.
                            newFeeItem = new FeeItem()
                            {
                                PurchaseOrderId = return_item.PurchaseOrderId,
                                PurchaseItemId = return_item.PurchaseItemId,
                                FeeItemId = (byte)FeeItemType.GoodsFee,
                                Quantity = return_item.ReturnQuantity,
                                PurchaseAmount = return_item.PurchasePrice * return_item.ReturnQuantity,
                                PurchaseCurrencyCode = "RMB"
                            };
                        }
                        if (!feeItemtList.Contains(newFeeItem))
                        {
                            feeItemtList.Add(newFeeItem);
                        }

                    }

                    if (purchaseOrder.PurchaseOrderSourceId != (byte)PurchaseOrderSource.WarehouChoose)
                    {
                        // The customer order is looked up again here for the rate check and the
                        // Vietnam rule.
                        var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                        // The rate is required because the CN2CN freight is multiplied by it in
                        // the total and in the fee item.
                        if (!customerOrder.ExchangeRate.HasValue)
                        {
                            throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
                        }
                        // Always true here, since the return order was just created with
                        // WaitingAudit.
                        if (returnOrder.ReturnOrderAuditId == (byte)ReturnOrderAudit.WaitingAudit)
                        {
                            if (should_income.HasValue)
                            {
                                // An explicit zero is rejected with code 2; any other value
                                // replaces the refund summed from prices.
                                if (should_income.Value == decimal.Zero)
                                {
                                    throw new MellatecException((int)Errors.SERVICE_COMMON, ErpServicesStatus.PURCHASE, 2, Mellatec.Server.Services.MellatecContext.Current.User.Language);
                                }
                                refundAmount = should_income.Value;
                            }

                            var incomeStatus = RefundIncomeStatus.WaitingRefund;


                            //计算一笔运费，应退金额
                            var freight = new FreightReturnCalculator().Calculate2025(db, purchaseItemList);


                            //计算总退款金额
                            decimal totalReturnAmount = refundAmount + freightCnRmbToBeAmount + freight.CN2CNFreightAmount * customerOrder.ExchangeRate.Value + freight.TransnationalFreightAmount + freight.AbroadFreightAmount + freight.PurchaseServiceFees + freight.InsuranceFees;

                            // The total is refund + goods + CN2CN × rate + transnational + abroad
                            // freight + service and insurance fees, e.g. 17 + 36 + 10 × 3.5 + 0 +
                            // 0 + 0 + 0 = 88.
                            decimal vatAmount = 0;
                            //如果是越南并退税金额大于0退的金额按比例返回
                            if (customerOrder.WebsiteId == (int)WebSite.PelberexVietnam && freight.VATAmount > 0)
                            {
                                // The same proportional VAT rule as the order-finish path, based
                                // on this customer order's total.
                                var forecastAmount = customerOrder.TotalAmount - freight.VATAmount;
                                vatAmount = AmountCurrencyConvert.UnitPrice(freight.VATAmount * (totalReturnAmount / forecastAmount.Value), customerOrder.CustomerCurrencyCode);
                                totalReturnAmount += vatAmount;
                            }

                            // The customer id is passed as 0 and customerCode fills both the code
                            // and the name arguments.
                            var partyReturnAuditNo = CreateRefundAudit(db,
                                depotId,
                                websiteId,
                                returnOrder.ReturnOrderId,
                                default(long),
                                customerCode,
                                customerCode,
                                 refundAmount,
                                cn_2_cn_freight_amount,//应退国内运费
                                freightCnRmbToBeAmount,//应退商品金额
                                0,//发货运费应退取消
                                freight,//商品、运费情况
                                incomeStatus,//入账方式
                                RefundPaymentStatus.WaitingAudit, customerOrder.OrderNo);

                            // The CN2CN fee item stores the freight converted with the customer
                            // order's rate, while CnPrice keeps the caller's amount.
                            if (freight.CN2CNFreightAmount > 0)
                            {
                                var newFeeItem = new FeeItem()
                                {
                                    OrderId = customerOrder.OrderId,
                                    ShopId = purchaseOrder.ShopId,
                                    ItemId = customerOrderItemMainId,
                                    Price = freight.CN2CNFreightAmount * customerOrder.ExchangeRate.Value,
                                    CnPrice = cn_2_cn_freight_amount,
                                    FeeItemId = (byte)FeeItemType.Cn2CnFreight,
                                    OrderAmount = freight.CN2CNFreightAmount * customerOrder.ExchangeRate.Value,
                                    OrderCurrencyCode = currencyCode
                                };
                                if (!feeItemtList.Contains(newFeeItem))
                                {
                                    feeItemtList.Add(newFeeItem);
                                }

                            }

                            // The transnational freight is recorded as the calculator returned it,
                            // with no conversion.
                            if (freight.TransnationalFreightAmount > 0)
                            {
                                var intFreightItem = new FeeItem()
                                {
                                    OrderId = customerOrder.OrderId,
                                    ShopId = purchaseOrder.ShopId,
                                    ItemId = customerOrderItemMainId,
                                    FeeItemId = (byte)FeeItemType.TransnationalFreight,
                                    OrderAmount = freight.TransnationalFreightAmount,
                                    OrderCurrencyCode = currencyCode
                                };
                                if (!feeItemtList.Contains(intFreightItem))
                                {
                                    feeItemtList.Add(intFreightItem);
                                }
                            }

                            // Filed under the Freigth fee type with no ShopId, as in the
                            // order-finish path.
                            if (vatAmount > decimal.Zero)
                            {
                                var vatFeeItem = new FeeItem()
                                {
                                    OrderId = customerOrder.OrderId,
                                    ItemId = customerOrderItemMainId,

                                    FeeItemId = (byte)FeeItemType.Freigth,
                                    OrderAmount = vatAmount,
                                    OrderCurrencyCode = currencyCode
                                };
                                if (!feeItemtList.Contains(vatFeeItem))
                                {
                                    feeItemtList.Add(vatFeeItem);
                                }
                            }


                            // The domestic freight item added at the top has no order amount set
                            // and is not in this filtered list; the link to finance is
                            // purchaseOrderNo rather than the audit number.
                            var filterFeeItemList = feeItemtList.Where(p => p.OrderAmount > decimal.Zero).ToList();
                            if (filterFeeItemList.Count() > 0)
                            {
                                new FreightReturnCalculator().CreateOrderItem2FinanceRefund(db, filterFeeItemList, purchaseOrderNo);
                            }



                        }





                    }
                    else
                    {
                        // A stocking purchase order creates only a refund audit, with no freight
                        // calculation and no finance fee items.
                        if (returnOrder.ReturnOrderAuditId == (byte)ReturnOrderAudit.WaitingAudit)
                        {
                            if (should_income.HasValue)
                            {
                                if (should_income.Value == decimal.Zero)
                                {
                                    throw new MellatecException((int)Errors.SERVICE_COMMON, ErpServicesStatus.PURCHASE, 2, Mellatec.Server.Services.MellatecContext.Current.User.Language);
                                }
                                // As in the other branch, a zero should_income throws and any
                                // other value becomes the refund.
                                refundAmount = should_income.Value;
                            }

                            var incomeStatus = RefundIncomeStatus.WaitingRefund;


                            //计算一笔运费，应退金额
                            var calculator = new FreightReturnCalculator();
                            // An empty Freight is passed, so the audit gets no freight breakdown.
                            var freight = new Freight();

                            // This call adds purchaseOrderNo as a last argument and passes the
                            // apply order number where the other branch passes the customer order
                            // number.
                            var partyReturnAuditNo = CreateRefundAudit(db,
                                depotId,
                                websiteId,
                                returnOrder.ReturnOrderId,
                                default(long),
                                customerCode,
                                customerCode,
                                refundAmount,
                                cn_2_cn_freight_amount,//应退国内运费
                                freightCnRmbToBeAmount,//应退商品金额
                                0,//发货运费应退取消
                                freight,//商品、运费情况
                                incomeStatus,//入账方式
                                RefundPaymentStatus.WaitingAudit, customerOrderNo,
                                 purchaseOrderNo
                                );



                        }

                    }


                }
            }

            // The list is returned as built at the top.
            return feeTruckList;
        }
    }
}
