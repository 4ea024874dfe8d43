/*
 * Creates warehouse return orders and refund audits for purchase items that the seller has already
 * shipped, grouping the items by purchase order. For each purchase order, the main method loads
 * the source customer order or stocking order and adds a pre-approved return order and its items
 * through _returnOrderCreator. It also sums the selling and purchase amounts of the returned
 * quantities. For customer orders it then gets the freight breakdown from FreightReturnCalculator,
 * writes one refund audit through CreateRefundAudit, and sends the positive fee lines to
 * CreateOrderItem2FinanceRefund under that audit's serial number. Entities are only added to the
 * ErpEntities context passed in; nothing here saves it, so the caller commits.
 */
using Newtonsoft.Json;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using PelbeRex.Wms.Core;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services;
using FeeItem = PelbeRex.Wms.Core.FeeItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using ReturnAudit = Mellatec.Api.Enums.ReturnOrderAuditStatus;
using ReturnType = Mellatec.Api.Enums.ReturnOrderTypes;
using FeeItemType = Mellatec.Api.Enums.FeeItems;
using WebSite = Mellatec.Api.Enums.Websites;
using PurchaseOrderSource = Mellatec.Api.Enums.PurchaseOrderSources;
using ReturnFreightPayMode = Mellatec.Api.Enums.ReturnFreightPayModes;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService : IReturnService
    {

        /// <summary>
        /// Builds one return order per distinct purchase order in purchase_item_list, together with
        /// its return items. For orders that come from a customer order, it also builds a refund
        /// audit and the finance refund lines. The freight, receiver, express and amount arguments
        /// are copied onto every return order built in the call. should_income, when given,
        /// replaces the seller income computed from purchase prices.
        /// </summary>
        public List<FeeTruck> CreateReturnOrderAfterPurchseAndSellerSentGoods(ErpEntities db,
            List<PurchaseOrderItem> purchase_item_list,
            int warehouse_id,
            long? express_order_id,
            decimal? should_income,
            string receiver_name,
            string receiver_address,
            long? city_id,
            long? district_id,
            string mobile,
            byte? pay_mode_id,
            decimal? freight_amount,
            long? company_id,
            string express_no,
            long? purchase_order_id,
            long? account_id,
            decimal? negotiated_amount,
            decimal? should_amount,
            decimal cn2cn_freight_amount)
        {
            var fee_tucks = new List<FeeTruck>();
            // An empty item list is rejected with message 1 of module 300 before anything is added
            // to the context.
            if (purchase_item_list.Count() < 1)
            {
                throw new MellatecException(300, MessageModule.Wms, 1, MellatecContext.Current.User.Language);
            }

            // Items are grouped by their own PurchaseOrderId, so a mixed list produces several
            // return orders and several refund audits in one call.
            var purchase_order_id_list = purchase_item_list.Select(a => a.PurchaseOrderId).Distinct().ToList();
            foreach (var purchaseOrderId in purchase_order_id_list)
            {
                var fee_item_list = new List<FeeItem>();
                // Include loads MallAgentAccount in the same query, so the account name can be
                // read below without a second round trip.
                var purchase_order = db.PurchaseOrders.Include("MallAgentAccount").FirstOrDefault(p => p.PurchaseOrderId == purchaseOrderId);
                var purchase_order_no = purchase_order.PurchaseOrderNo;

                var purchase_item_list1 = purchase_item_list.Where(p => p.PurchaseOrderId == purchaseOrderId).ToList();

                if (purchase_item_list1.Count() >= 1)
                {
                    var agent_account_name = purchase_order.MallAgentAccount.AccountName;
                    var website_id = 0;
                    var customerOrderNo = string.Empty;
                    var customer_code = string.Empty;
                    decimal? usageRate = null;
                    string currencycode = null;
                    // Stocking-order purchases read their site, number and currency from
                    // ApplyForStockingOrders and leave usageRate null. Every other source reads
                    // them from the customer order, including its exchange rate, which the refund
                    // block later uses to convert RMB amounts.
                    if (purchase_order.PurchaseOrderSourceId != (byte)PurchaseOrderSource.ApplyForStockingOrder)
                    {
                        var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                        website_id = customerOrder.WebsiteId;
                        customerOrderNo = customerOrder.OrderNo;
                        customer_code = customerOrder.CustomerCode;
                        usageRate = customerOrder.ExchangeRate;
                        currencycode = customerOrder.CustomerCurrencyCode;
                    }
                    else
                    {
                        var applyForStockingOrder = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                        website_id = applyForStockingOrder.WebSiteID;
                        customerOrderNo = applyForStockingOrder.OrderNo;
                        // Stocking orders have no customer, so a fixed label string is stored as
                        // the customer code.
                        customer_code = "备货单";
                        currencycode = applyForStockingOrder.CurrencyCode;
                    }
                    // The return order is created already at status Created, audit ReviewPass and
                    // type WarehouseReturns, so no separate review step is needed. Its id is a
                    // random number, its number comes from the ReturnOrderNoRTG sequence, and the
                    // timestamps are UTC shifted by eight hours.
                    var return_order = new ReturnOrder
                    {
                        ReturnOrderId = RandomHelper.GetRandomNumber(),
                        ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNoRTG", DB.DataBase.Erp),
                        CreatedOn = DateTime.UtcNow.AddHours(8),
                        CreatedById = MellatecContext.Current.User.UserId,
                        CreatedByName = MellatecContext.Current.User.NativeName,
                        ModifiedOn = DateTime.UtcNow.AddHours(8),
                        ModifiedById = MellatecContext.Current.User.UserId,
                        ModifiedByName = MellatecContext.Current.User.NativeName,
                        UniqueId = Guid.NewGuid(),
                        ReturnExpressCompanyId = company_id,
                        ReturnExpressNo = express_no,
                        ReceiverName = receiver_name,
                        ReceiverAddress = receiver_address,
                        ReceiverCityId = city_id,
                        ReceiverDistrict = district_id,
                        ReceiverMobile = mobile,
                        ExpressOrderId = express_order_id,
                        ReturnFreightPayModeId = pay_mode_id,
                        PurchaseOrderId = purchase_order_id,
                        FreightAmount = freight_amount.HasValue ? freight_amount.Value : 0, //邮费
                        ReturnOrderStatuId = (byte)ReturnOrderStatus.Created, //退货
                        ReturnOrderAuditId = (byte)ReturnAudit.ReviewPass, //审核通过
                        ReturnOrderTypeId = (byte)ReturnType.WarehouseReturns,  //仓内退货
                        NegotiatedAmount = negotiated_amount, //协商退款金额
                        ShouldRefundAmount = should_amount,  //应退总金额
                        WebsiteId = website_id,
                        WarehouseId = warehouse_id,
                        DeletionStateCode = 0,
                        CustomerCode = customer_code,
                        CustomerOrderNo = customerOrderNo,
                        PurchaseOrderNo = purchase_order_no,
                        ShopId = purchase_order.ShopId
                    };
                    // AddObject only attaches the row to the context; it is written when the
                    // caller saves the context.
                    db.ReturnOrders.AddObject(return_order);

                    // sell_total_amount sums customer prices in the customer order's currency.
                    // sell_second_freight_amount sums purchase prices in RMB and becomes the
                    // refund audit's ShouldIncome.
                    decimal sell_total_amount = 0, sell_second_freight_amount = 0;
                    // Holds the first customer item's id, which is reused on every order-level fee
                    // line built below.
                    long? itemId = null;

                    foreach (var item in purchase_item_list1)
                    {
                        // Each item must return at least one unit; otherwise message 3 is thrown.
                        // Items processed before the failing one stay added to the context.
                        if (item.ReturnQuantity < 1)
                        {
                            throw new MellatecException(300, MessageModule.Wms, 3, MellatecContext.Current.User.Language);
                        }

                        // The quantity check runs before the return item is added, so an
                        // over-return throws before that item is recorded.
                        _returnOrderCreator.CheckPurchaseItemReturnQuantity(db, item);
                        _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, return_order.ReturnOrderId, purchase_order, item.PurchaseItemId, item.ReturnQuantity, 0, item.ReturnReasonId, item.Remark, true);
                     
                        // A positive RefundQuantity overrides ReturnQuantity in the money sums
                        // only. For example, ReturnQuantity 3 and RefundQuantity 2 give count 2
                        // here, while the goods fee line below still uses 3.
                        var count = item.ReturnQuantity;
                        if (item.RefundQuantity > 0)
                        {
                            count = item.RefundQuantity;
                        }
                        // Without should_income, seller income is count times purchase price; for
                        // example, 2 units at 15.5 add 31.
                        if (!should_income.HasValue)
                        {
                            sell_second_freight_amount += count * item.PurchasePrice;
                        }
                        if (purchase_order.PurchaseOrderSourceId != (byte)PurchaseOrderSource.ApplyForStockingOrder)
                        {
                            // Reaches the customer order item through the purchase item's
                            // CustomerOrderItem navigation to get the selling price and ids.
                            var customer_purchase_item = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == item.PurchaseItemId).CustomerOrderItem;
                            sell_total_amount += customer_purchase_item.Price * count;

                            if (!itemId.HasValue)
                            {
                                itemId = customer_purchase_item.ItemId;
                            }
                            #region feeitem
                            // Goods fee line for this item: OrderAmount is selling price times
                            // ReturnQuantity and PurchaseAmount is purchase price times
                            // ReturnQuantity. CnPrice falls back to the purchase price when the
                            // customer item has none.
                            var fee = new FeeItem
                            {
                                OrderId = customer_purchase_item.OrderId,
                                ItemId = customer_purchase_item.ItemId,
                                PurchaseOrderId = item.PurchaseOrderId,
                                PurchaseItemId = item.PurchaseItemId,
                                ShopId = customer_purchase_item.ShopId,
                                FeeItemId = (byte)FeeItemType.GoodsPrice,
                                Quantity = item.ReturnQuantity,
                                Price = customer_purchase_item.Price,
                                CnPrice = customer_purchase_item.CnPrice.HasValue ? customer_purchase_item.CnPrice.Value : item.PurchasePrice,
                                OrderAmount = customer_purchase_item.Price * item.ReturnQuantity,
                                PurchaseAmount = item.PurchasePrice * item.ReturnQuantity,
                                OrderCurrencyCode = currencycode,
                                PurchaseCurrencyCode = "RMB",
                            };
                            // Contains relies on FeeItem's equality, so a line equal to one
                            // already in the list is not added twice.
                            if (!fee_item_list.Contains(fee))
                            {
                                fee_item_list.Add(fee);
                            }
                            #endregion
                        }
                    }

                    #region 回国邮费
                    // The seller's domestic freight becomes a ChineseFreight line carrying only
                    // RMB purchase values. No OrderAmount is set on it.
                    if (cn2cn_freight_amount > decimal.Zero)
                    {
                        var fee = new FeeItem
                        {
                            PurchaseOrderId = purchase_order.PurchaseOrderId,
                            ShopId = purchase_order.ShopId,
                            Quantity = 1,
                            CnPrice = cn2cn_freight_amount,
                            FeeItemId = (byte)FeeItemType.ChineseFreight,
                            PurchaseAmount = cn2cn_freight_amount,
                            PurchaseCurrencyCode = "RMB",                       
                        };
                        if (!fee_item_list.Contains(fee))
                        {
                            fee_item_list.Add(fee);
                        }
                    }
                    #endregion

                    if (purchase_order.PurchaseOrderSourceId != (byte)PurchaseOrderSource.ApplyForStockingOrder)
                    {
                        // The customer order is read again so that its exchange rate can be
                        // checked before any RMB amount is converted with usageRate.
                        var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                        // usageRate came from this same order's ExchangeRate, so this check is
                        // what keeps the usageRate.Value reads below from failing.
                        if (!customer_order.ExchangeRate.HasValue)
                        {
                            throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
                        }
                       
                        // The return order was created with ReviewPass just above, so this branch
                        // runs for every purchase order that does not come from stocking.
                        if (return_order.ReturnOrderAuditId == (byte)ReturnAudit.ReviewPass)
                        {                                        
                            // A supplied should_income replaces the summed purchase amount. A
                            // supplied zero is rejected with message 2, so a zero income never
                            // reaches the refund audit.
                            if (should_income.HasValue)
                            {
                                if (should_income.Value == decimal.Zero)
                                {
                                    throw new MellatecException(300, MessageModule.Wms, 2, MellatecContext.Current.User.Language);
                                }
                                else
                                {
                                    sell_second_freight_amount = should_income.Value;
                                }
                            }

                            RefundIncomeStatus refund_status = RefundIncomeStatus.OtherRefund; //直接退款
                            var calculator = new FreightReturnCalculator();
                            // Calculate2025 returns the freight, fee and VAT breakdown for only
                            // this purchase order's items. That breakdown feeds both the refund
                            // totals and the fee lines.
                            var freight_amount1 = calculator.Calculate2025(db, purchase_item_list1);
                            decimal return_cn2cn_amount = 0;
                            // When the customer paid the return freight in cash, that amount is
                            // taken off the refundable domestic freight. If the freight exceeds
                            // it, the excess is taken from the goods value converted at usageRate.
                            // Example: CN2CN 10 and cash 25 give -15, so CN2CN becomes 0,
                            // return_cn2cn_amount is 15, and with rate 0.2 sell_total_amount drops
                            // by 3.
                            if (pay_mode_id == (byte)ReturnFreightPayMode.Cash && freight_amount.HasValue)
                            {
                                freight_amount1.CN2CNFreightAmount -= freight_amount.Value;
                                // When the subtraction stays positive, for example 30 - 25 = 5,
                                // the remaining 5 is both kept as CN2CN freight and carried in
                                // return_cn2cn_amount, which the goods-line reduction further down
                                // then applies.
                                return_cn2cn_amount = freight_amount1.CN2CNFreightAmount;
                                if (freight_amount1.CN2CNFreightAmount < 0)
                                {
                                    return_cn2cn_amount = Math.Abs(return_cn2cn_amount);
                                    freight_amount1.CN2CNFreightAmount = 0;
                                    sell_total_amount -= return_cn2cn_amount * usageRate.Value;
                                }
                            }
                            // The refund total is the goods value plus the domestic freight
                            // converted by usageRate. The transnational, abroad, purchase-service
                            // and insurance amounts are added as returned by the calculator,
                            // without conversion.
                            decimal other_total_amount = sell_total_amount + (freight_amount1.CN2CNFreightAmount * usageRate.Value) + freight_amount1.TransnationalFreightAmount + freight_amount1.AbroadFreightAmount + freight_amount1.PurchaseServiceFees + freight_amount1.InsuranceFees;
                            //增值税
                            decimal vat_amount = 0;
                            string refund_aduit_no;
                            // For the DH site only, a VAT share is added in proportion to the
                            // refund. With TotalAmount 110 and VAT 10, total is 100, so a refund
                            // of 50 adds 10 × 0.5 = 5 (after AmountCurrencyConvert.UnitPrice for
                            // the customer currency), giving 55.
                            if (customer_order.WebsiteId == (int)WebSite.DH && freight_amount1.VATAmount > 0)
                            {
                                var total = customer_order.TotalAmount.Value - freight_amount1.VATAmount;
                                vat_amount = AmountCurrencyConvert.UnitPrice(freight_amount1.VATAmount * (other_total_amount / total), customer_order.CustomerCurrencyCode);
                                other_total_amount += vat_amount;
                            }
                            // The audit gets seller income as ShouldIncome, the goods value as
                            // ShouldPayment and the full refund as ShouldTotalAmount. The abroad
                            // freight currency code is passed as the payment currency. The
                            // returned serial number links the finance refund lines below to this
                            // audit.
                            refund_aduit_no = CreateRefundAudit(db, customer_order.WarehouseId.Value, customer_order.WebsiteId, return_order.ReturnOrderId, customer_order.CustomerId, customer_order.CustomerCode, customer_order.CustomerName
                          , sell_second_freight_amount, cn2cn_freight_amount, sell_total_amount, other_total_amount, freight_amount1, refund_status, RefundPaymentStatus.WaitingForApply, customer_order.OrderNo, purchase_order_no, account_id, false,freight_amount1.AbroadFreightCurrencyCode);//退款类型 直接原路退               
                            // One fee line is made for each positive freight or fee component.
                            // Only the domestic freight line converts from RMB with usageRate and
                            // keeps CnPrice; the others carry just the calculator's amount as
                            // OrderAmount.
                            if (freight_amount1.CN2CNFreightAmount > 0)
                            {
                                var fee = new FeeItem
                                {
                                    OrderId = customer_order.OrderId,
                                    ShopId = purchase_order.ShopId,
                                    ItemId = itemId,                          
                                    Quantity = 1,
                                    Price = freight_amount1.CN2CNFreightAmount * usageRate.Value,
                                    CnPrice = freight_amount1.CN2CNFreightAmount,
                                    FeeItemId = (byte)FeeItemType.ChineseFreight,
                                    OrderAmount = freight_amount1.CN2CNFreightAmount * usageRate.Value,
                                    OrderCurrencyCode = customer_order.CustomerCurrencyCode,                                    
                                };
                                if (!fee_item_list.Contains(fee))
                                {
                                    fee_item_list.Add(fee);
                                }
                            }
                            if (freight_amount1.TransnationalFreightAmount > 0)
                            {

                                var fee = new FeeItem
                                {
                                    OrderId = customer_order.OrderId,
                                    ShopId = purchase_order.ShopId,
                                    ItemId = itemId,                                   
                                    FeeItemId = (byte)FeeItemType.TransnationalFreight,
                                    OrderAmount = freight_amount1.TransnationalFreightAmount,
                                    OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                                };
                                if (!fee_item_list.Contains(fee))
                                {
                                    fee_item_list.Add(fee);
                                }
                            }
                            if (freight_amount1.AbroadFreightAmount > 0)
                            {                               
                                var fee = new FeeItem
                                {
                                    OrderId = customer_order.OrderId,
                                    ShopId = purchase_order.ShopId,
                                    ItemId = itemId,                                 
                                    FeeItemId = (byte)FeeItemType.ReviewPackage,
                                    OrderAmount = freight_amount1.AbroadFreightAmount,
                                    OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                                };
                                if (!fee_item_list.Contains(fee))
                                {
                                    fee_item_list.Add(fee);
                                }
                            }
                            if (freight_amount1.PurchaseServiceFees > 0)
                            {
                                var fee = new FeeItem
                                {
                                    OrderId = customer_order.OrderId,
                                    ShopId = purchase_order.ShopId,
                                    ItemId = itemId,                                  
                                    FeeItemId = (byte)FeeItemType.PurchaseFee,
                                    OrderAmount = freight_amount1.PurchaseServiceFees,
                                    OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                                };
                                if (!fee_item_list.Contains(fee))
                                {
                                    fee_item_list.Add(fee);
                                }
                            }
                            // The insurance and VAT lines are built without a ShopId, unlike the
                            // other fee lines.
                            if (freight_amount1.InsuranceFees > 0)
                            {
                                var fee = new FeeItem
                                {
                                    OrderId = customer_order.OrderId,
                                    ItemId = itemId,                              
                                    FeeItemId = (byte)FeeItemType.InsuranceFees,
                                    OrderAmount = freight_amount1.InsuranceFees,
                                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                                };
                                if (!fee_item_list.Contains(fee))
                                {
                                    fee_item_list.Add(fee);
                                }
                            }
                            if (vat_amount > 0)
                            {
                                var fee = new FeeItem
                                {
                                    OrderId = customer_order.OrderId,
                                    ItemId = itemId,                                  
                                    FeeItemId = (byte)FeeItemType.TransactionTax,
                                    OrderAmount = vat_amount,
                                    OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                                };
                                if (!fee_item_list.Contains(fee))
                                {
                                    fee_item_list.Add(fee);
                                }
                            }
                            // Takes return_cn2cn_amount off the goods lines in list order. Lines
                            // smaller than the remainder are removed whole; a line equal to it is
                            // removed and the loop stops; a larger line is reduced and the loop
                            // stops. Example: remainder 40 with goods lines of 30 and 50 removes
                            // the first, leaving 10, then cuts the second to 40 and its
                            // OrderAmount by 10 × rate.
                            if (return_cn2cn_amount > 0)
                            {
                                for (int i = 0; i < fee_item_list.Count; i++)
                                {
                                    var p = fee_item_list[i];
                                    if (p.FeeItemId == (byte)FeeItemType.GoodsPrice)
                                    {
                                        if (return_cn2cn_amount - p.PurchaseAmount > 0)
                                        {
                                            return_cn2cn_amount -= p.PurchaseAmount;
                                            fee_item_list.Remove(p);
                                            // Removing shifts the next element into index i, so
                                            // stepping back keeps it from being skipped.
                                            i--;
                                        }
                                        else if (return_cn2cn_amount - p.PurchaseAmount == 0)
                                        {
                                            fee_item_list.Remove(p);
                                            break;
                                        }
                                        else
                                        {
                                            // After the reduction, Price and CnPrice are set to
                                            // the new totals rather than to per-unit prices.
                                            p.PurchaseAmount = p.PurchaseAmount - return_cn2cn_amount;
                                            p.CnPrice = p.PurchaseAmount;
                                            p.OrderAmount = p.OrderAmount - (return_cn2cn_amount * usageRate.Value);
                                            p.Price = p.OrderAmount;
                                            break;
                                        }
                                    }
                                }
                            }
                            // Only lines with a positive OrderAmount go to finance, and the call
                            // is skipped when none remain.
                            var fee_item_list1 = fee_item_list.Where(p => p.OrderAmount > decimal.Zero).ToList();
                            if (fee_item_list1.Count() > 0)
                            {
                                calculator.CreateOrderItem2FinanceRefund(db, fee_item_list1, refund_aduit_no);
                            }
                        }
                    }
                }
            }
            return fee_tucks;
        }

        /// <summary>
        /// Sets a return order's status and stamps the modifier fields. An unknown id changes
        /// nothing, and the status itself is left alone when its stored id equals the ReviewPass
        /// value. The change is only tracked in the context until the caller saves.
        /// </summary>
        public void UpDateReturnOrderStatus(ErpEntities db, long return_order_id, ReturnOrderStatus return_order_statu)
        {
            var return_order = db.ReturnOrders.FirstOrDefault(p => p.ReturnOrderId == return_order_id);
            if (return_order != null)
            {
                if (return_order.ReturnOrderStatuId != (byte)ReturnAudit.ReviewPass)
                {
                    return_order.ReturnOrderStatuId = (byte)return_order_statu;
                }
                return_order.ModifiedOn = DateTime.UtcNow.AddHours(8);
                return_order.ModifiedById = MellatecContext.Current.User.UserId;
                return_order.ModifiedByName = MellatecContext.Current.User.NativeName;
            }
        }
        /// <summary>
        /// Adds a refund audit that always carries the given return order id and returns nothing.
        /// Income and seller domestic freight are recorded in RMB, payment in the given customer
        /// currency, and a null seller freight is stored as 0. The freight amounts and currencies
        /// are copied from the Freight breakdown.
        /// </summary>
        public void AddRefundAudits(ErpEntities db,
          int warehouse_id, int website_id, long return_order_id, long customer_id, string customer_code, string customer_name
          , decimal should_income, decimal? cn_2_cn_freight_amount, decimal should_payment, decimal should_total_amount, Freight freight, RefundIncomeStatus refund_income_statu, RefundPaymentStatus refund_payment_statu, string customer_order_no, string purchase_order_no, long? account_id,
            bool is_created_by_customer,string customer_currency_code)
        {
            var refund_aduits = new RefundAduit
            {
                ReturnOrderId = return_order_id,
                RefundSerialNo = DB.GetSequenceNo<string>("RefundAduit", "RefundSerialNo", DB.DataBase.Erp),
                WarehouseId = warehouse_id,
                WebsiteId = website_id,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                CustomerOrderNo = customer_order_no,
                PurchaseOrderNo = purchase_order_no,
                RefundAccountId = account_id,
                ShouldIncome = should_income,
                IncomeCurrencyCode = "RMB",
                RefundIncomeStatuId = (byte)refund_income_statu,
                ShouldPayment = should_payment,
                ShouldTotalAmount = should_total_amount,
                PaymentCurrencyCode = customer_currency_code,
                RefundPaymentStatuId = (byte)refund_payment_statu,
                SellerCN2CNFreightAmount = cn_2_cn_freight_amount.HasValue ? cn_2_cn_freight_amount.Value : 0,
                SellerCN2CNFreightCurrencyCode = "RMB",
                CN2CNFreightAmount = freight.CN2CNFreightAmount,
                CN2CNFreightCurrencyCode = freight.CN2CNFreightCurrencyCode,
                TransnationalFreightAmount = freight.TransnationalFreightAmount,
                TransnationalFreightCurrencyCode = freight.TransnationalFreightCurrencyCode,
                AbroadFreightAmount = freight.AbroadFreightAmount,
                AbroadFreightCurrencyCode = freight.AbroadFreightCurrencyCode,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                UniqueId = Guid.NewGuid(),
                IsCreatedByCustomer = is_created_by_customer,
                PurchaseServiceFees = freight.PurchaseServiceFees
            };
            db.RefundAduits.AddObject(refund_aduits);
        }
        /// <summary>
        /// Builds the same refund audit as AddRefundAudits, but with optional trailing parameters.
        /// It links a return order only when one is given and returns the new serial number so that
        /// callers can attach finance refund lines to it.
        /// </summary>
        public string CreateRefundAudit(ErpEntities db,
         int warehouse_id, int website_id, long return_order_id, long customer_id, string customer_code, string customer_name
         , decimal should_income, decimal? cn_2_cn_freight_amount, decimal should_payment, decimal should_total_amount, Freight freight, RefundIncomeStatus refund_income_statu, RefundPaymentStatus refund_payment_statu, string customer_order_no, string purchase_order_no = null, long? account_id = null,
            bool is_created_by_customer = false, string customer_currency_code = null)
        {
            // The serial number is drawn from the RefundSerialNo sequence when the object is
            // built, so it is known before the context is saved.
            var refund_aduits = new RefundAduit
            {
                RefundSerialNo = DB.GetSequenceNo<string>("RefundAduit", "RefundSerialNo", DB.DataBase.Erp),
                WarehouseId = warehouse_id,
                WebsiteId = website_id,
                CustomerId = customer_id,
                CustomerCode = customer_code,
                CustomerName = customer_name,
                CustomerOrderNo = customer_order_no,
                PurchaseOrderNo = purchase_order_no,
                RefundAccountId = account_id,
                ShouldIncome = should_income,
                IncomeCurrencyCode = "RMB",
                RefundIncomeStatuId = (byte)refund_income_statu,
                ShouldPayment = should_payment,
                ShouldTotalAmount = should_total_amount,
                PaymentCurrencyCode = customer_currency_code,
                RefundPaymentStatuId = (byte)refund_payment_statu,
                SellerCN2CNFreightAmount = cn_2_cn_freight_amount.HasValue ? cn_2_cn_freight_amount.Value : 0,
                SellerCN2CNFreightCurrencyCode = "RMB",
                CN2CNFreightAmount = freight.CN2CNFreightAmount,
                CN2CNFreightCurrencyCode = freight.CN2CNFreightCurrencyCode,
                TransnationalFreightAmount = freight.TransnationalFreightAmount,
                TransnationalFreightCurrencyCode = freight.TransnationalFreightCurrencyCode,
                AbroadFreightAmount = freight.AbroadFreightAmount,
                AbroadFreightCurrencyCode = freight.AbroadFreightCurrencyCode,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                UniqueId = Guid.NewGuid(),
                IsCreatedByCustomer = is_created_by_customer,
                PurchaseServiceFees = freight.PurchaseServiceFees
            };
            // A zero id means the audit has no return order, and ReturnOrderId keeps its default.
            if ( return_order_id != 0 )
            {
                refund_aduits.ReturnOrderId = return_order_id;
            }
            db.RefundAduits.AddObject(refund_aduits);
            return refund_aduits.RefundSerialNo;
        }
    }
}
