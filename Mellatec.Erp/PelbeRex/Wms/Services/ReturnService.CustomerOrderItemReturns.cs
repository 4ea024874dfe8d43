/*
 * Creates return orders and their finance refund records for items of a customer order.
 * CreateReturnOrderAfterCustomerReceived splits the items by shop and calls
 * CreateReturnOrderWhilePurchase once per shop. That method stages a return order and its item
 * rows on the given ErpEntities context. When the audit status is Pending, it also computes
 * freight through FreightReturnCalculator, creates a refund audit with CreateRefundAudit and posts
 * fee lines tied to that audit's serial number. Every entity is only added to the context passed
 * in, so nothing is stored until the caller saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Enums;
using Mellatec.Server.Services;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using Mellatec.Utilities.Helpers;
using PelbeRex.Wms.Core;
using FeeItem = PelbeRex.Wms.Core.FeeItem;
using FeeItems = Mellatec.Api.Enums.FeeItems;
using CodePrefix = Mellatec.ExceptionType;
using ModuleFlag = Mellatec.Api.MessageModule;
using EntityConnections = Mellatec.Data.SqlClient.DB.DataBase;
using DeletionState = Mellatec.Api.DeletionStateCode;
using OrderSources = Mellatec.Api.Enums.CustomerOrderSources;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 退换货接口
    /// </summary>
    public partial class ReturnService : Mellatec.Server.Services.Contracts.IReturnService
    {
        /// <summary>
        /// 创建财务的应退audit
        /// </summary>
        public string CreateRefundAudit(ErpEntities db, int warehouse_id, int website_id, long return_order_id, long customer_id, string customer_code, string customer_name, decimal should_income,
            decimal? cn_2_cn_freight_amount,
            decimal should_payment,
            decimal should_total_amount,
            Freight freight,
            RefundIncomeStatus refund_income_statu, RefundPaymentStatus refund_payment_statu, string customer_order_no, string purchase_order_no, long? account_id, bool is_created_by_customer, string customer_currency_code, string remark)
        {
            // Builds the refund audit from the arguments and the current user. Income and the
            // seller's domestic freight are fixed to RMB, while the payment currency is the
            // customer currency passed in. Freight amounts and their currencies are copied from
            // the Freight result, and a null cn_2_cn_freight_amount is stored as 0. Created and
            // modified times are UTC shifted by eight hours.
            RefundAduit refundAduit = new RefundAduit
            {
                RefundSerialNo = DB.GetSequenceNo<string>("RefundAduit", "RefundSerialNo", EntityConnections.FinanceDataBase),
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
                Remark = remark,
                PurchaseServiceFees = freight.PurchaseServiceFees
            };
            // A return_order_id of 0 means the refund has no return order, so ReturnOrderId is
            // then left at its default instead of being set to 0.
            if (return_order_id != 0)
            {
                refundAduit.ReturnOrderId = return_order_id;
            }
            // The row is only staged on db, but the serial number is already assigned, so callers
            // can link fee lines to it before saving.
            db.RefundAduits.AddObject(refundAduit);
            return refundAduit.RefundSerialNo;
        }

        /// <summary>
        /// 创建退款数据
        /// </summary>
        public Mellatec.Api.Domain.ReturnOrder CreateReturnOrderAfterCustomerReceived(ErpEntities db, Mellatec.Data.SqlClient.CustomerOrder customer_order, List<Mellatec.Api.Domain.CustomerOrderItem> customer_order_item_list, ReturnOrderStatus return_order_statu, ReturnOrderAuditStatus return_order_audit_statu, ReturnOrderTypes return_order_type)
        {
            // An empty item list is rejected with InvalidParameters before any return order is
            // staged.
            if (customer_order_item_list.Count() < 1)
            {
                throw new MellatecException(
                        (int)CodePrefix.BusinessError,
                        ModuleFlag.ReturnService,
                        (int)CustomErrorCode.InvalidParameters,
                        MellatecContext.Current.User.Language);
            }

            Mellatec.Api.Domain.ReturnOrder returnOrder = new Mellatec.Api.Domain.ReturnOrder();
            // Each distinct ShopId gets its own return order, because
            // CreateReturnOrderWhilePurchase refuses lists that span shops. ShopId.Value throws if
            // an item has no shop.
            customer_order_item_list.Select(a => a.ShopId.Value).Distinct().ToList().ForEach((x) =>
            {
                var _Items = customer_order_item_list.Where(o => o.ShopId == x).ToList();
                // returnOrder is overwritten on every pass. With items from shops 5 and 9, two
                // return orders are staged, and only the one for whichever shop comes last in
                // Distinct order is returned.
                returnOrder = CreateReturnOrderWhilePurchase(db, customer_order, _Items, return_order_statu, return_order_audit_statu, return_order_type);
            });

            return returnOrder;
        }

        /// <summary>
        /// Stages one return order for items that all belong to one shop, then adds one return
        /// order item per list entry. It adds the refund audit and the finance fee lines only when
        /// the audit status is Pending. It returns a lightweight result holding just UniqueId and
        /// ReturnOrderNo.
        /// </summary>
        public Mellatec.Api.Domain.ReturnOrder CreateReturnOrderWhilePurchase(ErpEntities db, Mellatec.Data.SqlClient.CustomerOrder customer_order, List<Mellatec.Api.Domain.CustomerOrderItem> customer_order_item_list, ReturnOrderStatus return_order_statu, ReturnOrderAuditStatus return_order_audit_statu, ReturnOrderTypes return_order_type)
        {
            List<FeeItem> fee_items = new List<FeeItem>();

            if (customer_order_item_list.Count() < 1)
            {
                throw new MellatecException(
                        (int)CodePrefix.BusinessError,
                        ModuleFlag.ReturnService,
                        (int)CustomErrorCode.InvalidParameters,
                        MellatecContext.Current.User.Language);
            }

            // Items must share a single ShopId, because the return order and every fee line carry
            // that one shopid.
            if (customer_order_item_list.Select(a => a.ShopId.Value).Distinct().ToList().Count() > 1)
            {
                throw new MellatecException(
                    (int)CodePrefix.BusinessError,
                    ModuleFlag.ReturnService,
                    (int)CustomErrorCode.ReturnOrderForDifferentSE,
                    MellatecContext.Current.User.Language);
            }
            long shopid = customer_order_item_list.First().ShopId.Value;
            // Receiver details, warehouse, website and customer are copied from the customer
            // order, and an empty mobile number is stored as "0". WarehouseId.Value throws if the
            // order has no warehouse.
            Mellatec.Data.SqlClient.ReturnOrder returnOrder = new Mellatec.Data.SqlClient.ReturnOrder
            {
                ReturnOrderId = RandomHelper.GetRandomNumber(),
                ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", EntityConnections.ShopDataBase),
                ReceiverName = customer_order.ReceiverName,
                ReceiverAddress = customer_order.Address,
                ReceiverDistrict = customer_order.DistrictId,
                ReceiverMobile = !String.IsNullOrEmpty(customer_order.Mobile) ? customer_order.Mobile : "0",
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
                DeletionStateCode = (byte)DeletionState.NORMAL,
                WarehouseId = customer_order.WarehouseId.Value,
                WebsiteId = customer_order.WebsiteId,
                CustomerCode = customer_order.CustomerCode,
                CustomerOrderNo = customer_order.OrderNo,
                ShopId = shopid,
            };

            // The return order is added before the exchange rate is checked. If the check below
            // throws, the return order stays staged on db unless the caller discards the context.
            db.ReturnOrders.AddObject(returnOrder);
            decimal should_income = 0;

            decimal should_payment = 0;
            decimal exchange_rate = 0;
            // The exchange rate is needed to turn the CNY domestic freight into the customer
            // currency, both in the total and in the fee line further down.
            if (customer_order.ExchangeRate == null)
            {
                throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
            }
            exchange_rate = customer_order.ExchangeRate.Value;
            long? is_first = null;
            // Item refund lines use SellerSaleRefund, or SellerSaleRefund_FR when the order source
            // is EmipreOrder.
            byte use_fee_item_id = (byte)FeeItems.SellerSaleRefund;
            if (customer_order.CustomerOrderSourceId == (byte)OrderSources.EmipreOrder)
            {
                use_fee_item_id = (byte)FeeItems.SellerSaleRefund_FR;
            }
            var p = (from fd in db.OrderItem2FinanceDetails where fd.OrderId == customer_order.OrderId && fd.ShopId == shopid
                     && fd.Credit > 0 && fd.FeeItem == 2 select fd).FirstOrDefault();
            for (var i = 0; i < customer_order_item_list.Count; i++)
            {

                Mellatec.Api.Domain.CustomerOrderItem item = customer_order_item_list[i];
                // Any item with a ReturnQuantity below 1 aborts the whole call. Items processed
                // before it have already staged their return order items.
                if (item.ReturnQuantity < 1)
                {
                    throw new MellatecException(
                                (int)CodePrefix.BusinessError,
                                ModuleFlag.ReturnService,
                                (int)CustomErrorCode.InvalidQuantity,
                                MellatecContext.Current.User.Language);
                }
                // is_first keeps the first item's ItemId, so that order-level fee lines such as
                // freight, service, insurance and VAT can be attached to a concrete item.
                if (!is_first.HasValue)
                {
                    is_first = item.ItemId;
                }
                // The loop index i is passed along with the return order id, so each item row is
                // created with its position in the list.
                this._returnOrderCreator.AddReturnOrderItemForCustomerOrderItem(db, i, returnOrder.ReturnOrderId, customer_order, item.ItemId, item.ReturnQuantity, item.ReturnReasonId);

                // For example, items with 2 × 10 and 1 × 5 give should_income = 25, in the
                // customer order's price currency.
                should_income += item.ReturnQuantity * item.Price;
                decimal? cn_2_cn_freight_amount = null;
                FeeItem feeitem_1_13 = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    ItemId = item.ItemId,
                    ShopId = item.ShopId,
                    FeeItemId = use_fee_item_id,
                    Quantity = item.ReturnQuantity,
                    Price = item.Price,
                    CnPrice = item.CnPrice == null ? cn_2_cn_freight_amount : item.CnPrice,
                    OrderAmount = item.Price * item.ReturnQuantity,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                // A fee line equal to one already in fee_items is not added a second time.
                if (!fee_items.Contains(feeitem_1_13))
                {
                    fee_items.Add(feeitem_1_13);
                }
            }
            // Only a Pending audit status creates a refund audit and fee lines. For any other
            // status, only the return order and its items are staged.
            if (returnOrder.ReturnOrderAuditId == (byte)ReturnOrderAuditStatus.Pending)
            {
                should_payment = 0;
                var calculator = new FreightReturnCalculator();
                var freight = calculator.Calculate2025(db, customer_order, customer_order_item_list);
                // The CN2CN freight is in CNY and is converted with the exchange rate, while the
                // other parts are added as they are. With income 25, CN2CN 12 at rate 0.14 (1.68),
                // transnational 8, abroad 3, service 1 and insurance 0.5, the total is 39.18.
                var should_total_amount = should_income + (freight.CN2CNFreightAmount * exchange_rate) + freight.TransnationalFreightAmount + freight.AbroadFreightAmount + freight.PurchaseServiceFees + freight.InsuranceFees;
                decimal freight_amount_tax = 0;

                if (customer_order.WebsiteId == (int)Websites.INTL && freight.VATAmount > 0)
                {
                    // For INTL orders with VAT, the refund gets VAT in proportion to its share of
                    // the order's amount without VAT. With TotalAmount 120 and VAT 20, the base is
                    // 100, so the share is 39.18 / 100 and the VAT is 20 × 0.3918 = 7.836 before
                    // UnitPrice adjusts it to the customer currency. TotalAmount.Value throws if
                    // the total is null.
                    var orerder_total_amount_rmb = customer_order.TotalAmount.Value - freight.VATAmount;
                    freight_amount_tax = AmountCurrencyConvert.UnitPrice(freight.VATAmount * (should_total_amount / orerder_total_amount_rmb), customer_order.CustomerCurrencyCode); //法国公司的订单，计算一个相应的增值税
                    should_total_amount += freight_amount_tax;
                }

                //生成应付（退货）
                var refund2 = CreateRefundAudit(db, customer_order.WarehouseId.Value, customer_order.WebsiteId, returnOrder.ReturnOrderId, customer_order.CustomerId, customer_order.CustomerCode, customer_order.CustomerName, should_payment, null, should_income, should_total_amount,
                  freight,
                  RefundIncomeStatus.PutIntoReceiveSuccessed,
                  RefundPaymentStatus.Pending,
                  customer_order.OrderNo, null, null, false, freight.AbroadFreightCurrencyCode, null);

                // refund2 is the serial number from CreateRefundAudit, which receives the zero
                // should_payment as its should_income and the item total as its should_payment.
                // The refund's payment currency is the abroad freight currency. This domestic
                // freight line stores the CNY amount in CnPrice and the amount converted to the
                // customer currency in Price and OrderAmount.
                if (freight.CN2CNFreightAmount > 0)
                {
                    //采购国内运输费(卖家国内费用)
                    FeeItem fee = new FeeItem()
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopid,
                        ItemId = is_first,
                        Quantity = 1,
                        Price = freight.CN2CNFreightAmount * exchange_rate, //将CNY换算为会员币种价格
                        CnPrice = freight.CN2CNFreightAmount,
                        FeeItemId = (byte)FeeItems.MemberInternationalCNFreight,
                        OrderAmount = freight.CN2CNFreightAmount * exchange_rate,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    };
                    if (!fee_items.Contains(fee))
                    {
                        fee_items.Add(fee);
                    }
                }
                // Transnational, abroad and service fee lines carry only OrderAmount, taken
                // directly from the freight result and tagged with the customer currency. They
                // have no quantity or price.
                if (freight.TransnationalFreightAmount > 0)
                {
                    //国际运输费/跨境费
                    FeeItem fee = new FeeItem()
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopid,
                        ItemId = is_first,

                        FeeItemId = (byte)FeeItems.MemberInternationalFreight,
                        OrderAmount = freight.TransnationalFreightAmount,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    };


                    if (!fee_items.Contains(fee))
                    {
                        fee_items.Add(fee);
                    }
                }
                if (freight.AbroadFreightAmount > 0)
                {
                    //海外派送费
                    FeeItem fee = new FeeItem()
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopid,
                        ItemId = is_first,
                        FeeItemId = (byte)FeeItems.MemberAbroadFreight,
                        OrderAmount = freight.AbroadFreightAmount,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    };
                    if (!fee_items.Contains(fee))
                    {
                        fee_items.Add(fee);
                    }
                }
                if (freight.PurchaseServiceFees > 0)
                {
                    //服务费
                    FeeItem fee = new FeeItem()
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopid,
                        ItemId = is_first,
                        FeeItemId = (byte)FeeItems.PurchaseServiceFees,
                        OrderAmount = freight.PurchaseServiceFees,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    };
                    if (!fee_items.Contains(fee))
                    {
                        fee_items.Add(fee);
                    }
                }
                // The insurance and VAT lines are built without a ShopId, unlike the other fee
                // lines.
                if (freight.InsuranceFees > 0)
                {
                    //保险费
                    FeeItem fee = new FeeItem()
                    {
                        OrderId = customer_order.OrderId,
                        ItemId = is_first,
                        FeeItemId = (byte)FeeItems.InsuranceFees,
                        OrderAmount = freight.InsuranceFees,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    };
                    if (!fee_items.Contains(fee))
                    {
                        fee_items.Add(fee);
                    }
                }
                // freight_amount_tax is above zero only when the INTL VAT branch above ran with a
                // positive VAT amount.
                if (freight_amount_tax > 0)
                {
                    //FR订单，增值税
                    FeeItem fee = new FeeItem()
                    {
                        OrderId = customer_order.OrderId,
                        ItemId = is_first,
                        FeeItemId = (byte)FeeItems.TaxFreight_FR,
                        OrderAmount = freight_amount_tax,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    };
                    if (!fee_items.Contains(fee))
                    {
                        fee_items.Add(fee);
                    }
                }

                // Only lines with a positive OrderAmount are posted, so zero-priced item lines are
                // dropped. CreateOrderItem2FinanceRefund is skipped entirely when no line remains.
                var add_fee_items = fee_items.Where(w => w.OrderAmount > 0).ToList();
                if (add_fee_items.Count() > 0)
                {
                    calculator.CreateOrderItem2FinanceRefund(db, add_fee_items, refund2);
                }
            }
            // The caller gets a new domain object with just UniqueId and ReturnOrderNo set. The
            // staged entity's other fields are not copied.
            var result = new Mellatec.Api.Domain.ReturnOrder();
            result.UniqueId = returnOrder.UniqueId;
            result.ReturnOrderNo = returnOrder.ReturnOrderNo;

            return result;
        }
    }
}
