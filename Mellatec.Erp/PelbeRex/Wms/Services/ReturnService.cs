/*
 * Builds return orders from a list of purchase items, one return order per distinct purchase
 * order, all added to the caller's ErpEntities context. For each purchase order it reads source
 * data from either a stocking order or a customer order, adds the return order and its items
 * through _returnOrderCreator, and collects FeeItem entries that describe the refund. When the
 * requested audit status is Pass, it also creates a refund audit through CreateRefundAudit and
 * hands the positive fee items to FreightReturnCalculator. Which path runs depends on whether the
 * purchase order's source is IgnoreReturn. No changes are saved here; the caller owns the context
 * and commits it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using TP = Mellatec.Api.Domain;

using System.Net.Mail;
using PelbeRex.Wms.Core;
using FeeItem = PelbeRex.Wms.Core.FeeItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using Mellatec;
using DeletionState = Mellatec.Api.DeletionStateCode;
using FeeItemIdEnums = Mellatec.Api.Enums.FeeItems;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService : IReturnService
    {
        public void LaunchPurchaseOrder(Guid purchase_order_id)
        {
            using (var db = new ErpEntities())
            {


            }
        }

        /// <summary>
        /// Callers pass the open context, the items to return with their ReturnQuantity, and the
        /// status, audit and type values that are copied onto each new return order. should_income,
        /// when given, replaces the summed goods value as the purchase refund amount.
        /// cn_2_cn_freight_amount is used for a freight fee item and for the refund audit.
        /// express_order_id is stored on the return order as given.
        /// </summary>
        public List<FeeTruck> CreateReturnOrderAfterPurchase(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, long? express_order_id, decimal? should_income, decimal? cn_2_cn_freight_amount, ReturnOrderStatus return_order_statu, ReturnOrderAuditStatus return_order_audit_statu, ReturnOrderTypes return_order_type)
        {
            // The method returns this list. It is created empty, and nothing in the method adds to
            // it.
            var fee_truck_list = new List<FeeTruck>();
            // An empty item list is rejected before any lookup or insert, so no return order is
            // created for it.
            if (purchase_item_list.Count() < 1)
            {
                throw new MellatecException(300, 81, 1, MellatecContext.Current.User.Language);
            }
            // The flag means the domestic freight item is built only for the first purchase order
            // processed. fee_item_list is rebuilt for each order, so only that first order's fee
            // list can hold this item.
            var first_in = false;
            // Each distinct PurchaseOrderId gets its own ReturnOrder row. For example, items from
            // orders A, A and B produce two return orders.
            var purchaseOrderIdList = purchase_item_list.Select(a => a.PurchaseOrderId).Distinct().ToList();
            foreach (var purchaseOrderId in purchaseOrderIdList)
            {
                #region 24年11月20日 使用费用项发起新退款申请

                // This list is per purchase order. It collects goods, freight, fee and VAT items,
                // which are later filtered and sent to the finance refund calls.
                var fee_item_list = new List<FeeItem>();

                #endregion 24年11月20日 使用费用项发起新退款申请

                // MallAgentAccount is loaded together with the order because its AccountName is
                // read below.
                var purchaseOrder = db.PurchaseOrders.Include("MallAgentAccount").FirstOrDefault(p => p.PurchaseOrderId == purchaseOrderId);
                var purchase_order_no = purchaseOrder.PurchaseOrderNo;
                // The grouping always finds at least one item, because the ids came from this same
                // list.
                var tmpPurchaseItems = purchase_item_list.Where(p => p.PurchaseOrderId == purchaseOrderId).ToList();
                if (tmpPurchaseItems.Count() >= 1)
                {

                    #region 国内运费
                    if (!first_in)
                    {
                        if (cn_2_cn_freight_amount.HasValue && cn_2_cn_freight_amount.Value > 0)
                        {
                            FeeItem freight_item = new FeeItem()
                            {
                                PurchaseOrderId = purchaseOrderId,
                                FeeItemId = (byte)(FeeItemIdEnums.CN2CN),
                                PurchaseAmount = cn_2_cn_freight_amount.Value,
                                PurchaseCurrencyCode = "RMB",
                            };
                            // The Contains check keeps the list from holding an item twice under
                            // FeeItem's equality. The same guard is used before every Add below.
                            if (fee_item_list.Contains(freight_item) == false)
                            {
                                fee_item_list.Add(freight_item);
                            }
                        }
                        first_in = true;
                    }
                    #endregion 国内运费

                    string mall_agent_name = purchaseOrder.MallAgentAccount.AccountName;

                    #region  卖家关闭交易的采购退款

                    if (return_order_type == ReturnOrderTypes.PurchaseCloseTransaction)
                    {
                        // For a close-transaction return, a second return order of that type with
                        // the same purchase order number is refused. The method throws, and
                        // nothing more is added for this or later orders.
                        var returnOrderCheck = db.ReturnOrders.FirstOrDefault(p => p.PurchaseOrderNo == purchaseOrder.PurchaseOrderNo && p.ReturnOrderTypeId == (byte)ReturnOrderTypes.PurchaseCloseTransaction);
                        if (returnOrderCheck != null)
                        {
                            throw new Exception("创建退款失败，卖家关闭交易已经发起");
                        }
                    }

                    #endregion 卖家关闭交易的采购退款
                    #region  调取会员订单数据
                    var tmpMembershipOrderNo = purchaseOrder.CustomerOrderNo;
                    var website_id = 0;
                    var customer_order_no = string.Empty;
                    var customer_code = string.Empty;
                    var customer_currency_code = (string)null;
                    var warehouse_id = 0;
                    // Stocking-order purchases take website, order number, currency and warehouse
                    // from ApplyForStockingOrders, and use a fixed label as the customer code.
                    // Other purchases read the customer order. There warehouse_id stays 0, but
                    // that value is only used on the IgnoreReturn path.
                    if (purchaseOrder.PurchaseOrderSourceId == (byte)PurchaseOrderSources.IgnoreReturn)
                    {
                        var applyForStockingOrder = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == tmpMembershipOrderNo);
                        website_id = applyForStockingOrder.WebSiteID;
                        customer_order_no = applyForStockingOrder.OrderNo;
                        customer_code = "备货单";
                        customer_currency_code = applyForStockingOrder.CurrencyCode;
                        warehouse_id = applyForStockingOrder.WarehouseId;
                    }
                    else
                    {
                        var tmpMembershipOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == tmpMembershipOrderNo);
                        website_id = tmpMembershipOrder.WebsiteId;
                        customer_order_no = tmpMembershipOrder.OrderNo;
                        customer_code = tmpMembershipOrder.CustomerCode;
                        var exchange_rate = tmpMembershipOrder.ExchangeRate;
                        customer_currency_code = tmpMembershipOrder.CustomerCurrencyCode;
                    }

                    #endregion 调取会员订单数据

                    #region 创建采购退款信息

                    // The id is a random number, and the number comes from the Wms database
                    // sequence for ReturnOrders.ReturnOrderNo. CreatedOn and ModifiedOn are UTC
                    // shifted by a fixed 8 hours. The receiver fields are left empty.
                    var tmpInfo = new ReturnOrder()
                    {
                        ReturnOrderId = RandomHelper.GetRandomNumber(),
                        ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.Wms), //单据编号
                        ReceiverName = string.Empty, //收货人姓名
                        ReceiverAddress = string.Empty, //收货地址
                        ReceiverMobile = string.Empty,//收货人电话
                        CreatedOn = DateTime.UtcNow.AddHours(8),
                        CreatedById = MellatecContext.Current.User.UserId,
                        CreatedByName = MellatecContext.Current.User.NativeName,
                        ModifiedOn = DateTime.UtcNow.AddHours(8),
                        ModifiedById = MellatecContext.Current.User.UserId,
                        ModifiedByName = MellatecContext.Current.User.NativeName,
                        UniqueId = Guid.NewGuid(),
                        ReturnOrderStatuId = (byte)return_order_statu,
                        ReturnOrderAuditId = (byte)return_order_audit_statu,
                        ReturnOrderTypeId = (byte)return_order_type,
                        ExpressOrderId = express_order_id,
                        DeletionStateCode = (byte)DeletionState.Ok,
                        WarehouseId = purchaseOrder.WarehouseId,
                        WebsiteId = website_id,
                        CustomerCode = customer_code,
                        CustomerOrderNo = customer_order_no,
                        PurchaseOrderNo = purchase_order_no,
                        ShopId = purchaseOrder.ShopId
                    };
                    // AddObject only queues the insert in the context. The return order items
                    // added next refer to tmpInfo.ReturnOrderId.
                    db.ReturnOrders.AddObject(tmpInfo);
                    #endregion 创建采购退款信息

                    #region 退款金额
                    // order_amount sums the customer-side price times quantity. purchase_amount
                    // sums the purchase price times quantity. item_id keeps the first item's
                    // ItemId so that order-level fee items can be tied to an item.
                    decimal order_amount = 0;//会员退款金额
                    decimal purchase_amount = 0;//采购退款金额
                    long? item_id = null;

                    #endregion
                    foreach (var item in tmpPurchaseItems)
                    {
                        // Each item's return quantity is checked before its return order item is
                        // added, so a failing check throws before that item is written.
                        _returnOrderCreator.CheckPurchaseItemReturnQuantity(db, item);

                        _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, tmpInfo.ReturnOrderId, purchaseOrder, item.PurchaseItemId, item.ReturnQuantity, 0, item.ReturnReasonId, item.Remark, true);

                        #region 24年11月20日 使用费用项发起新退款申请
                        FeeItem fee_item = null;
                        if (!(purchaseOrder.PurchaseOrderSourceId == (byte)PurchaseOrderSources.IgnoreReturn))
                        {
                            // For example, returning 2 units at a purchase price of 15 adds 30.
                            // When should_income is supplied, goods are not summed, and
                            // purchase_amount stays 0 on this path.
                            if (!should_income.HasValue) //如果指定了采购退款金额，那么商品就不需要计算商品价格了
                            {
                                purchase_amount += (item.ReturnQuantity * item.PurchasePrice);
                            }
                            //获取采购项
                            var get_purchase_item = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == item.PurchaseItemId);

                            // The customer price comes from the linked CustomerOrderItem, not from
                            // the purchase item passed in.
                            order_amount += (get_purchase_item.CustomerOrderItem.Price * item.ReturnQuantity);

                            if (!item_id.HasValue)
                            {
                                item_id = get_purchase_item.CustomerOrderItem.ItemId;
                            }

                            fee_item = new FeeItem()
                            {
                                OrderId = get_purchase_item.CustomerOrderItem.OrderId,
                                ItemId = get_purchase_item.CustomerOrderItem.ItemId,
                                PurchaseOrderId = item.PurchaseOrderId,
                                PurchaseItemId = item.PurchaseItemId,
                                ShopId = get_purchase_item.CustomerOrderItem.ShopId,
                                FeeItemId = (byte)(FeeItemIdEnums.GoodsID),
                                Quantity = item.ReturnQuantity,
                                Price = get_purchase_item.CustomerOrderItem.Price,
                                CnPrice = get_purchase_item.CustomerOrderItem.CnPrice ?? item.PurchasePrice,
                                OrderAmount = get_purchase_item.CustomerOrderItem.Price * item.ReturnQuantity,
                                PurchaseAmount = item.PurchasePrice * item.ReturnQuantity,
                                OrderCurrencyCode = customer_currency_code,
                                PurchaseCurrencyCode = "RMB",
                            };
                        }
                        else
                        {
                            // Stocking-order items have no customer order item, so only
                            // purchase-side fields are filled and no order amount is added.
                            if (!should_income.HasValue) //如果指定了采购退款金额，那么商品就不需要计算商品价格了
                            {
                                purchase_amount += (item.ReturnQuantity * item.PurchasePrice);
                            }
                            fee_item = new FeeItem()
                            {
                                PurchaseOrderId = item.PurchaseOrderId,
                                PurchaseItemId = item.PurchaseItemId,
                                FeeItemId = (byte)(FeeItemIdEnums.GoodsID),
                                Quantity = item.ReturnQuantity,
                                PurchaseAmount = item.PurchasePrice * item.ReturnQuantity,
                                PurchaseCurrencyCode = "RMB",
                            };
                        }
                        if (fee_item_list.Contains(fee_item) == false)
                        {
                            fee_item_list.Add(fee_item);
                        }
                        #endregion 24年11月20日 使用费用项发起新退款申请

                    }
                    // The customer order is read again here because the exchange rate and totals
                    // are needed. A missing audited exchange rate aborts the whole call with an
                    // exception.
                    if (!(purchaseOrder.PurchaseOrderSourceId == (byte)PurchaseOrderSources.IgnoreReturn))
                    {
                        var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == tmpMembershipOrderNo);
                        var exchange_rate = customerOrder.ExchangeRate;
                        if (exchange_rate == null)
                        {
                            throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
                        }
                        #region 审计加的下面的
                        // Only return orders created with audit status Pass get a refund audit and
                        // finance fee items. For any other status, just the return order and its
                        // items are added.
                        if (tmpInfo.ReturnOrderAuditId == (byte)ReturnOrderAuditStatus.Pass)
                        {
                            var refund_income_status = RefundIncomeStatus.Completed;
                            #region 公共的

                            var fre_return_cla = new FreightReturnCalculator();
                            // Calculate2025 works on this purchase order's items only and returns
                            // the freight and fee breakdown used below.
                            var fre_tmp = fre_return_cla.Calculate2025(db, tmpPurchaseItems);

                            // The domestic freight is converted with the exchange rate, while the
                            // other amounts are added as returned. For example, order_amount 100,
                            // domestic freight 20 at rate 0.15, and transnational 5 with the rest
                            // 0 give 100 + 3 + 5 = 108.
                            var income_amount = order_amount + fre_tmp.CN2CNFreightAmount * exchange_rate.Value + fre_tmp.TransnationalFreightAmount + fre_tmp.AbroadFreightAmount + fre_tmp.PurchaseServiceFees + fre_tmp.InsuranceFees;
                            var vatPrice = 0.0M;
                            // VAT is refunded in proportion only for website 1035. For example,
                            // VATAmount 10, income 90 and order total 110 give 10 × 90 / 100 = 9
                            // before currency rounding. That result is added to income_amount.
                            if (customerOrder.WebsiteId == 1035 && fre_tmp.VATAmount > 0) //移动仓增值税
                            {
                                vatPrice = AmountCurrencyConvert.UnitPrice(fre_tmp.VATAmount * (income_amount / (customerOrder.TotalAmount.Value - fre_tmp.VATAmount)), customerOrder.CustomerCurrencyCode);
                                income_amount += vatPrice;
                            }
                            // The audit is recorded as income Completed and payment Unpaid. Its
                            // currency is taken from the freight breakdown's
                            // AbroadFreightCurrencyCode.
                            var tmpAudit = this.CreateRefundAudit(db, customerOrder.WarehouseId.Value, customerOrder.WebsiteId, tmpInfo.ReturnOrderId, customerOrder.CustomerId, customerOrder.CustomerCode, customerOrder.CustomerName, purchase_amount, cn_2_cn_freight_amount, order_amount, income_amount, fre_tmp, refund_income_status, RefundPaymentStatus.Unpaid, customerOrder.OrderNo, purchase_order_no, customer_currency_code: fre_tmp.AbroadFreightCurrencyCode);

                            // This item carries the order, shop and first item id shared by the
                            // order-level fees. It is filled and listed only when there is
                            // domestic freight.
                            var fee_item = new FeeItem() { OrderId = customerOrder.OrderId, ShopId = purchaseOrder.ShopId, ItemId = item_id, Quantity = 1 };
                            #region 24年11月20日 使用费用项发起新退款申请
                            if (fre_tmp.CN2CNFreightAmount > 0)
                            {
                                // Price and OrderAmount hold the converted freight, and CnPrice
                                // keeps the unconverted amount.
                                fee_item.Price = fre_tmp.CN2CNFreightAmount * exchange_rate.Value;
                                fee_item.CnPrice = fre_tmp.CN2CNFreightAmount;
                                fee_item.FeeItemId = (byte)(FeeItemIdEnums.CN2CN);
                                fee_item.OrderAmount = fre_tmp.CN2CNFreightAmount * exchange_rate.Value;
                                fee_item.OrderCurrencyCode = customerOrder.CustomerCurrencyCode;
                                if (fee_item_list.Contains(fee_item) == false)
                                {
                                    fee_item_list.Add(fee_item);
                                }
                            }
                            #endregion 24年11月20日 使用费用项发起新退款申请
                            if (fre_tmp.TransnationalFreightAmount > 0)
                            {
                                #region 24年11月20日 使用费用项发起新退款申请   跨国   
                                // Each freight or fee component becomes its own fee item only when
                                // its amount is positive. Its amount is stored as OrderAmount in
                                // the customer currency.
                                var fee_item2_00 = new FeeItem() { OrderId = customerOrder.OrderId, FeeItemId = (byte)(FeeItemIdEnums.Transnational), ShopId = purchaseOrder.ShopId, ItemId = item_id, OrderAmount = fre_tmp.TransnationalFreightAmount, OrderCurrencyCode = customerOrder.CustomerCurrencyCode };
                                if (fee_item_list.Contains(fee_item2_00) == false)
                                {
                                    fee_item_list.Add(fee_item2_00);
                                }
                                #endregion 24年11月20日 使用费用项发起新退款申请   跨国
                            }

                            if (fre_tmp.AbroadFreightAmount > 0)
                            {
                                #region 24年11月20日 使用费用项发起新退款申请   国际运费   
                                var fee_item2_0 = new FeeItem() { OrderId = customerOrder.OrderId, ShopId = purchaseOrder.ShopId, ItemId = item_id, FeeItemId = (byte)(FeeItemIdEnums.International), OrderAmount = fre_tmp.AbroadFreightAmount, OrderCurrencyCode = customerOrder.CustomerCurrencyCode };
                                if (fee_item_list.Contains(fee_item2_0) == false)
                                {
                                    fee_item_list.Add(fee_item2_0);
                                }
                                #endregion 24年11月20日 使用费用项发起新退款申请   国际运费
                            }

                            if (fre_tmp.PurchaseServiceFees > 0)
                            {
                                #region 24年11月20日 使用费用项发起新退款申请   采购服务费
                                var fee_item2_1 = new FeeItem() { OrderId = customerOrder.OrderId, ShopId = purchaseOrder.ShopId, ItemId = item_id, FeeItemId = (byte)(FeeItemIdEnums.PurchaseService), OrderAmount = fre_tmp.PurchaseServiceFees, OrderCurrencyCode = customerOrder.CustomerCurrencyCode };
                                if (fee_item_list.Contains(fee_item2_1) == false)
                                {
                                    fee_item_list.Add(fee_item2_1);
                                }
                                #endregion 24年11月20日 使用费用项发起新退款申请   采购服务费
                            }

                            if (fre_tmp.InsuranceFees > 0)
                            {
                                #region 24年11月20日 使用费用项发起新退款申请   保险费
                                // Unlike the other order-level fees, the insurance item sets no
                                // ShopId.
                                var fee_item2_2 = new FeeItem() { OrderId = customerOrder.OrderId, FeeItemId = (byte)(FeeItemIdEnums.Insurance), ItemId = item_id, OrderAmount = fre_tmp.InsuranceFees, OrderCurrencyCode = customerOrder.CustomerCurrencyCode };
                                if (fee_item_list.Contains(fee_item2_2) == false)
                                {
                                    fee_item_list.Add(fee_item2_2);
                                }
                                #endregion 24年11月20日 使用费用项发起新退款申请   保险费
                            }

                            if (vatPrice > 0)
                            {
                                // The VAT item exists only when the website 1035 branch above
                                // produced a positive vatPrice.
                                var fee_item2_3 = new FeeItem() { OrderId = customerOrder.OrderId, ItemId = item_id, FeeItemId = (byte)(FeeItemIdEnums.VAT), OrderAmount = vatPrice, OrderCurrencyCode = customerOrder.CustomerCurrencyCode };
                                if (fee_item_list.Contains(fee_item2_3) == false)
                                {
                                    fee_item_list.Add(fee_item2_3);
                                }
                            }

                            

                            // Only items with a positive OrderAmount go to the order-side finance
                            // refund. When none qualify, the call is skipped.
                            var fee_item_list2 = fee_item_list.Where(p => p.OrderAmount > 0).ToList();
                            if (fee_item_list2.Count() > 0)
                            {
                                fre_return_cla.CreateOrderItem2FinanceRefund(db, fee_item_list2, tmpAudit);
                            }
                            #endregion
                        }
                        #endregion 审计加的下面的
                    }
                    else
                    {
                        if (tmpInfo.ReturnOrderAuditId == (byte)ReturnOrderAuditStatus.Pass)
                        {
                            // On the stocking-order path, a supplied should_income overrides the
                            // purchase amount, and an explicit zero is rejected.
                            if (should_income.HasValue)
                            {
                                if (should_income.Value == 0)
                                {
                                    throw new MellatecException(300, 81, 2, MellatecContext.Current.User.Language);
                                }
                                purchase_amount = should_income.Value;
                            }
                            #region 退款状态
                            var income_status = RefundIncomeStatus.Unpaid;
                            // An unpaid purchase order has nothing to refund. The income status
                            // becomes Completed and the amount is zeroed, which also skips the
                            // purchase-side finance refund below.
                            if (purchaseOrder.PayOn == null)//未付款
                            {
                                income_status = RefundIncomeStatus.Completed;
                                purchase_amount = 0;
                            }
                            #endregion 退款状态


                            #region 创建入账记录

                            var fre_return_cla = new FreightReturnCalculator();
                            var fre = new Freight();
                            // With no customer order here, the customer id is 0 and the customer
                            // code is also passed as the name. The income amount is 0 and a new
                            // empty Freight is used, with payment status SystemAutomaticRefund.
                            var tmpAudit = this.CreateRefundAudit(db, warehouse_id, website_id, tmpInfo.ReturnOrderId, 0, customer_code, customer_code, purchase_amount, cn_2_cn_freight_amount, order_amount, 0,
                               fre, income_status, RefundPaymentStatus.SystemAutomaticRefund, customer_order_no, purchase_order_no, customer_currency_code: fre.AbroadFreightCurrencyCode);
                            #endregion 创建入账记录

                            if (purchase_amount > 0)
                            {
                                #region 24年11月20日 使用费用项发起新退款申请 主费用项：商品货值 采购金额与运费金额在 fee_item_list

                                // Only items with a positive PurchaseAmount are passed to
                                // CreatePurchaseItem2FinanceRefund, which links them to the audit
                                // just created.
                                var fee_item_list2 = fee_item_list.Where(p => p.PurchaseAmount > 0).ToList();
                                if (fee_item_list2.Count() > 0)
                                {
                                    fre_return_cla.CreatePurchaseItem2FinanceRefund(db, fee_item_list2, tmpAudit);
                                }
                                #endregion 24年11月20日 使用费用项发起新退款申请 主费用项：商品货值                     
                            }
                        }
                    }
                }
            }
            // The return orders, items, audits and finance refund rows stay pending in db until
            // the caller saves the context.
            return fee_truck_list;
        }
    }
}
