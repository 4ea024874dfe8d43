/*
 * Creates a return order from a set of purchase items and raises a matching refund with its
 * finance fee items, in two variants that share the same lookups and setup. Each method loads the
 * purchase order by number and then the customer order it points to. It adds a new ReturnOrder to
 * the context and adds one return item per purchase item through the shared ReturnOrderCreator. It
 * then calls CreateRefundAudit and hands the collected FeeItem list, with the refund number that
 * call returned, to FreightReturnCalculator.CreateOrderItem2FinanceRefund. The first variant
 * refunds a single lump sum given by the caller; the second prices the refund from the customer
 * order items, recalculated freight and, for Thailand orders, a prorated VAT share.
 */
using System;
using System.Linq;
using Mellatec.Api;
using System.Collections.Generic;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Core;
using Mellatec.Api.Domain;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService: IReturnService
    {
        /// <summary>
        /// Shared by both methods to add return items and, in the second method, to check return
        /// quantities first; one instance lives as long as this service instance.
        /// </summary>
        private ReturnOrderCreator _returnOrderCreator = new ReturnOrderCreator();

        /// <summary>
        /// 采购差异创建新退货单
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchase_item_list"></param>
        /// <param name="shouldPayment"></param>
        /// <param name="purchase_order_no"></param>
        /// <param name="return_order_type"></param>
        /// <returns></returns>
        /// <exception cref="MellatecException"></exception>
        /// <exception cref="System.Exception"></exception>
        public Mellatec.Data.SqlClient.ReturnOrder CreateReturnOrderWhileByReturnDiff(Mellatec.Data.SqlClient.ErpEntities db, List<PurchaseOrderItem> purchase_item_list, decimal shouldPayment, string purchase_order_no, Mellatec.Api.Enums.ReturnOrderTypes return_order_type)
        {
            // An empty list is rejected before any lookup or insert, so no return order is ever
            // created without items.
            if (purchase_item_list.Count() < 1)
            {
                throw new Mellatec.MellatecException(300, 81, 1, MellatecContext.Current.User.Language);
            }
            // Matched by number with FirstOrDefault; a missing purchase order or a missing
            // customer order ends the call with an exception before anything is added to the
            // context.
            var purchase_order = db.PurchaseOrders.Include("MallAgentAccount")
                .FirstOrDefault(p => p.PurchaseOrderNo == purchase_order_no);
            if (purchase_order == null)
            {
                throw new Exception("未找到采购单信息");
            }
            var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
            if (customer_order == null)
            {
                throw new Exception("未找到订单信息");
            }
            List<FeeItem> feeItems = new List<FeeItem>();
            // Takes the CustomerOrderItemId of the first purchase item that supplies a value, and
            // becomes the ItemId of the refund fee item.
            long? shopid = null;
            // The return order gets a random id, a sequence-generated number, empty receiver
            // fields and timestamps of UTC plus eight hours. The current user is recorded as
            // creator and modifier, the status is fixed to PendingReview with a pending audit, and
            // warehouse, website, customer and shop are copied from the two orders.
            var ro = new Mellatec.Data.SqlClient.ReturnOrder()
            {
                ReturnOrderId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber(),
                ReturnOrderNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", Mellatec.Data.SqlClient.DB.DataBase.Erp),
                ReceiverName = string.Empty,
                ReceiverAddress = string.Empty,
                ReceiverMobile = string.Empty,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                UniqueId = System.Guid.NewGuid(),
                ReturnOrderStatuId = (byte)Mellatec.Api.Enums.ReturnOrderStatus.PendingReview,
                ReturnOrderAuditId = (byte)Mellatec.Api.Enums.ReturnOrderAuditStatus.Pending,
                ReturnOrderTypeId = (byte)return_order_type,
                ExpressOrderId = null,
                DeletionStateCode = (byte)Mellatec.Api.DeletionStateCode.Normal,
                WarehouseId = purchase_order.WarehouseId,
                WebsiteId = customer_order.WebsiteId,
                CustomerCode = customer_order.CustomerCode,
                CustomerOrderNo = customer_order.OrderNo,
                PurchaseOrderNo = purchase_order.PurchaseOrderNo,
                ShopId = purchase_order.ShopId
            };
            db.ReturnOrders.AddObject(ro);
            foreach (var item in purchase_item_list)
            {
                if (!shopid.HasValue)
                {
                    shopid = item.CustomerOrderItemId;
                }
                // ro.ReturnOrderId is already set in memory, so each return item can reference it
                // before anything is saved. Unlike the second method, the return quantity goes in
                // the argument after the 0, the fixed value 5 stands where the item's
                // ReturnReasonId goes there, and no CheckPurchaseItemReturnQuantity call precedes
                // it.
                _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, ro.ReturnOrderId, purchase_order, item.PurchaseItemId, 0, item.ReturnQuantity, 5, item.Remark, true);
            }
            // One refund fee item covers the whole amount. shouldPayment is kept as CnPrice, and
            // Price and OrderAmount are shouldPayment times the customer order's ExchangeRate
            // passed through UnitPrice for the customer currency, e.g. 100 at rate 4.5 gives 450
            // before UnitPrice. ExchangeRate must have a value, because .Value on an empty
            // nullable throws InvalidOperationException.
            FeeItem feeItem = new FeeItem
            {
                OrderId = customer_order.OrderId,
                ItemId = shopid,
                PurchaseOrderId = purchase_order.PurchaseOrderId,
                PurchaseItemId= null,
                ShopId = purchase_order.ShopId,
                FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Refund,
                Quantity = 0,
                Price = Mellatec.Api.AmountCurrencyConvert.UnitPrice(shouldPayment* customer_order.ExchangeRate.Value, customer_order.CustomerCurrencyCode),
                CnPrice = shouldPayment,
                OrderAmount = Mellatec.Api.AmountCurrencyConvert.UnitPrice(shouldPayment * customer_order.ExchangeRate.Value, customer_order.CustomerCurrencyCode),
                PurchaseAmount = 0m,
                OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                PurchaseCurrencyCode = "RMB"
            };
            if (!feeItems.Contains(feeItem))
            {
                feeItems.Add(feeItem);
            }
            var freightReturn = new FreightReturnCalculator();
            // The amounts set on this freight object are all zero, so the converted shouldPayment
            // is the money value the refund audit receives; the currency codes come from the
            // customer order and the purchase order's Cn2CnFreightCurrency.
            var freight = new Mellatec.Api.Domain.Freight();
            freight.AbroadFreightAmount = 0m;
            freight.AbroadFreightCurrencyCode = customer_order.CustomerCurrencyCode;
            freight.CN2CNFreightAmount = 0m;
            freight.CN2CNFreightCurrencyCode = purchase_order.Cn2CnFreightCurrency;
            freight.TransnationalFreightAmount = 0m;
            freight.PurchaseServiceFees = 0m;
            freight.TransnationalFreightCurrencyCode = customer_order.CustomerCurrencyCode;
            // The converted amount is passed twice, in the positions where the second method
            // passes should_income_sum and the total amount, with the customer currency code last;
            // the returned refund number ties the finance fee items created next to this refund.
            var refundOrderNo = CreateRefundAudit(
                db,
                purchase_order.WarehouseId,
                customer_order.WebsiteId,
                ro.ReturnOrderId,
                customer_order.CustomerId,
                customer_order.CustomerCode,
                customer_order.CustomerName,
                0m,
                0m,
                Mellatec.Api.AmountCurrencyConvert.UnitPrice(shouldPayment * customer_order.ExchangeRate.Value, customer_order.CustomerCurrencyCode),
                Mellatec.Api.AmountCurrencyConvert.UnitPrice(shouldPayment * customer_order.ExchangeRate.Value, customer_order.CustomerCurrencyCode),
                freight, Mellatec.Api.Enums.RefundIncomeStatus.OrderIsCanceled, Mellatec.Api.Enums.RefundPaymentStatus.WaitPayment, customer_order.OrderNo, purchase_order.PurchaseOrderNo, null, false, customer_order.CustomerCurrencyCode
                );
            freightReturn.CreateOrderItem2FinanceRefund(db, feeItems, refundOrderNo);
            return ro;
        }
        /// <summary>
        /// 入库后超采购发起单退款
        /// </summary>
        /// <param name="db"></param>
        /// <param name="purchase_item_list"></param>
        /// <param name="purchase_order_no"></param>
        /// <param name="return_order_statu"></param>
        /// <param name="return_order_type"></param>
        /// <param name="pay_mode_id">支付方式</param>
        /// <param name="freight_amount">国内运费</param>
        /// <returns></returns>
        /// <exception cref="MellatecException"></exception>
        /// <exception cref="System.Exception"></exception> 
        public Mellatec.Data.SqlClient.ReturnOrder CreateReturnOrderAfterPurchaseByNew(
            Mellatec.Data.SqlClient.ErpEntities db,
            List<PurchaseOrderItem> purchase_item_list,
            string purchase_order_no,
            decimal should_income,
            Mellatec.Api.Enums.ReturnOrderStatus return_order_statu,
            Mellatec.Api.Enums.ReturnOrderTypes return_order_type, 
            byte? pay_mode_id,
            decimal? freight_amount)
        {
            if (purchase_item_list.Count() < 1)
            {
                throw new Mellatec.MellatecException(300, 81, 1, MellatecContext.Current.User.Language);
            }
            // Same lookups as the first method: a missing purchase or customer order throws before
            // anything is added to the context.
            var purchase_order = db.PurchaseOrders.Include("MallAgentAccount")
                .FirstOrDefault(p => p.PurchaseOrderNo == purchase_order_no);
            if (purchase_order == null)
            {
                throw new Exception("未找到采购单信息");
            }
            var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
            if (customer_order == null)
            {
                throw new Exception("未找到订单信息");
            }
            List<FeeItem> feeItems = new List<FeeItem>();
            long? shopid = null;
            // Differs from the first method's return order only in taking its status from the
            // caller and carrying a fixed remark.
            var ro = new Mellatec.Data.SqlClient.ReturnOrder()
            {
                ReturnOrderId = Mellatec.Utilities.Helpers.RandomHelper.GetRandomNumber(),
                ReturnOrderNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", Mellatec.Data.SqlClient.DB.DataBase.Erp),
                ReceiverName = string.Empty,
                ReceiverAddress = string.Empty,
                ReceiverMobile = string.Empty,
                CreatedOn = DateTime.UtcNow.AddHours(8),
                CreatedById = MellatecContext.Current.User.UserId,
                CreatedByName = MellatecContext.Current.User.NativeName,
                ModifiedOn = DateTime.UtcNow.AddHours(8),
                ModifiedById = MellatecContext.Current.User.UserId,
                ModifiedByName = MellatecContext.Current.User.NativeName,
                UniqueId = System.Guid.NewGuid(),
                ReturnOrderStatuId = (byte)return_order_statu,
                ReturnOrderAuditId = (byte)Mellatec.Api.Enums.ReturnOrderAuditStatus.Pending,
                ReturnOrderTypeId = (byte)return_order_type,
                ExpressOrderId = null,
                DeletionStateCode = (byte)Mellatec.Api.DeletionStateCode.Normal,
                WarehouseId = purchase_order.WarehouseId,
                WebsiteId = customer_order.WebsiteId,
                CustomerCode = customer_order.CustomerCode,
                CustomerOrderNo = customer_order.OrderNo,
                PurchaseOrderNo = purchase_order.PurchaseOrderNo,
                ShopId = purchase_order.ShopId,
                Remark="采购发起退款"
            };
            db.ReturnOrders.AddObject(ro);
            decimal should_income_sum = 0;//原订单金额小计
            foreach (var item in purchase_item_list)
            {
                // Each item's return quantity is checked before its return item is added, so a
                // failing check throws while items earlier in the list are already in the context.
                _returnOrderCreator.CheckPurchaseItemReturnQuantity(db, item);
                _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, ro.ReturnOrderId, purchase_order, item.PurchaseItemId, item.ReturnQuantity, 0, item.ReturnReasonId, item.Remark, true);
                FeeItem thaiFeeitem = null;
                // Ocean-order purchase orders skip this block, so their items add nothing to
                // should_income_sum, set no shopid and produce no refund fee item; their refund
                // then rests on freight alone.
                if (purchase_order.PurchaseOrderSourceId != (int?)Mellatec.Api.Enums.PurchaseOrderSources.OceanOrder)
                {
                    // Reads the customer order item behind the purchase item; should_income_sum
                    // grows by its Price times the return quantity, e.g. price 30 and quantity 2
                    // add 60.
                    var customeritem = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == item.PurchaseItemId).CustomerOrderItem;
                    should_income_sum += customeritem.Price * item.ReturnQuantity;
                    if (!shopid.HasValue)
                    {
                        shopid = customeritem.ItemId;
                    }
                    // The fee item carries both sides of the refund: OrderAmount is Price times
                    // quantity, PurchaseAmount is PurchasePrice times quantity, and CnPrice falls
                    // back to the purchase price when the customer item has none.
                    thaiFeeitem = new FeeItem()
                    {
                        OrderId = customeritem.OrderId,
                        ItemId = customeritem.ItemId,
                        PurchaseOrderId = item.PurchaseOrderId,
                        PurchaseItemId = item.PurchaseItemId,
                        ShopId = customeritem.ShopId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Refund,
                        Quantity = item.ReturnQuantity,
                        Price = customeritem.Price,
                        CnPrice = customeritem.CnPrice == null ? item.PurchasePrice : customeritem.CnPrice.Value,
                        OrderAmount = customeritem.Price * item.ReturnQuantity,
                        PurchaseAmount = item.PurchasePrice * item.ReturnQuantity,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                        PurchaseCurrencyCode = "RMB"
                    };
                }
                // Duplicates are skipped through List.Contains, which compares with FeeItem's
                // equality.
                if (thaiFeeitem != null && !feeItems.Contains(thaiFeeitem))
                {
                    feeItems.Add(thaiFeeitem);
                }
            }
            var freightReturn = new FreightReturnCalculator();
            // Freight, service, insurance and VAT amounts are computed from the same purchase
            // items; the code below adjusts CN2CNFreightAmount and then totals these fields.
            var freight = freightReturn.Calculate2025(db, purchase_item_list);
            //如果余额支付 是没有支付运费部分
            decimal re_cn2cn = 0;
            // Only for balance payments with a given freight_amount is that amount taken off the
            // recalculated CN2CN freight. If it is larger, the overshoot comes off
            // should_income_sum at the exchange rate and the freight is clamped to 0: freight 10,
            // freight_amount 15 and rate 5 give freight 0 and subtract 25. With freight_amount 4
            // the freight becomes 6 and should_income_sum is unchanged.
            if (pay_mode_id == (int?)Mellatec.Api.Enums.ReturnFreightPayModes.Balance && freight_amount.HasValue)
            {
                freight.CN2CNFreightAmount -= freight_amount.Value;
                re_cn2cn = freight.CN2CNFreightAmount;
                if (freight.CN2CNFreightAmount < 0)
                {
                    re_cn2cn = Math.Abs(re_cn2cn);
                    freight.CN2CNFreightAmount = 0;
                    should_income_sum -= re_cn2cn * customer_order.ExchangeRate.Value;
                }
            }
            // The refund total is should_income_sum plus CN2CN freight converted at the exchange
            // rate, plus transnational, abroad, purchase service and insurance amounts added
            // unconverted, e.g. 60 + 6×5 + 10 + 0 + 0 + 0 = 100.
            decimal amount = should_income_sum + freight.CN2CNFreightAmount * customer_order.ExchangeRate.Value + freight.TransnationalFreightAmount + freight.AbroadFreightAmount + freight.PurchaseServiceFees + freight.InsuranceFees;
            decimal taiVat = 0;
            // Thailand orders with a positive VATAmount get a VAT share in proportion to amount
            // against the order total without VAT. With TotalAmount 1070 and VATAmount 70 the base
            // is 1000, so an amount of 200 adds 70 × 0.2 = 14 (after UnitPrice), for a total of
            // 214. TotalAmount must have a value.
            if (customer_order.WebsiteId == (int)Mellatec.Api.Enums.Websites.Thailand)
            {
                if (freight.VATAmount > 0)
                {
                    var tof = customer_order.TotalAmount.Value - freight.VATAmount;
                    taiVat = Mellatec.Api.AmountCurrencyConvert.UnitPrice(freight.VATAmount * (amount / tof), customer_order.CustomerCurrencyCode);
                    amount += taiVat;
                }
            }
            // Receives should_income_sum and the full amount separately, and uses
            // freight.AbroadFreightCurrencyCode as the currency rather than the customer currency
            // the first method passes.
            var refundOrderNo = CreateRefundAudit(
                db,
                purchase_order.WarehouseId,
                customer_order.WebsiteId,
                ro.ReturnOrderId,
                customer_order.CustomerId,
                customer_order.CustomerCode,
                customer_order.CustomerName,
                0,
                0,
                should_income_sum,
                amount,
                 freight,
                Mellatec.Api.Enums.RefundIncomeStatus.OrderIsCanceled, 
                Mellatec.Api.Enums.RefundPaymentStatus.WaitPayment, 
                customer_order.OrderNo, 
                purchase_order.PurchaseOrderNo, 
                null, 
                false, 
                freight.AbroadFreightCurrencyCode
                );
            //售价运费单独作为售后的费用项 退款币种已客户下单币种为主
            if (freight.CN2CNFreightAmount > 0)
            {
                // Among the fee items here only the CN2CN freight is converted: Price and
                // OrderAmount are the freight times the exchange rate, while CnPrice keeps the
                // unconverted value, with quantity 1.
                FeeItem fee = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    ShopId = purchase_order.ShopId,
                    ItemId = shopid,
                    Price = freight.CN2CNFreightAmount * customer_order.ExchangeRate.Value,
                    CnPrice = freight.CN2CNFreightAmount,
                    Quantity = 1,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.Freight,
                    OrderAmount = freight.CN2CNFreightAmount * customer_order.ExchangeRate.Value,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                if (!feeItems.Contains(fee))
                {
                    feeItems.Add(fee);
                }
            }
            //参与计算的费用这里需要添加
            if (freight.TransnationalFreightAmount > 0)
            {
                // Transnational, abroad, purchase service and insurance fees each become a fee
                // item only when positive, with the amount taken as it stands in the customer
                // currency; the insurance and VAT items carry no ShopId.
                FeeItem fee = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.TransnationalFreight,
                    ShopId = purchase_order.ShopId,
                    ItemId = shopid,
                    OrderAmount = freight.TransnationalFreightAmount,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                if (!feeItems.Contains(fee))
                {
                    feeItems.Add(fee);
                }
            }
            if (freight.AbroadFreightAmount > 0)
            {
                FeeItem fee = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    ShopId = purchase_order.ShopId,
                    ItemId = shopid,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.AbroadFreight,
                    OrderAmount = freight.AbroadFreightAmount,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                if (!feeItems.Contains(fee))
                {
                    feeItems.Add(fee);
                }
            }
            if (freight.PurchaseServiceFees > 0)
            {
                FeeItem fee = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    ShopId = purchase_order.ShopId,
                    ItemId = shopid,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.PurchaseService,
                    OrderAmount = freight.PurchaseServiceFees,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                if (!feeItems.Contains(fee))
                {
                    feeItems.Add(fee);
                }
            }
            if (freight.InsuranceFees > 0)
            {
                FeeItem fee = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.InsuranceFee,
                    ItemId = shopid,
                    OrderAmount = freight.InsuranceFees,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                if (!feeItems.Contains(fee))
                {
                    feeItems.Add(fee);
                }
            }
            // Added only when the Thailand VAT share above was computed and came out positive.
            if (taiVat > 0)
            {
                FeeItem fee = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    ItemId = shopid,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.TaiVat,
                    OrderAmount = taiVat,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                if (!feeItems.Contains(fee))
                {
                    feeItems.Add(fee);
                }
            }
            // Only items with a positive OrderAmount reach finance, and the call is skipped when
            // none remain, e.g. for an ocean order without freight, although the refund audit
            // above already exists.
            var fins = feeItems.Where(p => p.OrderAmount > 0).ToList();
            if (fins.Count() > 0)
            {
                freightReturn.CreateOrderItem2FinanceRefund(db, fins, refundOrderNo);
            }
            return ro;
        }
    }
}
