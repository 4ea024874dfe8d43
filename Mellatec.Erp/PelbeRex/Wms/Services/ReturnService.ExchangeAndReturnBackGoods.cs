/*
 * Creates return orders in the ERP data context for goods sent back after a purchase, built either
 * from purchase-order items or from one customer order's items. The two purchase-based methods
 * group the incoming items by purchase order. For each group they build one ReturnOrder whose
 * header comes from the linked customer order or stocking order, then hand each item to
 * _returnOrderCreator. They differ in sequence key, status, type, express-number casing and the
 * flag passed per item. The customer-order method builds a single return order and, when its audit
 * id is 1, computes a refund from prices, freight, fees and a VAT share, records a refund audit
 * and links fee lines to it. Of these methods only the obsolete status updater calls SaveChanges
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Api;
using Mellatec;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Core;
using Mellatec.Utilities.Helpers;
using Mellatec.Utilities;
using Mellatec.Api.Enums;
using CustomerOrderItem = Mellatec.Api.Domain.CustomerOrderItem;
using FeeItem = PelbeRex.Wms.Core.FeeItem;
using ReturnOrder = Mellatec.Data.SqlClient.ReturnOrder;
using ErrorGroups = Mellatec.ExceptionType;
using PurchaseEnum = Mellatec.Api.Enums.PurchaseFinancialStatus;
using CustomerOrder = Mellatec.Data.SqlClient.CustomerOrder;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService : IReturnService
    { 
        /// <summary>
        /// Builds one return order per distinct purchase order found in purchase_item_list and adds
        /// one return item per entry. It returns true once every group is added and throws
        /// otherwise. Receiver, express, freight and amount arguments are copied unchanged into
        /// every group's header.
        /// </summary>
        public bool CreateReturnOrderAfterPurchseAndExchangeGoods(ErpEntities db, List<PurchaseOrderItem> purchase_item_list,
            int warehouse_id, long? express_order_id, decimal? should_income, string receiver_name, string receiver_address,
            long? city_id, long? district_id, string mobile, byte? pay_mode_id, decimal? freight_amount, long? company_id,
            string express_no, long? purchase_order_id, long? account_id, decimal? negotiated_amount = null, decimal? should_amount = null)
        {
            // An empty list throws a MellatecException with group MellatecSystem and codes 81 and
            // 9 before anything is added to db.
            if (purchase_item_list.Count() < 1)
                throw new MellatecException((int)ErrorGroups.MellatecSystem, 81, 9, MellatecContext.Current.User.Language);

            // Distinct purchase order ids drive the loop. For example, items tagged [A, A, B] give
            // two return orders: one for A with two items and one for B with one item.
            foreach (var purchaseOrderId in purchase_item_list.Select(a => a.PurchaseOrderId).Distinct().ToList())
            {
                // An id with no matching PurchaseOrders row yields null here, and the dereference
                // on the next line then throws.
                var purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == purchaseOrderId);

                var purchase_order_no = purchaseOrder.PurchaseOrderNo;

                var item_list = purchase_item_list.Where(p => p.PurchaseOrderId == purchaseOrderId).ToList();

                if (item_list.Count() < 1)
                    continue;

                var website_id = 0;

                var customer_order_no = string.Empty;

                var customer_code = string.Empty;

                // If the source is not 备货单, website, order number and customer code come from the
                // customer order whose OrderNo equals the purchase order's CustomerOrderNo.
                // Otherwise the ApplyForStockingOrders row with that number supplies them, and the
                // customer code becomes the literal "备货单".
                if (purchaseOrder.PurchaseOrderSourceId != (byte)PurchaseOrderSources.备货单)
                {
                    var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);

                    website_id = customer_order.WebsiteId;

                    customer_order_no = customer_order.OrderNo;

                    customer_code = customer_order.CustomerCode;
                }
                else
                {
                    var inAfs = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);
                    website_id = inAfs.WebSiteID;
                    customer_order_no = inAfs.OrderNo;
                    customer_code = "备货单";
                }

                // The id comes from RandomHelper and the number from the "ReturnOrderNoEXG"
                // sequence of ReturnOrders. Created and modified stamps share the current user and
                // UTC plus eight hours. Status is 待审核, audit is 销售退采购 and type is 退货.
                // PurchaseOrderId takes the purchase_order_id argument for every group, while
                // PurchaseOrderNo and ShopId come from the group's own order. A null
                // freight_amount is stored as 0.
                var returnOrder = new ReturnOrder()
                {
                    ReturnOrderId = RandomHelper.GetRandomNumber(),
                    ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNoEXG", DB.DataBase.ErpEntities),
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
                    FreightAmount = freight_amount ?? 0,
                    ReturnFreightPayModeId = pay_mode_id,
                    ReturnOrderStatuId = (byte)Mellatec.Api.Enums.ReturnOrderStatus.待审核,
                    ReturnOrderAuditId = (byte)Mellatec.Api.Enums.ReturnOrderAuditStatus.销售退采购,
                    ReturnOrderTypeId = (byte)ReturnOrderTypes.退货,
                    PurchaseOrderId = purchase_order_id,
                    NegotiatedAmount = negotiated_amount,
                    ShouldRefundAmount = should_amount,
                    WebsiteId = website_id,
                    WarehouseId = warehouse_id,
                    DeletionStateCode = 0,
                    CustomerCode = customer_code,
                    CustomerOrderNo = customer_order_no,
                    PurchaseOrderNo = purchase_order_no,
                    ShopId = purchaseOrder.ShopId
                };

                // The header is only added to db's context; this method issues no SaveChanges, so
                // persistence depends on db being saved afterwards.
                db.ReturnOrders.AddObject(returnOrder);

                foreach (var itemModel in item_list)
                {
                    // A return quantity below 1 throws codes 81 and 3. By then this group's
                    // header, and all earlier groups' orders and items, are already in the
                    // context.
                    if (itemModel.ReturnQuantity < 1)
                        throw new MellatecException((int)ErrorGroups.MellatecSystem, 81, 3, MellatecContext.Current.User.Language);

                    // ReturnQuantity fills both quantity positions and the last argument is true;
                    // the return-back method below passes false instead.
                    _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, returnOrder.ReturnOrderId, purchaseOrder,
                    itemModel.PurchaseItemId, itemModel.ReturnQuantity, itemModel.ReturnQuantity, itemModel.ReturnReasonId, itemModel.Remark, true);
                }

            }

            return true;
        }

        /// <summary>
        /// For each listed purchase item found in db, sets its financial status. When a condition
        /// over the order's items holds, it sets the order's status too, then saves. Ids with no
        /// row are skipped without error.
        /// </summary>
        [Obsolete]
        public void UpDateOrderItemsFinanialStatus(ErpEntities db, List<PurchaseOrderItem> purchase_item_list, bool is_audit)
        {
            // An empty list throws a plain Exception, not a MellatecException.
            if (purchase_item_list.Count() < 1)
                throw new Exception("数据不能为空");

            foreach (PurchaseOrderItem item in purchase_item_list)
            {
                var purchaseItem = db.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == item.PurchaseItemId);

                if (purchaseItem != null)
                {
                    // is_audit true selects WaitForPurchaserRetire and false selects
                    // PurchaserFinancialAudit; the order-level assignment below uses the same
                    // choice.
                    purchaseItem.PurchaseItemFinancialStatuId = is_audit ? (byte)PurchaseEnum.WaitForPurchaserRetire : (byte)PurchaseEnum.PurchaserFinancialAudit;

                    var purchaseOrder = purchaseItem.PurchaseOrder;

                    if (purchaseOrder.PurchaseItems.All(p => p.PurchaseItemFinancialStatuId != (byte)PurchaseEnum.WaitForFinancialAudit && p.PurchaseItemId != item.PurchaseItemId))
                    {
                        purchaseOrder.PurchaseFinancialStatuId = is_audit ? (byte)PurchaseEnum.WaitForPurchaserRetire : (byte)PurchaseEnum.PurchaserFinancialAudit;
                    }

                }
            }

            // A single SaveChanges after the loop commits every status change from this call
            // together.
            db.SaveChanges();
        }

        // 采购退货创建
        public List<Mellatec.Api.Domain.FeeTruck> CreateReturnOrderWhileSellerOrderPurchase(ErpEntities db, CustomerOrder customer_order, List<CustomerOrderItem> customer_order_item_list,
            ReturnOrderStatus return_order_statu, ReturnOrderAuditStatus return_order_audit_statu, ReturnOrderTypes return_order_type)
        {
            // Builds one return order for customer_order with the given status, audit and type,
            // adding a return item and a base-price fee line for each entry. When the audit id is
            // 1 it also computes the refund, creates a refund audit and links the positive fee
            // lines to it.
            List<Mellatec.Api.Domain.FeeTruck> data = new List<Mellatec.Api.Domain.FeeTruck>();
            // Collects fee lines for the refund audit: base-price lines per item, plus order-level
            // freight, fee and VAT lines in the audit branch.
            var feeItemList = new List<FeeItem>();

            // An empty item list throws codes 81 and 4 before the return order is built.
            if (customer_order_item_list.Count() < 1)
                throw new MellatecException((int)ErrorGroups.MellatecSystem, 81, 4, MellatecContext.Current.User.Language);

            // All items must belong to one shop; two distinct ShopId values throw codes 81 and 5.
            // A null ShopId throws from .Value before the count is taken.
            if (customer_order_item_list.Select(a => a.ShopId.Value).ToList().Distinct().Count() > 1)// 确保是同一个店铺
                throw new MellatecException((int)ErrorGroups.MellatecSystem, 81, 5, MellatecContext.Current.User.Language);

            // After the shop check the first item's shop stands for all items; the freight and
            // service fee lines reuse this value.
            long shopId = (long)customer_order_item_list.First().ShopId;
            // The number comes from the "ReturnOrderNo" sequence. A null or empty Mobile is stored
            // as "0". WarehouseId.Value throws if the customer order has no warehouse.
            var returnOrder = new ReturnOrder()
            {
                ReturnOrderId = RandomHelper.GetRandomNumber(),
                ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.ErpEntities),
                ReceiverName = customer_order.ReceiverName,
                ReceiverAddress = customer_order.Address,
                ReceiverMobile = !string.IsNullOrEmpty(customer_order.Mobile) ? customer_order.Mobile : "0",
                ReceiverDistrict = customer_order.DistrictId,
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
                DeletionStateCode = 0,
                WarehouseId = customer_order.WarehouseId.Value,
                WebsiteId = customer_order.WebsiteId,
                CustomerCode = customer_order.CustomerCode,
                CustomerOrderNo = customer_order.OrderNo,
                ShopId = (long)customer_order_item_list.First().ShopId
            };

            db.ReturnOrders.AddObject(returnOrder);

            // itemAmount accumulates ReturnQuantity times Price per item. returnAmount keeps the
            // value 0 and is passed as such to CreateRefundAudit.
            decimal itemAmount = 0, returnAmount = 0; // 商品价格 

            decimal? exchange_rate = customer_order.ExchangeRate;
            // A missing exchange rate throws a plain Exception with a fixed message, after the
            // return order has already been added to db.
            if (exchange_rate == null)
            {
                throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
            }

            decimal exchangeRate = exchange_rate.Value;

            // Holds the first item's ItemId. Every order-level fee line in the audit branch is
            // attached to this item.
            long? first_item_id = null;

            for (int i = 0; i < customer_order_item_list.Count; i++)
            {
                var item = customer_order_item_list[i];

                // A quantity below 1 throws codes 81 and 3, leaving the header and any earlier
                // items in the context.
                if (item.ReturnQuantity < 1)
                    throw new MellatecException((int)ErrorGroups.MellatecSystem, 81, 3, MellatecContext.Current.User.Language);

                if (first_item_id == null)
                    first_item_id = item.ItemId;

                _returnOrderCreator.AddReturnOrderItemForCustomerOrderItem(db, i, returnOrder.ReturnOrderId,
                    customer_order, item.ItemId, item.ReturnQuantity, item.ReturnReasonId);

                // For example, quantities 2 and 3 at prices 10 and 4 give itemAmount 2×10 + 3×4 =
                // 32.
                itemAmount += item.ReturnQuantity * item.Price;

                // cn_price is never assigned, so CnPrice ends up as item.CnPrice or null.
                decimal? cn_price = null;
                // A 基价 line per item in the order's customer currency, with OrderAmount = Price ×
                // ReturnQuantity; for example, 3 at 4 gives 12.
                var feeItem = new FeeItem()
                {
                    OrderId = customer_order.OrderId,
                    ItemId = item.ItemId,
                    ShopId = item.ShopId,
                    FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.基价,
                    Quantity = item.ReturnQuantity,
                    Price = item.Price,
                    CnPrice = item.CnPrice ?? cn_price,
                    OrderAmount = item.Price * item.ReturnQuantity,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };
                // Contains uses FeeItem's equality, so a line equal to one already collected is
                // not added again.
                if (!feeItemList.Contains(feeItem))
                {
                    feeItemList.Add(feeItem);
                }
            }

            //退款总和 ： 商品总价 + 境内运费 + 跨境运费 + 技术服务费 格式化2位 + VAT
            if (returnOrder.ReturnOrderAuditId == 1)  // 需要用到运费数据
            {
                // The refund work runs only when the audit id passed in is 1. For any other audit
                // the method ends after adding items and base-price lines.
                returnAmount = 0;
                FreightReturnCalculator freightCal = new FreightReturnCalculator();

                // Calculate2025 returns the freight, service, insurance and VAT amounts for the
                // order and the returned items. Those fields feed both the refund total and the
                // fee lines below.
                var freight = freightCal.Calculate2025(db, customer_order, customer_order_item_list);

                // Only the CN2CN amount is multiplied by the exchange rate; the other amounts are
                // added as returned. For example, itemAmount 100, CN2CN 10 at rate 0.5,
                // transnational 8, abroad 6, service 2 and insurance 1 give 100 + 5 + 8 + 6 + 2 +
                // 1 = 122.
                var refund_amount = itemAmount + freight.CN2CNFreightAmount * exchangeRate + freight.TransnationalFreightAmount + freight.AbroadFreightAmount + freight.PurchaseServiceFees + freight.InsuranceFees; // itemAmoutn需退商品RMB金额 +境内快递金额+跨境服务费+服务费+保险费

                decimal vatAmoutn = 0;
                // The VAT share is added only for the INTL website with positive VAT. It equals
                // VAT × refund ÷ (TotalAmount − VAT), formatted by UnitPrice for the customer
                // currency. For example, TotalAmount 254 and VAT 10 give 244, and 10 × 122 ÷ 244 =
                // 5, so the refund becomes 127.
                if (customer_order.WebsiteId == (int)Websites.INTL && freight.VATAmount > 0)
                {
                    decimal? orderAmount = customer_order.TotalAmount - freight.VATAmount;
                    vatAmoutn = Mellatec.Api.AmountCurrencyConvert.UnitPrice(freight.VATAmount * (refund_amount / orderAmount.Value), customer_order.CustomerCurrencyCode);
                    refund_amount += vatAmoutn;
                }

                // 审核通过 财务指向
                var financeRefundAuditId = CreateRefundAudit(db, customer_order.WarehouseId.Value, customer_order.WebsiteId, returnOrder.ReturnOrderId,
                    customer_order.CustomerId, customer_order.CustomerCode, customer_order.CustomerName, returnAmount, null, itemAmount, refund_amount, freight,
                    RefundIncomeStatus.退货, RefundPaymentStatus.销售退采购, customer_order.OrderNo, customer_currency_code: freight.AbroadFreightCurrencyCode);

                // financeRefundAuditId, returned by CreateRefundAudit with itemAmount, the
                // VAT-inclusive refund_amount and the freight breakdown, is the target for the fee
                // lines. In the CN2CN line, Price and OrderAmount are the converted amount and
                // CnPrice the raw one; for example, 10 at 0.5 gives 5 with CnPrice 10.
                if (freight.CN2CNFreightAmount > 0)
                {
                    var feeItem = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopId,
                        Quantity = 1,
                        Price = freight.CN2CNFreightAmount * exchangeRate,
                        CnPrice = freight.CN2CNFreightAmount,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.国内快递费,
                        OrderAmount = freight.CN2CNFreightAmount * exchangeRate,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                        ItemId = first_item_id
                    };
                    if (!feeItemList.Contains(feeItem))
                    {
                        feeItemList.Add(feeItem);
                    }
                }
                // The transnational, abroad and service lines set only OrderAmount, using the
                // freight amounts unconverted, together with the shop id.
                if (freight.TransnationalFreightAmount > 0)
                {
                    var feeItem = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.仓内运费,
                        OrderAmount = freight.TransnationalFreightAmount,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                        ItemId = first_item_id
                    };
                    if (!feeItemList.Contains(feeItem))
                    {
                        feeItemList.Add(feeItem);
                    }
                }
                if (freight.AbroadFreightAmount > 0)
                {
                    var feeItem = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.海外运费,
                        OrderAmount = freight.AbroadFreightAmount,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                        ItemId = first_item_id
                    };
                    if (!feeItemList.Contains(feeItem))
                    {
                        feeItemList.Add(feeItem);
                    }
                }
                if (freight.PurchaseServiceFees > 0)
                {
                    var feeItem = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = shopId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.技术服务费,
                        OrderAmount = freight.PurchaseServiceFees,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                        ItemId = first_item_id
                    };
                    if (!feeItemList.Contains(feeItem))
                    {
                        feeItemList.Add(feeItem);
                    }
                }
                // The insurance line and the VAT line set no ShopId, unlike the freight and
                // service lines.
                if (freight.InsuranceFees > 0)
                {
                    var feeItem = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.保险费,
                        OrderAmount = freight.InsuranceFees,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                        ItemId = first_item_id
                    };
                    if (!feeItemList.Contains(feeItem))
                    {
                        feeItemList.Add(feeItem);
                    }
                }
                if (vatAmoutn > 0)
                {
                    var feeItem = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        FeeItemId = (byte)Mellatec.Api.Enums.FeeItems.VAT增值税,
                        OrderAmount = vatAmoutn,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode,
                        ItemId = first_item_id
                    };
                    if (!feeItemList.Contains(feeItem))
                    {
                        feeItemList.Add(feeItem);
                    }
                }

                // Lines with OrderAmount of 0 or less are dropped, for example base-price lines
                // for items priced 0. CreateOrderItem2FinanceRefund runs only if at least one line
                // remains.
                var newFeeItemList = feeItemList.Where(p => p.OrderAmount > 0).ToList();

                if (newFeeItemList.Count() > 0)
                {
                    freightCal.CreateOrderItem2FinanceRefund(db, newFeeItemList, financeRefundAuditId);
                }

            }


            return data;
        }

        /// <summary>
        /// Groups items by purchase order and builds return orders like the first method, returning
        /// true when done. It differs in using the "ReturnOrderNo" sequence, status 待退款, type 采购退货,
        /// an uppercased express number, and false as the last argument for each item.
        /// </summary>
        public bool CreateReturnOrderAfterPurchaseAndReturnBackGoods(ErpEntities db,
            List<PurchaseOrderItem> purchase_item_list, int warehouse_id, long? express_order_id,
            decimal? should_income, string receiver_name, string receiver_address, long? city_id, long? district_id, string mobile, byte? pay_mode_id,
            decimal? freight_amount, long? company_id, string express_no, long? purchase_order_id, long? account_id, decimal? negotiated_amount = null, decimal? should_amount = null)
        {

            // An empty list throws codes 81 and 9 before anything is added.
            if (purchase_item_list.Count() < 1)
                throw new MellatecException((int)ErrorGroups.MellatecSystem, 81, 9, MellatecContext.Current.User.Language);

            foreach (var purchaseOrderId in purchase_item_list.Select(a => a.PurchaseOrderId).Distinct().ToList())
            {
                // A purchase order id with no row gives null, and the next line's dereference
                // throws.
                var purchaseOrder = db.PurchaseOrders.FirstOrDefault(p => p.PurchaseOrderId == purchaseOrderId);

                var purchase_order_no = purchaseOrder.PurchaseOrderNo;

                var item_list = purchase_item_list.Where(p => p.PurchaseOrderId == purchaseOrderId).ToList();

                if (item_list.Count() < 1)
                    continue;

                var website_id = 0;

                var customer_order_no = string.Empty;

                var customer_code = string.Empty;

                // The header source follows the same rule as above: a customer order for non-备货单
                // sources, otherwise the stocking order with the literal "备货单" as customer code.
                if (purchaseOrder.PurchaseOrderSourceId != (byte)PurchaseOrderSources.备货单)
                {
                    var customer_order = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);

                    website_id = customer_order.WebsiteId;

                    customer_order_no = customer_order.OrderNo;

                    customer_code = customer_order.CustomerCode;
                }
                else
                {
                    var inAfs = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchaseOrder.CustomerOrderNo);

                    website_id = inAfs.WebSiteID;

                    customer_order_no = inAfs.OrderNo;

                    customer_code = "备货单";
                }

                // PurchaseOrderId again takes the purchase_order_id argument for every group,
                // while PurchaseOrderNo and ShopId come from the group's own order.
                var returnOrder = new ReturnOrder()
                {
                    ReturnOrderId = RandomHelper.GetRandomNumber(),
                    ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.ErpEntities),
                    CreatedOn = DateTime.UtcNow.AddHours(8),
                    CreatedById = MellatecContext.Current.User.UserId,
                    CreatedByName = MellatecContext.Current.User.NativeName,
                    ModifiedOn = DateTime.UtcNow.AddHours(8),
                    ModifiedById = MellatecContext.Current.User.UserId,
                    ModifiedByName = MellatecContext.Current.User.NativeName,
                    UniqueId = Guid.NewGuid(),
                    ReturnExpressCompanyId = company_id,
                    ReturnExpressNo = PelbeRex.Wms.Core.PublicMethod.ToUpper(express_no),//默认快递单大写
                    ReceiverName = receiver_name,
                    ReceiverAddress = receiver_address,
                    ReceiverCityId = city_id,
                    ReceiverDistrict = district_id,
                    ReceiverMobile = mobile,
                    ExpressOrderId = express_order_id,
                    FreightAmount = freight_amount ?? 0,
                    ReturnFreightPayModeId = pay_mode_id,
                    ReturnOrderStatuId = (byte)Mellatec.Api.Enums.ReturnOrderStatus.待退款,
                    ReturnOrderAuditId = (byte)Mellatec.Api.Enums.ReturnOrderAuditStatus.销售退采购,
                    ReturnOrderTypeId = (byte)ReturnOrderTypes.采购退货,
                    PurchaseOrderId = purchase_order_id,
                    NegotiatedAmount = negotiated_amount,
                    ShouldRefundAmount = should_amount,
                    WebsiteId = website_id,
                    WarehouseId = warehouse_id,
                    DeletionStateCode = 0,
                    CustomerCode = customer_code,
                    CustomerOrderNo = customer_order_no,
                    PurchaseOrderNo = purchase_order_no,
                    ShopId = purchaseOrder.ShopId
                };

                // Added to db's context only; no SaveChanges is issued here.
                db.ReturnOrders.AddObject(returnOrder);

                foreach (var itemModel in item_list)
                {
                    // A quantity below 1 throws codes 81 and 3 after this group's header and
                    // earlier groups are already in the context.
                    if (itemModel.ReturnQuantity < 1)
                        throw new MellatecException((int)ErrorGroups.MellatecSystem, 81, 3, MellatecContext.Current.User.Language);

                    // Both quantity positions again receive ReturnQuantity; the false flag is what
                    // separates these items from those of the exchange method.
                    _returnOrderCreator.AddReturnOrderItemForPurchaseItem(db, returnOrder.ReturnOrderId, purchaseOrder,
                    itemModel.PurchaseItemId, itemModel.ReturnQuantity, itemModel.ReturnQuantity, itemModel.ReturnReasonId, itemModel.Remark,false);

                }

            }

            return true;
        }
    }
}
