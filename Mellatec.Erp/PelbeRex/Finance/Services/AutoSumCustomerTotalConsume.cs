/*
 * Recomputes each active customer's lifetime spend and previous-month spend from balance detail
 * records and writes both onto the customer row. Run first builds the previous calendar month's
 * bounds as text and aggregates all balance details per customer in one SQL query. It then updates
 * customers one at a time, each in its own context. Every saved update and every failure is
 * reported through the BackgroundWorker held in _bw.
 */
using Mellatec.Data.SqlClient;
using System;
using System.Linq;
using System.ComponentModel;
using Mellatec.Api;

namespace PelbeRex.Finance.Services
{
    public class AutoSumCustomerTotalConsume : Mellatec.Server.Services.Contracts.IAsyncWorker
    {
        /// <summary>
        /// Assigned at the start of Run and returned by the BackgroundWorker property; it is null
        /// until Run has been called.
        /// </summary>
        BackgroundWorker _bw;

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(7, 30, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(7, 0, 0); }
        }

        public string GroupName
        {
            get { return string.Empty; }
        }

        public int IntevalSecondes
        {
            get { return 3600; }
        }

        public string Name
        {
            get { return "自动统计客户消费"; }
        }

        public void Run(BackgroundWorker bw)
        {
            using (ErpEntities context=new ErpEntities  ())
            {
                _bw = bw;
                _bw.ReportProgress(5, string.Format("开始统计客户总消费！{0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
                int totalWorks = 0;
                string startDate = string.Empty;
                string endDate = string.Empty;

                // Last instant of the previous month. The year and month are split back out of the
                // "yyyy-MM" text so DaysInMonth can supply the final day; a run during any March
                // ends the range on the 28th or 29th of February at 23:59:59.
                endDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM")+"-"+DateTime.DaysInMonth(Convert.ToInt32(DateTime.Now.AddMonths(-1).ToString("yyyy-MM").Split('-')[0]), Convert.ToInt32(DateTime.Now.AddMonths(-1).ToString("yyyy-MM").Split('-')[1])) + " 23:59:59";

                // Midnight on the first day of the previous month. Together with endDate it bounds
                // only the LastMonthSpend column, while TotalConsumer sums every record.
                startDate = DateTime.Now.AddMonths(-1).ToString("yyyy-MM") + "-" + "01"+" 00:00:00";

                // For each customer, spend is payments in modes 3 or 10 minus income in mode 5, so
                // payments of 500 with income of 120 give 380. LastMonthSpend applies the same
                // formula only to rows created after startDate and up to endDate.
                var sql = string.Format(@"select CustomerId,Max(CustomerName) as CustomerName,Max(CurrencyCode) as CurrencyCode,
                (Sum(Case when PaymentModeId in (3,10) then Pay else 0 end)-Sum(Case when IncomeModeId in (5) then Income else 0 end)) as TotalConsumer,
                (Sum(Case when CreatedOn>'{0}' and CreatedOn<='{1}' and  PaymentModeId in (3,10)  then Pay else 0 end)-Sum(Case when CreatedOn>'{0}' and CreatedOn<='{1}' and  IncomeModeId in (5) then Income else 0 end)) as LastMonthSpend
                from [balance].[BalanceDetails] group by CustomerId",startDate,endDate);

                var dt = Mellatec.Data.SqlClient.DB.GetData(sql, Mellatec.Data.SqlClient.DB.DataBase.Erp);
                if (dt != null)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        try
                        {
                            // Any conversion, lookup or save failure below is reported with
                            // progress value 4, and the loop then moves on to the next row.
                            Int64 customerId = Convert.ToInt64(dr["CustomerId"].ToString());
                            decimal totalConsumer = Convert.ToDecimal(dr["TotalConsumer"].ToString());
                            decimal lastMonthSpend = Convert.ToDecimal(dr["LastMonthSpend"].ToString());
                            string currencyCode = dr["CurrencyCode"].ToString();
                            // A fresh context per row means a failed save cannot leave tracked
                            // changes behind for a later row's SaveChanges to pick up.
                            using (ErpEntities rowContext = new ErpEntities())
                            {
                            // SingleOrDefault throws if two non-deleted customers share the id,
                            // and that lands in the catch; deleted or unknown customers are
                            // skipped without a message.
                            var customer = rowContext.Customers.SingleOrDefault(c => c.CustomerId == customerId&&c.DeletionStateCode==0);
                            if (customer != null)
                            {
                                // Only the monthly figure is floored at zero, so -40 becomes 0; a
                                // negative total is stored as computed.
                                lastMonthSpend=lastMonthSpend<0?0:lastMonthSpend;
                                customer.TotalSpend = AmountCurrencyConvert.UnitPrice(totalConsumer, currencyCode);
                                customer.LastMonthSpend = AmountCurrencyConvert.UnitPrice(lastMonthSpend, currencyCode);
                                if (rowContext.SaveChanges() > 0)
                                {
                                    // The message shows the amounts as they were before currency
                                    // conversion.
                                    _bw.ReportProgress(5, string.Format("客户:{0}({1})总消费:{2},上月消费:{3}", customer.CustomerCode, customer.CustomerName, totalConsumer.ToString(),lastMonthSpend.ToString()));
                                }
                            }
                            }
                        }
                        catch (Exception ex)
                        {
                            _bw.ReportProgress(4, ex.Message + "," + ex.StackTrace);
                        }
                        // Counts every row read, including skipped and failed ones, so the closing
                        // message gives the number of customers the query returned.
                        totalWorks++;
                    }
                }
                _bw.ReportProgress(5, string.Format("结束统计客户总消费！{0},本次认领{1}条记录!", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"), totalWorks.ToString()));
            }
        }
    }
}
