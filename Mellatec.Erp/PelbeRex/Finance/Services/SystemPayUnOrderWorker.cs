/*
 * Charges outstanding service fees to customer balances for orders queued in the UnPayOrderTemp
 * table. Each row whose PayOn is null has its positive ServiceFee credits summed, is checked
 * against the customer's balance plus credit amount, and becomes a consumption record through
 * ICustomerBalanceService. After that save the row gets a PayOn stamp so later runs skip it, and
 * the order's fee items are tied to the new balance detail. Each row has its own try/catch, and an
 * outer catch reports setup failures with their stack trace.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Finance.Services
{
    public class SystemPayUnOrderWorker : IAsyncWorker
    {

        /// <summary>
        /// Set at the start of Run; the outer catch reaches it through the BackgroundWorker
        /// property.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker { get { return _bw; } }

        /// <summary>
        /// 对于订单调整为用户余额
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                // Resolved once per run and used only to create balance item details.
                var finasvc = Kernel.GetService<IFinanceAmountsServices>();

                using (var entities = new ErpEntities())
                {

                    var strstr = new StringBuilder();
                    // A null PayOn marks a row as still unpaid; ordering by OrderNo makes the
                    // progress messages follow order numbers.
                    strstr.Append(@"SELECT  * FROM PelbeRex_Develope.DBO.UnPayOrderTemp WHERE PayOn IS NULL ORDER BY OrderNo");
                    var unpayorders = DB.GetData(strstr.ToString());

                    foreach (System.Data.DataRow drv in unpayorders.Rows)
                    {
                        // Declared outside the try so the catch can name the order; if parsing
                        // fails first, the failure message has an empty order number.
                        var orderNo = string.Empty;
                        try
                        {

                            // Kept so the staging row can be stamped after the charge; a value
                            // that is not a GUID sends the row to the catch.
                            var uniqueId = Guid.Parse(drv["UniqueId"].ToString());
                            var customerid = Convert.ToInt64(drv["CustomerId"].ToString());
                            orderNo = drv["OrderNo"].ToString();
                            var customeModel = entities.Customers.FirstOrDefault(o => o.CustomerId == customerid);
                            var orderModel = entities.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);

                            // With no matching order the row is skipped without a message and
                            // keeps a null PayOn, so the next run tries it again.
                            if (orderModel != null)
                            {
                                // Where is deferred, so this query runs once for the Sum and again
                                // when the fee items are listed after the charge is saved.
                                var feeItem = entities.OrderItem2FinanceDetails.Where(
                                    p =>
                                    p.OrderId == orderModel.OrderId && (p.FeeItem == (int)Mellatec.Api.Enums.FeeItems.ServiceFee)
                                        && p.Credit > 0);
                                var hasFeeAmount = feeItem.Sum(p => p.Credit.Value);

                                var balanceMoney = Kernel.GetService<ICustomerBalanceService>().GetCustomerBalance(customeModel.CustomerId, customeModel.DefaultCurrencyCode);
                                // With balance -50, credit amount 30 and fees 10, the sum -20 is
                                // not above zero and the fee is positive, so this message is
                                // thrown.
                                if (((balanceMoney + customeModel.CreaditAmount) <= decimal.Zero) && (hasFeeAmount) > decimal.Zero)
                                {
                                    throw new Exception("付款审核失败:客户余额小于等于零，不能付款。");
                                }
                                // With balance 20, credit amount 0 and fees 25, 20 - 25 = -5
                                // throws; fees of exactly 20 leave 0 and are allowed.
                                if ((balanceMoney + customeModel.CreaditAmount - hasFeeAmount) < decimal.Zero)
                                {
                                    throw new Exception("余额不足以支付本订单!");
                                }

                                //当客户余额大于剩余的账面金额时，把剩余的账面金额都扣款。
                                var finabalance = Kernel.GetService<ICustomerBalanceService>().CreateConsume(entities,
                                     orderModel.WebsiteId, orderModel.CustomerId, orderModel.CustomerName,
                                    Mellatec.Api.Enums.PaymentModes.ConsumptionPayment, hasFeeAmount, decimal.Zero,
                                    orderModel.TotalAmountCurrencyCode, orderModel.OrderNo, null, null, "补扣服务费");

                                // Only a save that writes something stamps the row; if nothing is
                                // saved the row stays pending and no message is sent.
                                if (entities.SaveChanges() > 0)
                                {
                                    var sql2 = new StringBuilder();
                                    // The stamp goes in through a separate command before the fee
                                    // items are linked, so an exception further down is reported
                                    // as a failure although the charge and stamp are already
                                    // stored.
                                    sql2.AppendFormat("UPDATE PelbeRex_Develope.DBO.UnPayOrderTemp SET PayOn=GETDATE() WHERE PelbeRex_Develope.DBO.UnPayOrderTemp.UniqueId='{0}'", uniqueId);
                                    Mellatec.Data.SqlClient.DB.ExecuteNonQuery(sql2.ToString());

                                    // The serial number returned by CreateConsume finds the new
                                    // balance detail; if none is found the fee items stay unlinked
                                    // and success is still reported.
                                    var balanceDetail = entities.BalanceDetails.FirstOrDefault(p => p.SerialNo == finabalance.SerialNo);
                                    if (balanceDetail != null)
                                    {
                                        // A fee that already has a balance item detail is moved to
                                        // the new charge; otherwise a detail is created with the
                                        // fee's credit, item, currency and the charge's creation
                                        // time.
                                        foreach (var orditem in feeItem.ToList())
                                        {
                                            var blItem = entities.BalanceItemDetails.FirstOrDefault(p => p.FeeId == orditem.ID);
                                            if (blItem != null)
                                            {
                                                blItem.BalanceId = balanceDetail.ChargeId;
                                            }
                                            else
                                            {
                                                finasvc.CreateBalanceItemDetail(entities, balanceDetail.ChargeId, orditem.Credit, null,
                                                orditem.FeeItem, orditem.CurrencyCode, orditem.ID, balanceDetail.CreatedOn);
                                            }

                                        }
                                        // Commits the moved and new item details; the count it
                                        // returns is not checked.
                                        entities.SaveChanges();
                                    }

                                    _bw.ReportProgress(1, $"订单扣费成功{orderModel.OrderNo}");
                                }
                            }

                        }
                        catch (Exception)
                        {


                            // Only the order number is reported; the exception text is dropped.
                            _bw.ReportProgress(1, $"订单扣费失败{orderNo}");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Covers service resolution, the context and the staging query, so a failure there
                // ends the whole run.
                BackgroundWorker.ReportProgress(5, $"{ex.Message}\r\n{ex.StackTrace}");
            }

        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public string Name
        {
            get { return "补扣服务费"; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(3, 0, 0); }
        }

        public TimeSpan FromTime
        {
            // Window from 02:00 to 03:00 with an interval of 86400 seconds, one day.
            get { return new TimeSpan(2, 0, 0); }
        }

        public int IntevalSecondes
        {
            get { return 86400; }
        }
    }
}
