/*
 * Corrects refunds whose paid amount no longer matches the goods returned once converted at the
 * order's exchange rate. Run loads paid refund audits in a fixed creation window, joined to their
 * customer orders, newest first. For each one it sums price times quantity over the returned items
 * and multiplies by the order's exchange rate. When the result differs from ShouldPayment by 0.5
 * or more, it consumes the surplus from the customer's balance or recharges the shortfall. It
 * saves after each refund and reports progress through the stored BackgroundWorker.
 */
using Mellatec;
using System.ComponentModel;
using System.Linq;
using Mellatec.Server.Services.Contracts;
using System;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using System.Web;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Data.SqlClient;
using Newtonsoft.Json;
namespace PelbeRex.Finance.Services
{
    public class AutoClearRefundToCustomerBug : IAsyncWorker
    {
        #region IAsyncWorker Members  
        /// <summary>
        /// Holds the worker passed to Run so that the property and the progress reports share it;
        /// it is null until Run is first called.
        /// </summary>
        BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// FromTime and EndTime are times of day measured from midnight, giving a window of 08:00
        /// to 21:00.
        /// </summary>
        public TimeSpan EndTime
        {
            get { return new TimeSpan(21, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(8, 0, 0); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public int IntevalSecondes
        {
            get { return 300; }
        }

        public string Name
        {
            get { return "清除自动退款审核汇率带来的BUG"; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            using (var context = new ErpEntities())
            {
                // The inner join drops audits with no matching customer order, and ToList loads
                // the whole set so SaveChanges can run inside the loop.
                var q = (from a in context.RefundAduits
                         join b in context.CustomerOrders on a.CustomerOrderNo equals b.OrderNo
                         where
                             a.PaymentAuditOn != null &&
                             a.ShouldPayment > 0 && a.RefundPaymentStatuId == 3 && !string.IsNullOrEmpty(a.CustomerOrderNo) &&
                             a.CreatedOn > new DateTime(2013, 9, 1) && a.CreatedOn < new DateTime(2013, 9, 11) &&
                             b.CreatedOn > new DateTime(2013, 9, 1)
                         orderby
                             a.CreatedOn descending
                         select a).ToList();
                var recharge = Mellatec.Kernel.GetService<ICustomerBalanceService>();
                for (int i = 0; i < q.Count; i++)
                {
                    try
                    {
                        var item = q[i];
                        var ro = item.ReturnOrder;
                        if (item == null)
                        { continue; }
                        // Value is safe to read here because the query keeps only rows whose
                        // ShouldPayment is above zero.
                        var shouldPayment = item.ShouldPayment.Value;
                        // Items with a zero or negative return quantity add nothing to the total.
                        decimal total = 0;
                        item.ReturnOrder.ReturnOrderItems.ToList().ForEach(o =>
                        {
                            if (o.ReturnQuantity > 0)
                            {
                                total += o.CustomerOrderItem.Price * o.ReturnQuantity;
                            }
                        });
                        var order = context.CustomerOrders.FirstOrDefault(p => p.OrderNo == item.CustomerOrderNo);
                        // Example: returns of 2 at 10 and 1 at 5 give 25; at a rate of 6.5 the
                        // total is 162.5.
                        total = total * order.ExchangeRate.Value;
                        // With ShouldPayment 162.8 the gap is 0.3, below the 0.5 tolerance, so the
                        // refund is skipped.
                        if (Math.Abs(total - shouldPayment) < new Decimal(0.5)) { continue; }
                        // A refund whose difference is already on the customer's balance (the entry
                        // that names its serial no) was settled by an earlier run and is left alone.
                        string remark = string.Concat("Exchange rate has changed. Involved refund serial no is ", item.RefundSerialNo);
                        if (context.BalanceDetails.Any(b => b.CustomerId == order.CustomerId && b.Remark == remark)) { continue; }
                        // The customer was refunded more than owed when ShouldPayment exceeds
                        // total, so this branch consumes the difference from the balance.
                        if (total < shouldPayment)
                        {
                            // Example: ShouldPayment 170 against a total of 162.5 gives 7.5 to
                            // consume.
                            var pay = shouldPayment - total;
                            // The percentage uses integer division, so i = 3 of 8 reports 37.
                            _bw.ReportProgress(i * 100 / q.Count, string.Format("共{0}/{1}；正在扣除客户 {2} 的多余退款金额{3}", i + 1, q.Count(), item.CustomerCode, pay));
                            var otype = item.ReturnOrderId != null ? item.ReturnOrder.ReturnOrderNo : string.Empty;
                            // The remark passed last is the text that the duplicate check matches
                            // on later runs.
                            recharge.Consume(context, order.WebsiteId, order.CustomerId, order.CustomerName, PaymentModes.MobilePayUI, pay, 0, order.PaidAmountCurrencyCode, item.CustomerOrderNo, otype, null, remark);
                        }
                        else if (total > shouldPayment)
                        {
                            var diff = total - shouldPayment;
                            _bw.ReportProgress(i * 100 / q.Count, string.Format("共{0}/{1}；正在给客户 {2} 的增加多余退款金额{3}", i + 1, q.Count(), item.CustomerCode, diff));
                            var otype = item.ReturnOrderId != null ? item.ReturnOrder.ReturnOrderNo : string.Empty;
                            // The shortfall goes back onto the balance as a manual adjustment, in
                            // the order's paid currency.
                            recharge.Recharge(context, order.WebsiteId, order.CustomerId, order.CustomerName, IncomeModes.ManualAdj, diff, order.PaidAmountCurrencyCode, item.CustomerOrderNo, otype, null, remark);
                        }
                        // Saving once per refund commits each balance entry on its own, so a later
                        // failure does not undo earlier ones.
                        context.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        // Errors are only logged and the loop moves on; a refund that failed is
                        // picked up again on the next run because no balance entry of it was saved.
                        Mellatec.Trace.ServerSide.Instance.Info("清除自动退款审核汇率带来的BUG", ex.Message + "," + ex.StackTrace);
                    }
                    continue;

                }
            }
        }

        #endregion
    }
}
