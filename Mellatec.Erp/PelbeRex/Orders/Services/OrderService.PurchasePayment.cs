/*
 * Records a supplier payment against a purchase order and then deducts that amount from a mall
 * balance. First it rejects an order that already carries a payment serial, or one where no item
 * needs paying. It then resolves the order's website and currency, writes the payment fields and
 * checks the pay account. If the order was paid before, only the linked finance amount is
 * re-stamped. On a first payment, freight is prepared and the payable items move to their next
 * statuses. All changes stay in the one ErpEntities context until a single SaveChanges, and the
 * customer order status is refreshed only after that save succeeds.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Mellatec.B2B.Orders.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec;
using Mellatec.Basic.Contracts;
using Mellatec.Api.Enums;
using Mellatec.Utilities;
using PelbeRex.Orders.Core;
using GoodsStatus = Mellatec.Api.Enums.MemberOrdersStatus;
using PurchaseItemGoodsStatuRules = Mellatec.Api.Enums.PurchasesItemSignForStatus;

namespace PelbeRex.Orders.Services
{
    public partial class OrderService : IOrderService
    {

        /// <summary>
        /// 支付采购单
        /// </summary>
        /// <param name="db">框架EF对象</param>
        /// <param name="actual_payment">订单金额</param>
        /// <param name="paied_on">支付时间</param>
        /// <param name="out_pay_sn">支付流水</param>
        /// <param name="pay_remark">支付备注</param>
        /// <param name="paid_by_id">代付人ID</param>
        /// <param name="paid_by_name">代付人姓名</param>
        /// <param name="pay_acount_id">付款账号Id</param>
        /// <param name="actual_pay_account_id"> 实际付款账户id预付账户/备用金账户</param>
        /// <param name="account_payment"> 账户支付金额</param>
        /// <param name="page_id">页面ID对应采购单页面ID</param>
        /// <returns>成功支付返回true,否则返回false</returns>
        public bool PayForPurchaseOrder(ErpEntities db, PurchaseOrder purchase_order,
            decimal actual_payment, DateTime paied_on, string out_pay_sn, string pay_remark,
            long paid_by_id, string paid_by_name, long pay_acount_id, long? actual_pay_account_id,
            decimal account_payment, Guid page_id)
        {
            //更新采购单采购子项的信息
            if (!string.IsNullOrEmpty(purchase_order.OutPaySN))
            {
                // A non-empty OutPaySN means a payment was already recorded, so the method reports
                // false before changing anything.
                return false;
            }
            // This relies on the byte order of the status enum: any status at or above 无须采购 needs
            // no payment. An order with no items at all also passes All and throws here.
            if (purchase_order.PurchaseItems.All(o => o.PurchaseItemGoodsStatuId >= (byte)PurchaseItemGoodsStatuRules.无须采购))
            {
                throw new Exception(string.Format("采购订单 {0} 的所有SKU都不需要付款。", purchase_order.PurchaseOrderNo));
            }
            // The website is looked up through a different table depending on the order source,
            // because stocking orders and customer orders keep their website ids in separate
            // entities.
            int? websiteId = null;//为了做合同主体和支付币种配置
            string payCurrencyCode = null; ;//支付币种
            var sourceId = purchase_order.PurchaseOrderSourceId;
            if (sourceId == (int)PurchaseOrderSources.采购备货)
            {
                var app = db.ApplyForStockingOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                if (app != null)
                    websiteId = app.WebSiteID;
            }
            else
            {
                var customerOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purchase_order.CustomerOrderNo);
                if (customerOrder != null)
                    websiteId = customerOrder.WebsiteId;
            }
            // When no website is found, payCurrencyCode stays null and the exchange-rate lookup
            // further down is skipped.
            if (websiteId.HasValue)
            {
                var website = db.FrontWebsites.FirstOrDefault(p => p.WebsiteId == websiteId);
                if (website != null)
                    payCurrencyCode = website.DefaultCurrencyCode;
            }
            
            // These payment fields are set on the tracked entity now but are only persisted by the
            // SaveChanges at the end.
            purchase_order.ActualPayment = actual_payment;
            purchase_order.OutPaySN = out_pay_sn;
            purchase_order.PayRemark = pay_remark;
            purchase_order.PayAccountId = pay_acount_id;
            purchase_order.AccountPayment = account_payment;
            //找出有效子单采购单记录
            purchase_order.PurchaseItems.Load();
            // Only items still at 待采购 with a positive quantity are treated as payable. This list
            // drives both the status changes and the order-level status minimums below.
            var items = purchase_order.PurchaseItems.Where(o => o.PurchaseItemGoodsStatuId == (byte)PurchaseItemGoodsStatuRules.待采购 && o.PurchaseQuantity>0).ToList();

            //查询财务账户配置信息
            var fainceService = Kernel.GetService<IFinanceAmountsServices>();
            // The pay account must exist and must carry a FinanceAccountId. Otherwise the method
            // throws, and nothing from this call is saved.
            var payAccount = db.MallPayAccounts.FirstOrDefault(p => p.MallPayAccountId == pay_acount_id);
            if (payAccount != null)
            {
                if (payAccount.FinanceAccountId == null)
                    throw new Exception("未找到新版财务账号配置信息，pay_account_id:" + pay_acount_id);
            }
            else
            {
                throw new Exception("未找到支付账号信息，pay_account_id:" + pay_acount_id);
            }
            //修改支付时间
            if (purchase_order.PayOn != null)
            {
                // This is a repeat payment. It takes the first finance amount whose details link
                // to a credit row of this order, then overwrites its external id and payment time.
                // Item statuses are not touched in this branch.
                var findItem = db.FinanceAmounts.Where(a => (from b in db.PurchaseItem2FinanceDetails
                                                             join c in db.FinanceAmountDetails on b.ID equals c.FeeId
                                                             where b.PurchaseOrderId == purchase_order.PurchaseOrderId && b.Credit > 0
                                                             select c.AmountId).Distinct().Contains(a.AmountId)).FirstOrDefault();
                if (findItem != null)
                {
                    if (findItem.Credit != null)
                    {
                        findItem.OutId = out_pay_sn;
                        findItem.PaymentOn = paied_on;
                    }
                }
            }
            else
            {
                // This is a first payment, so the payer and pay time are written only here and
                // never overwritten by later calls.
                purchase_order.PayById = paid_by_id;
                purchase_order.PayOn = paied_on;
                purchase_order.PayByName = paid_by_name;
                if (!string.IsNullOrEmpty(payCurrencyCode))
                {
                    var basicService = Kernel.GetService<IBasicService>();
                    // This looks up the company-level inbound rate from RMB to the website's
                    // default currency, using the CN region.
                    var exchangeRate = basicService.GetExchangeRate(ExchangeRateLevels.公司, ExchangeDirections.入, "RMB", payCurrencyCode, "CN");
                    decimal rate = exchangeRate.Rate;
                }
                //需要对国内段运费进行适配处理(不区分1688/淘宝)
                if (purchase_order.Cn2CnFreightAmount > 0)
                {
                    // A credit detail for domestic freight that already has a finance amount
                    // detail needs nothing. One without it has its id reused. When no such detail
                    // exists, a new one is created in RMB, dated at the purchase time.
                    Guid? transportationFeeId = null;
                    var purItemDetail = db.PurchaseItem2FinanceDetails.FirstOrDefault(p => p.PurchaseOrderId == purchase_order.PurchaseOrderId && p.Credit > 0 && p.FeeItem == (byte)PurchaseItem2FinanceFeeItem.国内段运输费);
                    if (purItemDetail != null)
                    {
                        //判断记录是否入了财务库
                        var feeMode = db.FinanceAmountDetails.FirstOrDefault(p => p.FeeId == purItemDetail.ID);
                        if (feeMode == null)
                        {
                            //重新生成
                            transportationFeeId = purItemDetail.ID;
                        }
                    }
                    else
                    {
                        transportationFeeId = fainceService.CreatePurchaseItemDetail(db, purchase_order.PurchaseOrderId, null, (byte)PurchaseItem2FinanceFeeItem.国内段运输费, purchase_order.Cn2CnFreightAmount,
                            null, null, null, "RMB", purchase_order.PurchasedOn);
                    }
                }
                foreach (var sku in items)
                {
                    // Items priced at zero stay at 待采购. Only items with a positive quantity and
                    // price move to 待入库 with supplier payment approved, and their customer order
                    // item moves to WaitingForBuy.
                    if (sku.PurchaseQuantity > 0 && sku.PurchasePrice > 0)
                    {
                        sku.PurchaseItemGoodsStatuId = (byte)PurchaseItemGoodsStatuRules.待入库;
                        sku.PurchaseItemFinancialStatuId = (byte)PurchaseItemFinancialStatuRules.财务已审批供应商付款;
                        sku.CustomerOrderItem.Status = (byte)GoodsStatus.WaitingForBuy;
                    }
                }
            }
            //更新采购单明细子项
            purchase_order.PurchaseGoodsStatuId = items.Min(o => o.PurchaseItemGoodsStatuId);
            purchase_order.PurchaseFinancialStatuId = items.Min(o => o.PurchaseItemFinancialStatuId);


            //扣用户的备用金
            var mallBalanceService = Kernel.GetService<IMallBalanceService>();
            // The balance is charged the full ActualPayment in RMB against the website of the
            // first item's customer order. The trade reference falls back to PurchaseOrderNo when
            // OutTradeSN is null.
            mallBalanceService.Consume(db, purchase_order.PurchaseItems.First().CustomerOrderItem.CustomerOrder.WebsiteId,
                purchase_order.WarehouseId,
                pay_acount_id, actual_pay_account_id, purchase_order.ActualPayment.Value, Mellatec.Api.Enums.BuyPaymentTypes.采购余额支付, "RMB", purchase_order.OutTradeSN == null ? purchase_order.PurchaseOrderNo : purchase_order.OutTradeSN,
                purchase_order.OutPaySN, purchase_order.PurchaseOrderNo, null, pay_remark, paied_on);

            //记录里的采购订单跟踪记录表
            var trace = new PurchaseOrderTrace()
            {
                OrderId = purchase_order.PurchaseOrderId,
                OrderTraceMessageFormatId = 7,
                OperatorId = Convert.ToInt32(paid_by_id),
                OperatorName = paid_by_name,
                Param1 = paid_by_name,
                CreateOn = DateTime.Now,
                UniqueId = Guid.NewGuid()
            };

            // 设置订单同步时间
            purchase_order.LastSynchedOn = DateTime.Now;

            // The trace row, the order, item and finance changes and the balance consumption are
            // all committed by this one SaveChanges.
            db.PurchaseOrderTraces.AddObject(trace);
            if (db.SaveChanges() > 0)
            {
                //更新客户订单状态
                var orderStatus = Kernel.GetService<IOrderStatusService>();
                // This runs only after a successful save, using the customer order reached through
                // the first purchase item.
                orderStatus.UpdateCustomerOrderStatus(db, purchase_order.PurchaseItems.First().CustomerOrderItem.CustomerOrder.UniqueId);
                return true;
            }
            // Reached when SaveChanges reports no affected rows; no customer order status update
            // is made.
            return false;
        }


    }

}
