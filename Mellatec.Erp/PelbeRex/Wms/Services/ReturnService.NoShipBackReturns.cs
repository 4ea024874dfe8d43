/*
 * Creates return orders for purchase items that stay in the warehouse instead of going back to the
 * seller, and books the matching customer refund. Each method loads the purchase order, finds the
 * customer order (or the stocking request for NET-sourced orders) to copy site, customer and order
 * numbers, and adds a ReturnOrder with its items through _returnOrderCreator. Refund work runs
 * only for non-NET purchase orders whose return is created with audit status Order_Finished. In
 * that case CreateRefundAudit is called, and the positive fee rows go to
 * FreightReturnCalculator.CreateOrderItem2FinanceRefund together with the value CreateRefundAudit
 * returned. Nothing here saves; every new entity stays pending in the ErpEntities context passed
 * in.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Utilities.Helpers;
using DB = Mellatec.Data.SqlClient.DB;
using E = Mellatec.Api.Enums;
using DateTime = System.DateTime;
using PurchaseOrderItem = Mellatec.Api.Domain.PurchaseOrderItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using DeletionState = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService : Mellatec.Server.Services.Contracts.IReturnService
    {

        #region 创建退货单
        /// <summary>
        /// 采购单退货-部分退货
        /// 来自：
        /// 1、退款单审核->确认退货方式：仅需入库\无需寄回商品
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchase_item_list"></param>
        /// <param name="should_income">应收金额，单位元</param>
        /// <param name="cn_2_cn_freight_amount">国内物流费，单位元；用于在订单项上生成运费</param>
        /// <param name="return_order_statu"></param>
        /// <param name="return_order_audit_statu"></param>
        /// <param name="return_order_type"></param>
        public List<FeeTruck> CreateReturnOrderAfterPurchaseByNoReturnQty(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, long? express_order_id, decimal? should_income, decimal? cn_2_cn_freight_amount, E.ReturnOrderStatus return_order_statu, E.ReturnOrderAuditStatus return_order_audit_statu, E.ReturnOrderTypes return_order_type)
        {
            List<Mellatec.Api.Domain.FeeTruck> fee_truck_list = new List<FeeTruck>();
            var returnfeelist = new List<PelbeRex.Wms.Core.FeeItem>();//收支列表
            // All items are treated as belonging to the purchase order of the first item, so the
            // list must be non-empty and hold only one purchase order's items; an empty list fails
            // here with a null dereference.
            var purchase_order_id = purchase_item_list.FirstOrDefault().PurchaseOrderId;

            // MallAgentAccount is eager-loaded because its AccountName is read right after; the
            // purchase order must exist, since the result is dereferenced without a null check.
            var purchase_order = db.PurchaseOrders.Include("MallAgentAccount").FirstOrDefault(p => p.PurchaseOrderId == purchase_order_id);
            var purchase_order_no = purchase_order.PurchaseOrderNo;
            var yfseller = purchase_order.MallAgentAccount.AccountName;

            //客户账号备货相关
            int websiteId = 0;
            string customerOrderNo = string.Empty, customerCode = string.Empty;
            int? orderSource = purchase_order.PurchaseOrderSourceId;
            // NET-sourced purchase orders come from stocking requests, so their site and order
            // number come from ApplyForStockingOrders and the customer code is a fixed label;
            // every other source reads the customer order with the same order number.
            if (orderSource != (byte)E.PurchaseOrderSources.NET)
            {
                var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                websiteId = customerOrder.WebsiteId;
                customerOrderNo = customerOrder.OrderNo;
                customerCode = customerOrder.CustomerCode;
            }
            else
            {
                var applyorder = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                websiteId = applyorder.WebSiteID;
                customerOrderNo = applyorder.OrderNo;
                customerCode = "备货单";
            }

            // The id is a random number while the visible return number comes from the
            // ReturnOrders sequence; both timestamps are UTC shifted by eight hours, and the
            // receiver fields are left empty because nothing is shipped back.
            ReturnOrder return_order = new ReturnOrder()
            {
                ReturnOrderId = RandomHelper.GetRandomNumber(),
                ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.Erp),
                ReceiverName = string.Empty,
                ReceiverAddress = string.Empty,
                ReceiverMobile = string.Empty,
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
                DeletionStateCode = (byte)DeletionState.Undeleted,
                WarehouseId = purchase_order.WarehouseId,
                WebsiteId = websiteId,
                CustomerCode = customerCode,
                CustomerOrderNo = customerOrderNo,
                PurchaseOrderNo = purchase_order_no,
                ShopId = purchase_order.ShopId
            };
            // Added only to the context; the return items created below refer to this
            // ReturnOrderId before any save happens.
            db.ReturnOrders.AddObject(return_order);

            decimal orderAmount = 0m;

            long? first_orderitem_id = null;
            foreach (var purchase_item in purchase_item_list)
            {
                // Remembers the first item that has a non-zero customer order item id; the freight
                // and goods fee rows are attached to that item, and the id stays null if every
                // item has zero.
                if (first_orderitem_id == null && purchase_item.CustomerOrderItemId != 0)
                    first_orderitem_id = purchase_item.CustomerOrderItemId;

                // Each item becomes a return line with its own ReturnQuantity, reason and remark;
                // unlike the sibling method, this path does not call
                // CheckPurchaseItemReturnQuantity first.
                _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, return_order.ReturnOrderId, purchase_order, purchase_item.PurchaseItemId, purchase_item.ReturnQuantity, 0
                    , purchase_item.ReturnReasonId, purchase_item.Remark, true);
            }


            orderSource = purchase_order.PurchaseOrderSourceId;
            if (orderSource != (byte)E.PurchaseOrderSources.NET)
            {
                var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);

                // The exchange rate check runs for every non-NET order, even when the audit status
                // below skips the refund, so a missing rate aborts return creation too.
                if (customer_order.ExchangeRate == null)
                    throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
                var refoundamount = 0m;
                E.RefundIncomeStatus refund_income_status;
                // Only returns created as Order_Finished get refund rows here; for any other
                // status the method stops after the return order and its items.
                if (return_order.ReturnOrderAuditId == (byte)(E.ReturnOrderAuditStatus.Order_Finished))
                {//针对已收货生成的退款，由于金额实时变更，特针对金额做生成

                    // The domestic freight in yuan becomes a single fee row, with Price and
                    // OrderAmount converted by the order's exchange rate; for example 20 yuan at a
                    // rate of 0.15 gives an order amount of 3.00 in the customer's currency, while
                    // CnPrice and PurchaseAmount keep 20.
                    if ((cn_2_cn_freight_amount != null) && (cn_2_cn_freight_amount > 0))
                    {
                        var feeItem = new PelbeRex.Wms.Core.FeeItem()
                        {
                            OrderId = customer_order.OrderId,
                            ShopId = purchase_order.ShopId,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Cn_2_cn_freight,
                            ItemId = first_orderitem_id,
                            Quantity = 1,
                            Price = cn_2_cn_freight_amount.Value * (customer_order.ExchangeRate.Value),
                            CnPrice = cn_2_cn_freight_amount,
                            OrderAmount = cn_2_cn_freight_amount.Value * (customer_order.ExchangeRate.Value),
                            PurchaseAmount = cn_2_cn_freight_amount.Value,
                            OrderCurrencyCode = customer_order.CustomerCurrencyCode
                        };
                        if (!returnfeelist.Contains(feeItem))
                            returnfeelist.Add(feeItem);
                    }
                    // The amount owed to the customer, also in yuan, becomes a GoodsAmount row
                    // converted the same way; a null or non-positive value adds no row.
                    if ((should_income != null) && (should_income > 0))
                    {
                        var feeItem = new PelbeRex.Wms.Core.FeeItem()
                        {
                            OrderId = customer_order.OrderId,
                            FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.GoodsAmount,
                            ShopId = purchase_order.ShopId,
                            ItemId = first_orderitem_id,
                            Quantity = 1,
                            Price = should_income.Value * (customer_order.ExchangeRate.Value),
                            CnPrice = should_income,
                            OrderAmount = should_income.Value * (customer_order.ExchangeRate.Value),
                            PurchaseAmount = should_income.Value,
                            OrderCurrencyCode = customer_order.CustomerCurrencyCode
                        };
                        if (!returnfeelist.Contains(feeItem))
                            returnfeelist.Add(feeItem);
                    }
                    // The refund total stays in yuan and treats a null part as zero; for example a
                    // should_income of 100 and a freight of 10 give 110, and a null freight gives
                    // 100.
                    refoundamount = (should_income.HasValue == true ? should_income.Value : 0) + (cn_2_cn_freight_amount.HasValue == true ? cn_2_cn_freight_amount.Value : 0);
                    refund_income_status = (E.RefundIncomeStatus.AlreadyReceived);
                    // Unlike refoundamount, this sums the converted OrderAmount of the rows, so it
                    // is in the customer's currency.
                    var fee_amount = returnfeelist.Sum(p => p.OrderAmount);
                    // Only domestic freight is carried over; transnational, abroad freight and
                    // service fees are set to zero, and the domestic part is labelled RMB.
                    var freight = new Mellatec.Api.Domain.Freight()
                    {
                        CN2CNFreightAmount = cn_2_cn_freight_amount.HasValue == true ? cn_2_cn_freight_amount.Value : 0,
                        CN2CNFreightCurrencyCode = "RMB",
                        TransnationalFreightAmount = 0,
                        TransnationalFreightCurrencyCode = customer_order.CustomerCurrencyCode,
                        AbroadFreightAmount = 0,
                        AbroadFreightCurrencyCode = customer_order.CustomerCurrencyCode,
                        PurchaseServiceFees = 0
                    };

                    // The value returned by CreateRefundAudit is kept because the finance refund
                    // rows below are linked to it.
                    var noteReturnAudit = this.CreateRefundAudit(db, customer_order.WarehouseId.Value, customer_order.WebsiteId, return_order.ReturnOrderId
                                                        , customer_order.CustomerId, customer_order.CustomerCode, customer_order.CustomerName, refoundamount
                                                        , cn_2_cn_freight_amount, orderAmount, fee_amount, freight
                                                        , refund_income_status, E.RefundPaymentStatus.Unpaid, customer_order.OrderNo
                                                        , purchase_order_no, null, false, customer_order.CustomerCurrencyCode);


                    PelbeRex.Wms.Core.FreightReturnCalculator returncalculator = new PelbeRex.Wms.Core.FreightReturnCalculator();
                    // Rows with a zero or negative OrderAmount are dropped, and the calculator is
                    // called only when at least one row remains.
                    var freetrucklist = returnfeelist.Where(p => p.OrderAmount > 0).ToList();
                    if (freetrucklist.Count() > 0)
                        returncalculator.CreateOrderItem2FinanceRefund(db, freetrucklist, noteReturnAudit);
                }



            }

            return fee_truck_list;
        }

        /// <summary>
        /// 采购单退货-部分退货
        /// 来自：
        /// 1、退款单审核->确认退货方式：仅需入库\无需寄回商品
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchase_item_list"></param>
        /// <param name="return_order_statu"></param>
        /// <param name="return_order_audit_statu"></param>
        /// <param name="return_order_type"></param>
        /// <returns></returns>
        public List<FeeTruck> CreateReturnOrderAfterPurchaseByNoRelateSeller(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, E.ReturnOrderStatus return_order_statu, E.ReturnOrderAuditStatus return_order_audit_statu, E.ReturnOrderTypes return_order_type)
        {
            List<Mellatec.Api.Domain.FeeTruck> fee_truck_list = new List<FeeTruck>();

            // An empty list is rejected up front with message 300 of the Wms module, in the
            // current user's language.
            if (purchase_item_list.Count() < 1)
                throw new MellatecException(300, MessageModule.Wms, 1, MellatecContext.Current.User.Language);



            // Items are grouped by purchase order, and each group gets its own return order, fee
            // list and refund, so a single call can create several returns.
            foreach (var purchase_order_id in purchase_item_list.Select(a => a.PurchaseOrderId).Distinct().ToList())
            {
                // The fee list is recreated for each purchase order so that rows from one order
                // never reach another order's refund.
                var returnfeelist = new List<PelbeRex.Wms.Core.FeeItem>();//收支列表

                var purchase_order = db.PurchaseOrders.Include("MallAgentAccount").FirstOrDefault(p => p.PurchaseOrderId == purchase_order_id);
                var purchase_order_no = purchase_order.PurchaseOrderNo;


                var purchase_item_list_child = purchase_item_list.Where(p => p.PurchaseOrderId == purchase_order_id).ToList();
                if (purchase_item_list_child.Count() < 1)
                    continue;

                var yfseller = purchase_order.MallAgentAccount.AccountName;

                //客户账号备货相关
                int websiteId = 0;
                string customerOrderNo = string.Empty, customerCode = string.Empty;
                // The currency comes from the customer order, or from the stocking request on the
                // NET path, and is written on each goods fee row built in the loop below.
                string customer_order_currency_code = null;
                int? orderSource = purchase_order.PurchaseOrderSourceId;
                if (orderSource != (byte)E.PurchaseOrderSources.NET)
                {
                    var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                    websiteId = customerOrder.WebsiteId;
                    customerOrderNo = customerOrder.OrderNo;
                    customerCode = customerOrder.CustomerCode;
                    customer_order_currency_code = customerOrder.CustomerCurrencyCode;
                }
                else
                {
                    var applyorder = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                    websiteId = applyorder.WebSiteID;
                    customerOrderNo = applyorder.OrderNo;
                    customerCode = "备货单";
                    customer_order_currency_code = applyorder.CurrencyCode;
                }



                // Built like the single-order return above but without an express order id or a
                // receiver mobile value.
                ReturnOrder return_order = new ReturnOrder()
                {
                    ReturnOrderId = RandomHelper.GetRandomNumber(),
                    ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.Erp),
                    ReceiverName = string.Empty,
                    ReceiverAddress = string.Empty,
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
                    DeletionStateCode = (byte)DeletionState.Undeleted,
                    WarehouseId = purchase_order.WarehouseId,
                    WebsiteId = websiteId,
                    CustomerCode = customerCode,
                    CustomerOrderNo = customerOrderNo,
                    PurchaseOrderNo = purchase_order_no,
                    ShopId = purchase_order.ShopId
                };
                db.ReturnOrders.AddObject(return_order);

                var good_amout = 0m;
                var cn_2_cn_amout = 0m;
                long? first_orderitem_id = null;
                foreach (var purchase_item in purchase_item_list_child)
                {
                    //检查退货数量
                    _returnOrderCreator.CheckPurchaseItemReturnQuantity(db, purchase_item);

                    _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, return_order.ReturnOrderId
                        , purchase_order
                        , purchase_item.PurchaseItemId
                        , purchase_item.ReturnQuantity
                        , 0
                        , purchase_item.ReturnReasonId
                        , purchase_item.Remark, true);
                    // The goods amount is taken from the customer order item behind each purchase
                    // item, at the customer's price; for example a price of 12.5 and a return
                    // quantity of 2 add 25 to good_amout.
                    var CustomerOrderItem = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == purchase_item.PurchaseItemId).CustomerOrderItem;
                    good_amout += CustomerOrderItem.Price * purchase_item.ReturnQuantity;
                    // The first item of the group decides which customer order item every freight,
                    // fee and tax row below is attached to.
                    if (first_orderitem_id == null)
                        first_orderitem_id = CustomerOrderItem.ItemId;
                    // One goods row is built for each returned item; CnPrice falls back to the
                    // purchase price when the customer order item has none.
                    var feeItem = new PelbeRex.Wms.Core.FeeItem()
                    {
                        OrderId = CustomerOrderItem.OrderId,
                        ItemId = CustomerOrderItem.ItemId,
                        ShopId = CustomerOrderItem.ShopId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.GoodsAmount,
                        Quantity = purchase_item.ReturnQuantity,
                        Price = CustomerOrderItem.Price,
                        CnPrice = CustomerOrderItem.CnPrice == null ? purchase_item.PurchasePrice : CustomerOrderItem.CnPrice,
                        OrderAmount = CustomerOrderItem.Price * purchase_item.ReturnQuantity,
                        OrderCurrencyCode = customer_order_currency_code
                    };
                    if (!returnfeelist.Contains(feeItem))
                        returnfeelist.Add(feeItem);
                }


                orderSource = purchase_order.PurchaseOrderSourceId;
                if (orderSource != (byte)E.PurchaseOrderSources.NET)
                {
                    var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                    if (customer_order.ExchangeRate == null)
                        throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");

                    // Refund rows are built only for returns created as Order_Finished; other
                    // statuses leave just the return order and its lines.
                    if (return_order.ReturnOrderAuditId == (byte)(E.ReturnOrderAuditStatus.Order_Finished))
                    {//针对已收货生成的退款，由于金额实时变更，特针对金额做生成

                        #region 费用项
                        #region 运费
                        PelbeRex.Wms.Core.FreightReturnCalculator returncalculator = new PelbeRex.Wms.Core.FreightReturnCalculator();


                        #region 计算物流项目费用
                        // The calculator works out the freight and fee parts, and the VAT amount,
                        // for this group of items only.
                        Mellatec.Api.Domain.Freight freight = returncalculator.Calculate2025(db, purchase_item_list_child);

                        // Domestic freight is the only part multiplied by the exchange rate; the
                        // other parts are added as they are; for example goods of 25, 20 yuan
                        // freight at 0.15, transnational 4 and all other parts zero give 32.
                        var freightAmountTotal = good_amout
                                                + freight.CN2CNFreightAmount * customer_order.ExchangeRate.Value
                                                + freight.TransnationalFreightAmount
                                                + freight.AbroadFreightAmount
                                                + freight.PurchaseServiceFees
                                                + freight.InsuranceFees;

                        decimal returnedVATAmountTotal = 0m;
                        //计算退货税费
                        if (customer_order.WebsiteId == (int)Mellatec.Api.Enums.Websites.INTL
                            && freight.VATAmount > 0)
                        {
                            // For example a total of 110 with VAT of 10 leaves 100 of items, so a
                            // refund total of 50 returns 10 * 50 / 100 = 5, passed through
                            // AmountCurrencyConvert.UnitPrice with the customer currency before it
                            // is added to the total.
                            var itemTotalAmount = customer_order.TotalAmount.Value - freight.VATAmount;
                            returnedVATAmountTotal = AmountCurrencyConvert.UnitPrice((freight.VATAmount
                                                   * (freightAmountTotal / itemTotalAmount)), customer_order.CustomerCurrencyCode);
                            //190629 退款客服人员确认退款金额时计算错误，所以退款金额直接加上税收
                            freightAmountTotal += returnedVATAmountTotal;


                        }
                        // The refund audit is created before the freight rows because the finance
                        // refund call at the end needs its result; the currency passed is the one
                        // the freight result gives for abroad freight.
                        var orderNo = this.CreateRefundAudit(db, customer_order.WarehouseId.Value, customer_order.WebsiteId, return_order.ReturnOrderId
                            , customer_order.CustomerId
                            , customer_order.CustomerCode
                            , customer_order.CustomerName
                            , cn_2_cn_amout
                            , 0
                            , good_amout
                            , freightAmountTotal
                            , freight
                            , (E.RefundIncomeStatus.AlreadyReceived)
                            , E.RefundPaymentStatus.Unpaid
                            , customer_order.OrderNo
                            , purchase_order_no, null, false
                            , freight.AbroadFreightCurrencyCode);


                        // Domestic freight is the only freight row with a CnPrice and a converted
                        // price; the rows below carry just an OrderAmount taken as is.
                        if (freight.CN2CNFreightAmount > 0)
                        {
                            var feeItem = new PelbeRex.Wms.Core.FeeItem()
                            {
                                OrderId = customer_order.OrderId,
                                ShopId = purchase_order.ShopId,
                                ItemId = first_orderitem_id,
                                Quantity = 1,
                                Price = freight.CN2CNFreightAmount * customer_order.ExchangeRate.Value,
                                CnPrice = freight.CN2CNFreightAmount,
                                FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Cn_2_cn_freight,
                                OrderAmount = freight.CN2CNFreightAmount * customer_order.ExchangeRate.Value,
                                OrderCurrencyCode = customer_order.CustomerCurrencyCode
                            };
                            if (!returnfeelist.Contains(feeItem))
                                returnfeelist.Add(feeItem);
                        }
                        if (freight.TransnationalFreightAmount > 0)
                        {
                            var feeItem = new PelbeRex.Wms.Core.FeeItem()
                            {
                                OrderId = customer_order.OrderId,
                                ShopId = purchase_order.ShopId,
                                ItemId = first_orderitem_id,
                                FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Transnational_freight,
                                OrderAmount = freight.TransnationalFreightAmount,
                                OrderCurrencyCode = customer_order.CustomerCurrencyCode
                            };
                            if (!returnfeelist.Contains(feeItem))
                                returnfeelist.Add(feeItem);
                        }
                        if (freight.AbroadFreightAmount > 0)
                        {
                            var feeItem = new PelbeRex.Wms.Core.FeeItem()
                            {
                                OrderId = customer_order.OrderId,
                                ShopId = purchase_order.ShopId,
                                ItemId = first_orderitem_id,
                                FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Abroad_freight,
                                OrderAmount = freight.AbroadFreightAmount,
                                OrderCurrencyCode = customer_order.CustomerCurrencyCode
                            };
                            if (!returnfeelist.Contains(feeItem))
                                returnfeelist.Add(feeItem);
                        }
                        if (freight.PurchaseServiceFees > 0)
                        {
                            var feeItem = new PelbeRex.Wms.Core.FeeItem()
                            {
                                OrderId = customer_order.OrderId,
                                ShopId = purchase_order.ShopId,
                                ItemId = first_orderitem_id,
                                FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.PurchaseServiceFee,
                                OrderAmount = freight.PurchaseServiceFees,
                                OrderCurrencyCode = customer_order.CustomerCurrencyCode
                            };
                            if (!returnfeelist.Contains(feeItem))
                                returnfeelist.Add(feeItem);
                        }

                        // Unlike the freight and service fee rows, the insurance and tax rows are
                        // built without a ShopId.
                        if (freight.InsuranceFees > 0)
                        {
                            var feeItem = new PelbeRex.Wms.Core.FeeItem()
                            {
                                OrderId = customer_order.OrderId,
                                ItemId = first_orderitem_id,
                                FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.InsuranceFees,
                                OrderAmount = freight.InsuranceFees,
                                OrderCurrencyCode = customer_order.CustomerCurrencyCode
                            };
                            if (!returnfeelist.Contains(feeItem))
                                returnfeelist.Add(feeItem);
                        }
                        // The refunded VAT share is booked under the ExtendedServiceFee fee item.
                        if (returnedVATAmountTotal > 0)
                        {
                            var feeItem = new PelbeRex.Wms.Core.FeeItem()
                            {
                                OrderId = customer_order.OrderId,
                                ItemId = first_orderitem_id,
                                FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.ExtendedServiceFee,
                                OrderAmount = returnedVATAmountTotal,
                                OrderCurrencyCode = customer_order.CustomerCurrencyCode
                            };
                            if (!returnfeelist.Contains(feeItem))
                                returnfeelist.Add(feeItem);
                        }

                        // The goods rows from the item loop are in this list as well, so the
                        // finance refund gets goods, freight, fees and tax together; rows with a
                        // zero amount, such as a zero return quantity, are dropped first.
                        var freetrucklist = returnfeelist.Where(p => p.OrderAmount > 0).ToList();
                        if (freetrucklist.Count() > 0)
                            returncalculator.CreateOrderItem2FinanceRefund(db, freetrucklist, orderNo);
                        #endregion
                        #endregion


                        #endregion



                    }
                }


            }

            return fee_truck_list;
        }
        #endregion

    }
}
