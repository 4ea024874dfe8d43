/*
 * Creates a return order for items of one customer order and, when the audit status given is Pass,
 * prices the refund and records a refund audit with its finance fee lines. It also reads return
 * orders, either one by its unique id or a customer's list one page at a time, and maps them to
 * API domain objects. The two status updaters change fields on a return order tracked by the
 * caller's context. The create method and the updaters only stage changes in the ErpEntities
 * passed in, so the caller must save that context for anything to be written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Utilities.Helpers;
using PelbeRex.Wms.Core;
using FeeItem = PelbeRex.Wms.Core.FeeItem;
using FeeItems = Mellatec.Api.Enums.FeeItems;

namespace PelbeRex.Wms.Services
{
    public partial class ReturnService : IReturnService
    {
        /// <summary>
        /// Checks its inputs first: the item list must not be empty, all items must share one
        /// ShopId, each ReturnQuantity must be at least 1, and the customer order needs an
        /// ExchangeRate. The return order, its items, the refund audit and the fee lines are all
        /// added to db, and nothing is saved here. With a status other than Pass, only the return
        /// order and its items are created.
        /// </summary>
        public List<FeeTruck> CreateReturnOrderWhilePurchasedByCs(Mellatec.Data.SqlClient.ErpEntities db, Mellatec.Data.SqlClient.CustomerOrder customer_order, List<Mellatec.Api.Domain.CustomerOrderItem> customer_order_item_list, ReturnOrderStatus return_order_statu, ReturnOrderAuditStatus return_order_audit_statu, ReturnOrderTypes return_order_type)
        {
            List<FeeTruck> RefundTeuck = new List<FeeTruck>();
            // Collects every fee line (item value, freight, fees, VAT) that goes to the finance
            // refund. Adding goes through Contains, so a line equal to one already present is
            // skipped under FeeItem's equality.
            List<FeeItem> FeeItemList = new List<FeeItem>();
            // Rejecting an empty list here also keeps First() further down from throwing.
            if (customer_order_item_list.Count() < 1)
            {
                throw new MellatecException(service_id: 300, context_id: 81, opCode: 4, culture: MellatecContext.Current.User.Language);
            }
            // Every item must belong to one shop, because that shop is written onto the return
            // order and onto the freight and fee lines. A null ShopId throws here through .Value.
            if (customer_order_item_list.Select(a => a.ShopId.Value).Distinct().ToList().Count() >1) 
            {
                throw new MellatecException(service_id: 300, context_id: 81, opCode: 5, culture: MellatecContext.Current.User.Language);
            }

            long OperatingCompany = customer_order_item_list.First().ShopId.Value;

            // The id comes from RandomHelper and the number from the ReturnOrders sequence. All
            // timestamps here and below are UTC moved forward eight hours. The three status
            // arguments are stored as bytes.
            Mellatec.Data.SqlClient.ReturnOrder return_order = new Mellatec.Data.SqlClient.ReturnOrder
            {
                ReturnOrderId = RandomHelper.GetRandomNumber(),
                ReturnOrderNo = DB.GetSequenceNo<string>("ReturnOrders", "ReturnOrderNo", DB.DataBase.DD),
                ReceiverName = customer_order.ReceiverName,
                ReceiverAddress = customer_order.Address,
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
                ShopId = OperatingCompany,
            };
            // A null or empty mobile is stored as "0", so ReceiverMobile is never left unset.
            if (!string.IsNullOrEmpty(customer_order.Mobile))
            {
                return_order.ReceiverMobile = customer_order.Mobile;
            }
            else 
            {
                return_order.ReceiverMobile = "0";
            }
            
            // Stages the insert only. If a later check throws, this order is still in the context,
            // but it is written only if the caller saves.
            db.ReturnOrders.AddObject(return_order);

            // Sum of ReturnQuantity * Price over the items, in the order's own price units. It
            // goes to the audit as should_payment.
            decimal RefundAmount = 0;//退款总金额
            // Stays zero and is passed to the audit as should_income.
            decimal RefundCurrencyAmount = 0;

            // This check runs after the return order is staged but before any items are added.
            if (!customer_order.ExchangeRate.HasValue) {
                throw new Exception("退款失败，会员订单的审核汇率为空，请检查数据正确性");
            }

            // Multiplies only the CN2CN freight, turning it into order currency for the total and
            // for its fee line.
            decimal ExchangeRate = customer_order.ExchangeRate.Value;//退款汇率
            // Ends up holding the first item's ItemId. Every freight, fee and VAT line is tagged
            // with it.
            long? ReturnItemId = null;

            // The loop index i is passed on as the temporary key of each new return order item.
            for (int i = 0; i < customer_order_item_list.Count; i++)
            {
                var CustomerOrderItem = customer_order_item_list[i];

                // A failure on a later item leaves the items before it already staged.
                if (CustomerOrderItem.ReturnQuantity < 1)
                {
                    throw new MellatecException(service_id: 300, context_id: 81, opCode: 3, culture: MellatecContext.Current.User.Language);
                }

                if (ReturnItemId == null)
                {
                    ReturnItemId = CustomerOrderItem.ItemId;
                }

                _returnOrderCreator.AddReturnOrderItemForCustomerOrderItem(db: db, tempPrimaryKey: i, return_order_id: return_order.ReturnOrderId, customer_order, customer_order_item_id: CustomerOrderItem.ItemId, return_quantity: CustomerOrderItem.ReturnQuantity, refund_reason_statu_id: CustomerOrderItem.ReturnReasonId);
                
                // Example: 2 units returned at 15.50 add 31.00.
                RefundAmount += (CustomerOrderItem.ReturnQuantity * CustomerOrderItem.Price);//计算退回总金额

                // Each returned item becomes an ItemValue fee line, priced at its order price
                // times the returned quantity.
                FeeItem bb = new FeeItem
                {
                    OrderId = customer_order.OrderId,
                    ItemId = CustomerOrderItem.ItemId,
                    ShopId = CustomerOrderItem.ShopId,
                    FeeItemId = (byte)FeeItems.ItemValue,
                    Quantity = CustomerOrderItem.ReturnQuantity,
                    Price = CustomerOrderItem.Price,

                    CnPrice = CustomerOrderItem.CnPrice ?? null,
                    OrderAmount = CustomerOrderItem.Price * CustomerOrderItem.ReturnQuantity,
                    OrderCurrencyCode = customer_order.CustomerCurrencyCode
                };

                if (!FeeItemList.Contains(bb))
                {
                    FeeItemList.Add(bb);
                }
            }

            // ReturnOrderAuditId holds the byte cast of the audit argument, so this branch runs
            // only when the caller asked for Pass.
            if (return_order.ReturnOrderAuditId == (int)ReturnOrderAuditStatus.Pass)
            {
                RefundCurrencyAmount = 0;
                //获取运费
                FreightReturnCalculator aa = new FreightReturnCalculator();


                //计算退款运费
                var Freight = aa.Calculate2025(db, customer_order, customer_order_item_list);

                // Only CN2CN freight is converted with the rate; the other amounts are added as
                // they are. Example: items 100, CN2CN 10 at rate 0.5 gives 5, plus transnational
                // 20, abroad 8, purchase 3 and insurance 2, for 138.
                decimal rAmount = RefundAmount + (Freight.CN2CNFreightAmount * ExchangeRate) + Freight.TransnationalFreightAmount + Freight.AbroadFreightAmount + Freight.PurchaseServiceFees + Freight.InsuranceFees;

                decimal VAT = decimal.Zero;
                if (customer_order.WebsiteId == (int)Websites.INTL) {//巴西站抵扣退款
                    // VAT is added only for the INTL website and only when the freight result has
                    // a positive VAT amount.
                    if (Freight.VATAmount > decimal.Zero) {
                        // The order total without its VAT. TotalAmount must have a value, and if
                        // it equals VATAmount the division below throws DivideByZeroException.
                        decimal AmountVATAmount = customer_order.TotalAmount.Value - Freight.VATAmount;
                        // Refunds VAT in proportion to the share of the net total being refunded,
                        // then passes it through UnitPrice with the order currency. Example: total
                        // 1100 with VAT 100 gives 1000; rAmount 138 gives 100 * 138 / 1000 = 13.8
                        // before UnitPrice.
                        VAT = AmountCurrencyConvert.UnitPrice(Freight.VATAmount * (rAmount / AmountVATAmount), customer_order.CustomerCurrencyCode);
                        // From here on rAmount includes the VAT share, and this full amount
                        // becomes should_total_amount.
                        rAmount += VAT;
                    }
                }

                // The audit gets the item sum as should_payment, the full amount with freight and
                // VAT as should_total_amount, and zero income. Its currency code comes from
                // Freight.AbroadFreightCurrencyCode. The returned audit ties the fee lines to it
                // below.
                var aa03 = CreateRefundAudit(db: db, 
                warehouse_id: customer_order.WarehouseId.Value, 
                website_id: customer_order.WebsiteId, 
                return_order_id: return_order.ReturnOrderId, 
                customer_id: customer_order.CustomerId, 
                customer_code: customer_order.CustomerCode, 
                customer_name: customer_order.CustomerName, 
                should_income: RefundCurrencyAmount, 
                cn_2_cn_freight_amount: null, 
                should_payment: RefundAmount, 
                should_total_amount: rAmount,
                freight: Freight, 
                refund_income_statu: RefundIncomeStatus.PaymentUpload, 
                refund_payment_statu: RefundPaymentStatus.Wait, 
                customer_order_no: customer_order.OrderNo, 
                customer_currency_code:Freight.AbroadFreightCurrencyCode);

                #region 退款计入订单财务费用
                // This freight line keeps both values: Price and OrderAmount in order currency
                // through the rate, and CnPrice as the unconverted amount.
                if (Freight.CN2CNFreightAmount > decimal.Zero)
                {
                    FeeItem cc = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = OperatingCompany,
                        ItemId = ReturnItemId,
                        Quantity = 1,
                        Price = Freight.CN2CNFreightAmount * ExchangeRate,
                        CnPrice = Freight.CN2CNFreightAmount,
                        FeeItemId = (byte)FeeItems.Freight,
                        OrderAmount = Freight.CN2CNFreightAmount *  ExchangeRate,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    }; 
                    if (!FeeItemList.Contains(cc))
                    {
                        FeeItemList.Add(cc);
                    }


                }
                // The transnational, abroad and purchase lines carry only OrderAmount and set no
                // Quantity or Price.
                if (Freight.TransnationalFreightAmount>decimal.Zero) {
                    FeeItem cc = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = OperatingCompany,
                        ItemId = ReturnItemId,
                        FeeItemId = (byte)FeeItems.TransnationalFreight,
                        OrderAmount = Freight.TransnationalFreightAmount,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    }; 
                    if (!FeeItemList.Contains(cc))
                    {
                        FeeItemList.Add(cc);
                    }
                }
                if (Freight.AbroadFreightAmount > decimal.Zero)
                {
                    FeeItem cc = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = OperatingCompany,
                        ItemId = ReturnItemId,
                        FeeItemId = (byte)FeeItems.FrontendFreight,
                        OrderAmount = Freight.AbroadFreightAmount,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    }; 
                    if (!FeeItemList.Contains(cc))
                    {
                        FeeItemList.Add(cc);
                    }
                }
                if (Freight.PurchaseServiceFees > decimal.Zero)
                {
                    FeeItem cc = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ShopId = OperatingCompany,
                        ItemId = ReturnItemId,
                        FeeItemId = (byte)FeeItems.Purchase,
                        OrderAmount = Freight.PurchaseServiceFees,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    }; 
                    if (!FeeItemList.Contains(cc))
                    {
                        FeeItemList.Add(cc);
                    }
                }
                // The insurance and VAT lines set no ShopId, unlike the freight and purchase lines
                // above.
                if (Freight.InsuranceFees>decimal.Zero) {
                    FeeItem cc = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ItemId = ReturnItemId,
                        FeeItemId = (byte)FeeItems.Insurance,
                        OrderAmount = Freight.InsuranceFees,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    }; 
                    if (!FeeItemList.Contains(cc))
                    {
                        FeeItemList.Add(cc);
                    }
                }
                // VAT is above zero only after the INTL branch computed it, so other websites
                // never get this line.
                if (VAT > decimal.Zero)
                {
                    FeeItem cc = new FeeItem
                    {
                        OrderId = customer_order.OrderId,
                        ItemId = ReturnItemId,
                        FeeItemId = (byte)FeeItems.BrazilVAT,
                        OrderAmount = VAT,
                        OrderCurrencyCode = customer_order.CustomerCurrencyCode
                    }; 
                    if (!FeeItemList.Contains(cc))
                    {
                        FeeItemList.Add(cc);
                    }
                }

                // Lines with an OrderAmount of zero or below are dropped, for example items whose
                // Price is zero.
                var RefundItems = FeeItemList.Where(p => p.OrderAmount > decimal.Zero).ToList();
                // When nothing is left, no finance refund lines are created for the audit.
                if (RefundItems.Count()>0)
                {
                    aa.CreateOrderItem2FinanceRefund(db, RefundItems, aa03);
                }
                #endregion



            }

            return RefundTeuck;
        }



        /// <summary>
        /// 获取退货单详情
        /// </summary>
        public Mellatec.Api.Domain.ReturnOrder GetReturnOrder(Guid uniqueId)
        {
            // The context is disposed when the method returns, so the Warehouse and RefundReason
            // navigations, which are not in the Include list, are read inside this block.
            using (ErpEntities db = new ErpEntities())
            {
                // Looks up the return order by its UniqueId and loads the express company, type,
                // status, financial status and audit status with it.
                Mellatec.Data.SqlClient.ReturnOrder return_order = db.ReturnOrders.Include("Company").Include("ReturnOrderType").Include("ReturnOrderStatu").Include("ReturnFinancialStatu").Include("ReturnOrderAuditStatu").Where(p => p.UniqueId == uniqueId).FirstOrDefault();

                // Items are queried separately by ReturnOrderId rather than through a navigation
                // property.
                List<Mellatec.Data.SqlClient.ReturnOrderItem> returnOrderItems = db.ReturnOrderItems.Where(p => p.ReturnOrderId == return_order.ReturnOrderId).ToList();
                List<Mellatec.Api.Domain.ReturnOrderItem> return_order_items = new List<Mellatec.Api.Domain.ReturnOrderItem>();
                foreach (var p in returnOrderItems)
                {
                    // The reason text is always the CnName of the linked RefundReason.
                    var item = new Mellatec.Api.Domain.ReturnOrderItem
                    {
                        ReturnOrderItemId = p.ReturnOrderItemId,
                        ReturnOrderId = p.ReturnOrderId,
                        PurchaseItemId = p.PurchaseItemId,
                        RefundReasonId = p.RefundReasonId,
                        UniqueId = p.UniqueId,
                        CustomerOrderItemId = p.CustomerOrderItemId,
                        RefundReason = p.RefundReason.CnName
                    };

                    return_order_items.Add(item);
                }

                // CompanyName is an empty string when no express company id is set. DistrictId
                // uses .Value, so ReceiverDistrict must be set. The three status names are read
                // through ReflectHelper with the "TH" and "Name" arguments.
                Mellatec.Api.Domain.ReturnOrder api_retun_order = new Mellatec.Api.Domain.ReturnOrder
                {
                    ReturnOrderNo = return_order.ReturnOrderNo,
                    ReturnOrderId = return_order.ReturnOrderId,
                    ReturnExpressCompanyId = return_order.ReturnExpressCompanyId,
                    CompanyName = return_order.ReturnExpressCompanyId == null ? "" : return_order.Company.CompanyName,
                    ReceiverName = return_order.ReceiverName,
                    DistrictId = return_order.ReceiverDistrict.Value,
                    Address = return_order.ReceiverAddress,
                    ReturnOrderStatuId = return_order.ReturnOrderStatuId,
                    ReturnOrderStatus = ReflectHelper.GetCertainLanguageValue(return_order.ReturnOrderStatu, "TH", string.Empty, "Name"),
                    ReturnOrderTypeId = return_order.ReturnOrderTypeId,
                    ReturnOrderTypes = ReflectHelper.GetCertainLanguageValue(return_order.ReturnOrderType, "TH", string.Empty, "Name"),
                    ReturnOrderAuditId = return_order.ReturnOrderAuditId,
                    ReturnOrderAudits = ReflectHelper.GetCertainLanguageValue(return_order.ReturnOrderAuditStatu, "TH", string.Empty, "Name"),
                    CreatedOn = return_order.CreatedOn,
                    CreatedById = return_order.CreatedById,
                    CreatedByName = return_order.CreatedByName,
                    WebsiteId = return_order.WebsiteId,
                    WarehouseId = return_order.WarehouseId,
                    WarehouseName = return_order.Warehouse.WareHouseName,
                    CustomerOrderNo = return_order.CustomerOrderNo,
                    PurchaseOrderNo = return_order.PurchaseOrderNo,
                    CustomerCode = return_order.CustomerCode,
                    UniqueId = return_order.UniqueId,
                    ReturnOrderItems = return_order_items
                };







                return api_retun_order;
            }
        }


        /// <summary>
        /// 获取我的退货单列表
        /// </summary>
        public List<Mellatec.Api.Domain.ReturnOrder> GetReturnOrderList(long customer_id, int current_index, int page_size, out int total)
        {
            using (ErpEntities db = new ErpEntities())
            {
                // The return orders below are matched on the customer's CustomerCode, not on
                // customer_id, so the customer is loaded first.
                Mellatec.Data.SqlClient.Customer customer = db.Customers.Where(p => p.CustomerId == customer_id).FirstOrDefault();
                if (customer == null)
                {
                    // An unknown customer id throws instead of returning an empty list.
                    throw new MellatecException(service_id: 300, context_id: 19, opCode: 1, culture: MellatecContext.Current.User.Language);
                }

                // Only orders whose DeletionStateCode is 0 are kept, newest first by CreatedOn.
                var list = db.ReturnOrders.Include("Company").Include("ReturnOrderType").Include("ReturnOrderStatu").Include("ReturnFinancialStatu").Include("ReturnOrderAuditStatu")
                    .Where(e => e.CustomerCode == customer.CustomerCode && e.DeletionStateCode == 0).OrderByDescending(e => e.CreatedOn);
                // Counts every matching order before paging, so total is the full number and not
                // the page size.
                total = list.Count();

                // current_index starts at 0. Example: index 2 with page_size 20 skips 40 rows and
                // returns rows 41 to 60.
                var return_order_list = list.Skip(current_index * page_size).Take(page_size).ToList();

                List<Mellatec.Api.Domain.ReturnOrder> api_return_orders = new List<Mellatec.Api.Domain.ReturnOrder>();
                foreach (var p in return_order_list)
                {
                    // List entries use the same mapping as GetReturnOrder except that
                    // ReturnOrderItems is not filled.
                    Mellatec.Api.Domain.ReturnOrder item = new Mellatec.Api.Domain.ReturnOrder
                    {
                        ReturnOrderNo = p.ReturnOrderNo,
                        ReturnOrderId = p.ReturnOrderId,
                        ReturnExpressCompanyId = p.ReturnExpressCompanyId,
                        CompanyName = p.ReturnExpressCompanyId == null ? "" : p.Company.CompanyName,
                        ReceiverName = p.ReceiverName,
                        DistrictId = p.ReceiverDistrict.Value,
                        Address = p.ReceiverAddress,
                        ReturnOrderStatuId = p.ReturnOrderStatuId,
                        ReturnOrderStatus = ReflectHelper.GetCertainLanguageValue(p.ReturnOrderStatu, "TH", string.Empty, "Name"),
                        ReturnOrderTypeId = p.ReturnOrderTypeId,
                        ReturnOrderTypes = ReflectHelper.GetCertainLanguageValue(p.ReturnOrderType, "TH", string.Empty, "Name"),
                        ReturnOrderAuditId = p.ReturnOrderAuditId,
                        ReturnOrderAudits = ReflectHelper.GetCertainLanguageValue(p.ReturnOrderAuditStatu, "TH", string.Empty, "Name"),
                        CreatedOn = p.CreatedOn,
                        CreatedById = p.CreatedById,
                        CreatedByName = p.CreatedByName,
                        WebsiteId = p.WebsiteId,
                        WarehouseId = p.WarehouseId,
                        WarehouseName = p.Warehouse.WareHouseName,
                        CustomerOrderNo = p.CustomerOrderNo,
                        PurchaseOrderNo = p.PurchaseOrderNo,
                        CustomerCode = p.CustomerCode,
                        UniqueId = p.UniqueId
                    };
                    api_return_orders.Add(item);


                }



                return api_return_orders;
            }
        }


        /// <summary>
        /// 更新会员用户退款款项处理状态
        /// </summary>
        public void UpDateRetrunCustomerFinancialStatu(ErpEntities db, long return_order_id, ReturnCustomerFinancialStatus customer_financial_statu)
        {
            // An unknown id leaves everything unchanged and raises no error. The status and the
            // modified fields are set, and the caller's save persists them.
            var return_order = db.ReturnOrders.Where(p => p.ReturnOrderId == return_order_id).FirstOrDefault();
            if (return_order != null)
            {
                // The enum is stored as a byte in ReturnCustomerFinancialStatuId.
                return_order.ReturnCustomerFinancialStatuId = (byte)customer_financial_statu;
                return_order.ModifiedOn = DateTime.UtcNow.AddHours(8);
                return_order.ModifiedById = MellatecContext.Current.User.UserId;
                return_order.ModifiedByName = MellatecContext.Current.User.NativeName;
            }
        }


        /// <summary>
        /// 更新退单财务处理状态
        /// </summary>
        public void UpDateReturnOrderFinancialStatu(ErpEntities db, long return_order_id, ReturnFinancialStatus return_financial_statu)
        {
            // Same pattern as the customer-side updater: an unknown id is ignored without an
            // error, and nothing is saved until the caller saves db.
            var return_order = db.ReturnOrders.Where(p => p.ReturnOrderId == return_order_id).FirstOrDefault();
            if (return_order != null)
            {
                // The enum is stored as a byte in ReturnFinancialStatuId, together with the same
                // modified-on and modified-by stamps.
                return_order.ReturnFinancialStatuId = (byte)return_financial_statu;
                return_order.ModifiedOn = DateTime.UtcNow.AddHours(8);
                return_order.ModifiedById = MellatecContext.Current.User.UserId;
                return_order.ModifiedByName = MellatecContext.Current.User.NativeName;
            }
        }

    }
}
