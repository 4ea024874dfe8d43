/*
 * Audits pending customer refund records automatically and credits each refund to the customer's
 * balance. Run loads the qualifying refund audits once, then handles them in order of creation
 * inside one shared ErpEntities context. For each record it checks the customer and quantities,
 * marks the record audited, builds balance fee items from the refund detail rows, caps the amount
 * at what the order was paid, and calls FinanceRecharge. A successful SaveChanges is followed by a
 * second pass that links the fee items to the new balance entry and trims freight items, and then
 * by an order item status update. An exception for one record is reported through the
 * BackgroundWorker, and that record's pending changes are discarded so the next record starts
 * clean.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web;
using Mellatec;
using Mellatec.Configuration;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data;
using System.Net.Http;
using PelbeRex.Finance.Services;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api;
using Mellatec.Portal.ApiClient;
using Newtonsoft.Json;
using PelbeRex.Finance.ServicesBLL;
using PelbeRex.Finance.Core;
using System.Web.Script.Serialization;
using FeeItems = Mellatec.Api.Enums.FeeItems;
using OrderSource = Mellatec.Api.Enums.CustomerOrderSources;
using RefundStatus = Mellatec.Api.Enums.RefundPaymentStatus;
using ReturnOrderType = Mellatec.Api.Enums.ReturnOrderTypes;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// Implements IAsyncWorker. Its properties supply a display name, an 8:00 to 20:00 window and a
    /// one hour interval, and Run does all of the work.
    /// </summary>
    public class AutoAuditRefuntToCustomersWorker : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker passed to Run. It stays null until Run is first called, so the
        /// BackgroundWorker property returns null before that.
        /// </summary>
        private BackgroundWorker _bw;
        /// <summary>
        /// 用于异步工作的的后台线程对象
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }
        public string Description
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// 工作的结束时间
        /// </summary>
        public TimeSpan EndTime
        {
            // Together with FromTime this gives a window from 8:00 to 20:00 of the day.
            get { return new TimeSpan(20,0,0); }
        }

        /// <summary>
        /// 工作的开始时间
        /// </summary>
        public TimeSpan FromTime
        {
            get { return new TimeSpan(8,0,0); }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// 工作的时间间隔，以秒为单位
        /// </summary>
        public int IntevalSecondes
        {
            // 60 times 60 seconds, which is one hour between runs.
            get { return 60*60; }
        }

        /// <summary>
        /// 工作程序的显示名称
        /// </summary>
        public string Name
        {
            get { return "自动审核退款给客户"; }
        }

        /// <summary>
        /// 执行工作时被调用。
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            // Stored first because the loop reports progress through the BackgroundWorker
            // property, which reads this field.
            _bw = bw;
           
            // The amount service builds the balance fee items. The two kernel services post the
            // recharge and update the order item status later in the loop.
            FinanceAmountsServices fas = new FinanceAmountsServices();
            ICustomerBalanceService _financeService = Mellatec.Kernel.GetService<ICustomerBalanceService>();
            IReturnService _returnService = Mellatec.Kernel.GetService<IReturnService>();
            // Only refunds created in the last 30 days and at least 4 hours ago are picked up. For
            // a run at 12:00, the window ends at 8:00 on the same day and starts 30 days earlier.
            var limitDate = DateTime.Now.AddDays(-30);
            var websiteIds = new List<long>();
            websiteIds.Add(9);
            websiteIds.Add(1032); // 退给网站上的先进先出客户
            var endDate = DateTime.Now.AddHours(-4);
            using (var erpEntities = new ErpEntities())
            {
                // Materialized with ToList so the loop can index it. Records need a positive
                // ShouldPayment, status id 1, no audit time and one of the listed website ids, and
                // they are handled oldest first.
                var query = erpEntities.RefundAduits.Where(a => a.CreatedOn >= limitDate && a.CreatedOn <= endDate && a.ShouldPayment > 0 && a.RefundPaymentStatuId==1 && a.PaymentAuditOn == null && websiteIds.Contains(a.WebsiteId)).OrderBy(a => a.CreatedOn).ToList();
                _bw.ReportProgress(1, string.Format("找到 {0} 个等待退款给客户的退款记录", query.Count));
                if (query.Count() > 0)
                {
                    for (int t = 0; t < query.Count; t++)
                    {
                        // Progress percentage before record t is handled. With 12 records, t = 3
                        // gives 25, and the last record gives less than 100.
                        int persentCount = (t*100) / query.Count();
                        var item = query[t];
                        try
                        {
                            #region 判断是否符合自动审核退款的需求
                            // A record that already has an audit time is rejected. The exception
                            // is caught at the end of the loop, reported with the refund serial
                            // number, and the record's changes are discarded.
                            if (item.PaymentAuditOn.HasValue)
                            {
                                throw new Exception(string.Format("已经由{0} 在{1}审核通过了。不能重复审核！", item.PaymentAuditByName, item.PaymentAuditOn));
                            }
                            // 查询客户账户是否锁定
                            var customer = erpEntities.Customers.FirstOrDefault(p => p.CustomerCode == item.CustomerCode);
                            // A missing or locked customer stops the automatic audit for this
                            // record only, and the loop goes on to the next record.
                            if (customer == null)
                            {
                                throw new Exception("未找到客户信息");
                            }
                            else
                            {
                                if (customer.IsLock)
                                {
                                    throw new Exception("该账户已经锁定，暂时不支持自动审核退款记录");
                                }
                            }
                            // 退款客户的订单不是跳单：：禅道BUG：38417 --24：非在线选号客户直接退款的情况下，会优先退回到平台币账户中。
                            var isNotJumpOrder = true;
                            // Only a refund tied to a customer order can be marked as a
                            // transnational jump. A record without an order number keeps
                            // isNotJumpOrder true.
                            if (!string.IsNullOrEmpty(item.CustomerOrderNo))
                            {
                                var customerOrder = erpEntities.CustomerOrders.FirstOrDefault(p => p.OrderNo == item.CustomerOrderNo);
                                if (customerOrder != null && customerOrder.CustomerOrderSourceId == (byte)OrderSource.TransnationalJump)
                                {
                                    // 必须是线上触发的才会自动审核
                                    isNotJumpOrder = false;
                                }
                            }
                            // A non-jump record created after endDate is skipped with no progress
                            // report and no changes.
                            if (isNotJumpOrder&&item.CreatedOn>endDate)
                            {
                                continue;
                            }
                            // The quantity check applies only to records that have a return order
                            // whose type is not freight pay.
                            if (item.ReturnOrderId.HasValue&&item.ReturnOrder.ReturnOrderTypeId!=(byte)ReturnOrderType.FreightPay)
                            {
                                // 验证客户拥有的这个退款记录是否比采购数量还大
                                var returnItem = erpEntities.ReturnOrderItems.FirstOrDefault(p => p.ReturnQuantity > 0 && p.ReturnOrderId == item.ReturnOrderId);
                                // Only the first return item with a positive quantity is checked,
                                // and only when it links to a purchase item that exists.
                                if (returnItem != null)
                                {
                                    var orderId = returnItem.PurchaseItemId;
                                    if (orderId.HasValue)
                                    {
                                        var purItem = erpEntities.PurchaseItems.FirstOrDefault(p => p.PurchaseItemId == returnItem.PurchaseItemId.Value);
                                        if (purItem != null)
                                        {
                                            // Collects items from other return orders for the same
                                            // purchase item whose refund audit is already refunded
                                            // and which are not freight pay.
                                            var returnedItems = (from a in erpEntities.ReturnOrderItems
                                                                 join b in erpEntities.RefundAduits on a.ReturnOrderId equals b.ReturnOrderId
                                                                 where b.RefundPaymentStatuId == (byte)RefundStatus.Refunded && a.ReturnOrderId != returnItem.ReturnOrderId && a.PurchaseItemId == purItem.PurchaseItemId
                                                                 && a.ReturnOrder.ReturnOrderTypeId != (byte)ReturnOrderType.FreightPay
                                                                 select a).ToList();
                                            int returnCount = returnedItems.Count > 0 ? returnedItems.Sum(p => p.ReturnQuantity) : 0;
                                            // Example: purchase quantity 10, with 7 already
                                            // returned elsewhere and 4 in this return, gives 11 >
                                            // 10, so the record fails.
                                            if (returnItem.ReturnQuantity + returnCount > purItem.PurchaseQuantity)
                                            {
                                                throw new Exception("当前的退款数量已经比采购数量大了，请联系IT技术支持，退款记录：" + item.RefundSerialNo);
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion

                            #region 进行审核
                            // The audit fields are only set on the tracked entity here. Nothing
                            // reaches the database until SaveChanges below, and the outer catch
                            // discards these changes on failure.
                            item.ActualTransnationalFreightAmount = item.TransnationalFreightAmount;
                            item.PaymentAuditOn = DateTime.Now;
                            // The auditor recorded is whoever MellatecContext reports as the current
                            // user for this worker.
                            item.PaymentAuditById = MellatecContext.Current.User.UserId;
                            item.PaymentAuditByName = MellatecContext.Current.User.NativeName;
                            item.RefundPaymentStatuId = (byte)RefundStatus.Refunded;
                            item.PaymentRemark = "系统自动退款";
                            // 创建平台币支出明细
                            var fees = new List<BalanceItemDetail>();
                            decimal cashAmounts = 0;
                            // Each refund detail row with this refund serial number becomes one
                            // balance fee item, and its Debit is added to cashAmounts.
                            var itemDetails2Refund = erpEntities.OrderDetail2Refund.Where(p => p.RefundSerialNo == item.RefundSerialNo).ToList();

                            foreach (var itemRefund in itemDetails2Refund)
                            {
                                // An existing balance fee item for the same detail id means the
                                // refund was already paid, so the whole record fails.
                                var orderDetail2Refund = erpEntities.BalanceItemDetails.FirstOrDefault(p => p.FeeId == itemRefund.DetailId);
                                if (orderDetail2Refund != null)
                                {
                                    throw new Exception("该单已经付款，不要重复操作");
                                }
                                // With an order number, the detail id points into
                                // OrderItem2FinanceDetails and a missing row is skipped. Without
                                // one, it points into BoxFreightItem2FinanceDetails and a missing
                                // row fails the record.
                                if (!string.IsNullOrEmpty(item.CustomerOrderNo))
                                {
                                    var order2FinanceItems = erpEntities.OrderItem2FinanceDetails.FirstOrDefault(p => p.ID == itemRefund.DetailId);
                                    if (order2FinanceItems != null)
                                    {
                                        var balanceFee = fas.CreateBalanceItemDetail(erpEntities, null, order2FinanceItems.Debit,
                                           (byte)order2FinanceItems.FeeItem, order2FinanceItems.CurrencyCode, order2FinanceItems.ID);
                                        if (!fees.Contains(balanceFee))
                                        {
                                            fees.Add(balanceFee);
                                        }
                                        // Debit.Value throws if Debit is null, which also fails
                                        // the record through the outer catch.
                                        cashAmounts += order2FinanceItems.Debit.Value;
                                    }
                                }
                                else
                                {
                                    var infos = erpEntities.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.ID == itemRefund.DetailId);
                                    if (infos != null)
                                    {

                                        var balanceFee = fas.CreateBalanceItemDetail(erpEntities, null, infos.Debit,
                                        infos.FeeItem, infos.CurrencyCode, infos.ID);
                                        if (!fees.Contains(balanceFee))
                                        {
                                            fees.Add(balanceFee);
                                        }
                                        cashAmounts += infos.Debit.Value;
                                    }
                                    else
                                    {
                                        throw new Exception("未找到该退款记录，请联系IT技术支持");
                                    }
                                }
                            }



                            // 实际充值
                            decimal rechargeAmount = AmountCurrencyConvert.UnitPrice(cashAmounts, customer.DefaultCurrencyCode);
                            // rechargeAmount is derived from cashAmounts and the customer's
                            // default currency code. A zero result fails the record.
                            if (rechargeAmount == 0)
                            {
                                throw new Exception("退款金额为0，请确认数据的准确性");
                            }
                            var multipleToPay = 0.0M;
                            if (!string.IsNullOrEmpty(item.CustomerOrderNo))
                            {
                                // maxPay is the sum of Pay over the order's AliPay balance
                                // entries, and an order with none fails.
                                var balanceDetails = erpEntities.BalanceDetails.Where(p => p.OrderNo == item.CustomerOrderNo && p.PaymentModeId == (int)PaymentModes.AliPay).ToList();

                                if (balanceDetails.Count == 0)
                                {
                                    throw new Exception(string.Format("未找到该订单:{0}的付款记录", item.CustomerOrderNo));
                                }
                                var maxPay = balanceDetails.Sum(p => p.Pay); // 最大支付额

                                // cashOh sums the incomes already credited for this order as
                                // shipping order cancel or marketing activity. This includes
                                // recharges posted by earlier runs for the same order.
                                var incomeDetails2 = erpEntities.BalanceDetails.Where(p => p.OrderNo == item.CustomerOrderNo && (p.IncomeModeId == (int)IncomeModes.ShippingOrderCancle || p.IncomeModeId == (int)IncomeModes.MarketingActivity)).ToList();
                                var cashOh = 0.0M;
                                if (incomeDetails2.Count() > 0)
                                {
                                    // 获取以前已经存在的退款记录总
                                    cashOh = incomeDetails2.Sum(p => p.Income);
                                }

                                // Example: maxPay 100, cashOh 70 and rechargeAmount 50 give 120 >
                                // 100, so rechargeAmount becomes 30. With cashOh 100 it would
                                // become 0, and the record fails.
                                if ((rechargeAmount + cashOh) > maxPay) // 如果实际充值加上以前已经充值的金额大于最大支付的金额,则实际充值为应该支付 - 以前已经充值的金额。
                                {
                                    rechargeAmount = maxPay - cashOh;
                                    if (rechargeAmount <= 0)
                                    {
                                        throw new Exception("该订单可退金额已全部退还，请确认数据的准确性");
                                    }
                                }
                            }
                            // 是否有差异金额
                            if (cashAmounts != rechargeAmount)
                            {
                                if (rechargeAmount - cashAmounts > 0)
                                {
                                    var balanceFee = fas.CreateBalanceItemDetail(erpEntities, null, rechargeAmount - cashAmounts,
                           (byte)FeeItems.OtherFee, customer.DefaultCurrencyCode, null);
                                    if (!fees.Contains(balanceFee))
                                    {
                                        fees.Add(balanceFee);
                                    }
                                }
                                else if (cashAmounts > rechargeAmount) // 如果 转入平台币金额大于店铺所有的退款金额,则重新赋值平台币转入值
                                {
                                     multipleToPay = cashAmounts - rechargeAmount;
                                }

                            }
                            var identifyKey = string.Empty;
                            // Order refunds are credited as shipping order cancel with the order
                            // and return order numbers. Others are credited as transnational
                            // refund without them. The returned SerialNo identifies the new
                            // balance entry.
                            if (!string.IsNullOrEmpty(item.CustomerOrderNo))
                            {
                                // 创建客户的充值记录
                                var rechargeResult = _financeService.FinanceRecharge(erpEntities, item.WebsiteId, item.CustomerId,
                              item.CustomerName, IncomeModes.ShippingOrderCancle, rechargeAmount,
                              customer.DefaultCurrencyCode, item.CustomerOrderNo,
                              item.ReturnOrder == null ? null : item.ReturnOrder.ReturnOrderNo, null, "系统自动审核");
                                identifyKey = rechargeResult.SerialNo;
                            }
                            else
                            {
                                var rechargeResult = _financeService.FinanceRecharge(erpEntities, item.WebsiteId, item.CustomerId,
                            item.CustomerName, IncomeModes.TransnationalRefund, rechargeAmount,
                            customer.DefaultCurrencyCode, null, null, null, "系统自动审核");
                                identifyKey = rechargeResult.SerialNo;
                            }
                            // The amount actually credited after any cap is what the record stores
                            // as its payment.
                            item.ActualPayment = rechargeAmount;
                            var userData = new List<PurchaseOrderItem>();

                            // Purchase item ids of the return order are collected now and used
                            // only after a successful save, to update the order items' finance
                            // status.
                            if (item.ReturnOrderId.HasValue)
                            {
                                var returnOrderItem = erpEntities.ReturnOrderItems.Where(a => a.ReturnOrderId == item.ReturnOrderId).ToList();
                                if (returnOrderItem.Count > 0)
                                {
                                    foreach (var p in returnOrderItem)
                                    {
                                        if (p.PurchaseItemId != null)
                                        {
                                            var purchaseOrderItem = new PurchaseOrderItem();
                                            purchaseOrderItem.PurchaseItemId = p.PurchaseItemId.Value;
                                            if (!userData.Contains(purchaseOrderItem))
                                            {
                                                userData.Add(purchaseOrderItem);
                                            }
                                        }
                                    }
                                }
                            }

                            // Without a serial number or an actual payment, the record's pending
                            // changes are dropped and the loop moves on without a report.
                            if (string.IsNullOrEmpty(identifyKey))
                            {
                                erpEntities.DiscardChanges();
                                continue;
                            }
                            if (item.ActualPayment == null)
                            {
                                erpEntities.DiscardChanges();
                                continue;
                            }
                            // One save commits the audit fields and whatever the earlier calls
                            // added to the context. A result of 0 skips both follow-up steps and
                            // the success report.
                            if (erpEntities.SaveChanges() > 0)
                            {
                                // 退款记录扣款成功后,需要更新之前已创建的退款明细的balanceId,
                                // 由于冲额充值的金额大于其他平台币支出的金额,会导致部分数据无法扣除,这部分数据
                                // 需要删除
                                var  reStatus=new StringBuilder();
                                // Failures in this block and the next are only noted in reStatus.
                                // The audit and recharge saved above stay committed.
                                try
                                {

                                    if (fees.Count > 0)
                                    {
                                        if (!string.IsNullOrEmpty(identifyKey))
                                        {
                                            // The balance entry created by FinanceRecharge is
                                            // found again by its serial number, so each fee item
                                            // can point to its ChargeId and take its creation
                                            // time.
                                            var detail22 = erpEntities.BalanceDetails.FirstOrDefault(p => p.SerialNo == identifyKey);
                                            if (detail22 != null)
                                            {
                                                foreach (var orderFeeItem in fees)
                                                {
                                                    orderFeeItem.BalanceId = detail22.ChargeId;
                                                    orderFeeItem.OperationTime = detail22.CreatedOn;
                                                    // multipleToPay is spent on transnational freight
                                                    // items only, in list order. Items of other fee
                                                    // types are just linked.
                                                    if (multipleToPay > 0)
                                                    {
                                                        // FeeItem is turned into a nullable int so it can be
                                                        // compared with the TransnationalFreight value.
                                                        var feeItemInteger = orderFeeItem.FeeItem == null ? null : (int?)orderFeeItem.FeeItem.GetValueOrDefault();
                                                        if (feeItemInteger == (int)FeeItems.TransnationalFreight && orderFeeItem.Debit > multipleToPay)
                                                        {
                                                            if (orderFeeItem.FeeId != null)
                                                            {
                                                                // Example: with 20 to remove, an item with Debit 30
                                                                // drops to 10, and its finance detail drops by the
                                                                // same amount.
                                                                orderFeeItem.Debit = orderFeeItem.Debit - multipleToPay;
                                                                orderFeeItem.BalanceId = detail22.ChargeId;
                                                                var detail = erpEntities.OrderItem2FinanceDetails.FirstOrDefault(
                                                                    p => p.ID == orderFeeItem.FeeId.Value);
                                                                if (detail != null)
                                                                {
                                                                    //补的钱不是全部要扣除的还要返给客户,次钱要从财务明细中去除掉
                                                                    detail.Debit = detail.Debit - multipleToPay;
                                                                }
                                                                // The remainder is now used up, and continue skips
                                                                // the second check for this item.
                                                                multipleToPay = 0;
                                                                continue;
                                                            }
                                                        }

                                                        feeItemInteger = orderFeeItem.FeeItem == null ? null : orderFeeItem.FeeItem.GetValueOrDefault();
                                                        // A freight item smaller than the remainder is
                                                        // deleted along with its finance detail. Example:
                                                        // Debit 15 against 20 leaves 5 for the next freight
                                                        // item. An item exactly equal to the remainder
                                                        // matches neither branch and is kept unchanged.
                                                        if (feeItemInteger == (int)FeeItems.TransnationalFreight && orderFeeItem.Debit < multipleToPay)
                                                        {
                                                            if (orderFeeItem.FeeId != null)
                                                            {
                                                                var detail = erpEntities.OrderItem2FinanceDetails.FirstOrDefault(
                                                                    p => p.ID == orderFeeItem.FeeId.Value);
                                                                multipleToPay = multipleToPay - orderFeeItem.Debit.Value; //将应退的部分返还回客户
                                                                if (detail != null) // 退掉此次退款记录的财务明细记录
                                                                {
                                                                    erpEntities.OrderItem2FinanceDetails.DeleteObject(detail);
                                                                }

                                                                erpEntities.BalanceItemDetails.DeleteObject(orderFeeItem);
                                                            }
                                                        }

                                                    }


                                                }
                                            }
                                        }
                                        // A second save for the links and freight adjustments, run
                                        // only when there are fee items.
                                        erpEntities.SaveChanges();
                                    }
                                }
                                catch (Exception e1)
                                {
                                    reStatus.Append("  更新财务明细失败");
                                }
                                try
                                {
                                    if (userData.Count > 0)
                                    {
                                        // Passes true for every collected purchase item. A failure
                                        // is appended to reStatus instead of failing the record.
                                        _returnService.UpDateOrderItemsFinanialStatus(erpEntities, userData, true);
                                    }

                                }
                                catch (Exception e1)
                                {
                                    reStatus.Append("  更新订单状态失败");
                                }

                                // Success is reported with any follow-up failure notes appended to
                                // the message.
                                BackgroundWorker.ReportProgress(persentCount, string.Format("退款交易号：{0},自动审核成功，{1}", item.RefundSerialNo,reStatus.ToString()));
                            }

                            #endregion
                        }
                        catch (Exception e)
                        {
                            BackgroundWorker.ReportProgress(persentCount, string.Format("退款交易号：{0},退款自动审核失败，失败原因：{1}", item.RefundSerialNo, e.Message));
                            // All records share one context, so discarding here keeps this
                            // record's pending edits out of the next record's SaveChanges.
                            erpEntities.DiscardChanges();
                        }
                    }
                }
            }

        }
    }
}
