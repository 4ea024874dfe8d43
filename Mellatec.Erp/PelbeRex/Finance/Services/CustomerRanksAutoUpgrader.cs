/*
 * Recalculates each customer's rank from their accumulated balance movements and raises it where
 * the spending qualifies for a higher rank. Run executes one grouped SQL query that totals
 * spending per customer and finds the best qualifying rank. It then walks the rows, updates the
 * matching customers through the ErpEntities context and saves after each change. Progress
 * messages and any exception text are reported through the BackgroundWorker passed to Run, which
 * is stored first so the BackgroundWorker property works during reporting.
 */
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Data.Entity.Core.Objects;


namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// 客户等级自动更新 计划任务
    /// </summary>
    public class CustomerRanksAutoUpgrader : IAsyncWorker
    {
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                using (ErpEntities dbDravavik = new ErpEntities())
                {
                    //更新经销商等级
                    StringBuilder sbPreviewRestore = new StringBuilder();
                    // Consumption is Sum(Pay-Income) over the filtered rows; the Max(b.…) wrappers
                    // only satisfy the grouping, since each group joins a single customer row by
                    // CustomerId.
                    sbPreviewRestore.Append("select Sum(a.Pay-a.Income) Consumption,a.CustomerId,Max(b.CustomerCode) as CustomerCode,\r\n");
                    sbPreviewRestore.Append("                                    (select RankName from [CRM].[CustomerRanks] where RankId=Max(b.RankId)) CurrentLevel,\r\n");
                    sbPreviewRestore.Append("                                    (select RankId from [CRM].[CustomerRanks] where RankId=Max(b.RankId)) RankId,\r\n");
                    // NormalLevel is the rank for the customer's website and currency with the
                    // largest Amount not above Consumption; e.g. Consumption 1500 against Amounts
                    // 0, 1000 and 5000 picks the 1000 rank, and when no rank qualifies the value
                    // is NULL.
                    sbPreviewRestore.Append("                                    (Select top 1 RankId from [CRM].[CustomerRanks] e where e.WebsiteId=Max(b.FrontWebsiteId) and e.CurrencyCode=Max(b.DefaultCurrencyCode) and e.Amount<=Sum(a.Pay-a.Income) Order by e.Amount desc) as NormalLevel,\r\n");
                    sbPreviewRestore.Append("                                    (Select top 1 RankName from [CRM].[CustomerRanks] e where e.WebsiteId=Max(b.FrontWebsiteId) and e.CurrencyCode=Max(b.DefaultCurrencyCode) and e.Amount<=Sum(a.Pay-a.Income) Order by e.Amount desc) as RankName,\r\n");
                    sbPreviewRestore.Append("                                    Max(b.FrontWebsiteId) as FrontWebsiteId\r\n");
                    sbPreviewRestore.Append("                                    from [balance].[BalanceDetails] a \r\n");
                    // LEFT JOIN keeps balance rows whose customer is missing from crm.Customers,
                    // but the entity lookup below finds nothing for them and skips them.
                    sbPreviewRestore.Append("                                    LEFT JOIN crm.Customers b ON a.CustomerId=b.CustomerId \r\n");
                    sbPreviewRestore.Append("                                    where (a.PaymentModeId in (3,10) Or a.IncomeModeId in (5))\r\n");
                    sbPreviewRestore.Append("                                    group by a.CustomerId order by FrontWebsiteId,RankName");


                    DataTable dt = DB.GetData(sbPreviewRestore.ToString(), DB.DataBase.Finance);
                    int Schedule = 0;
                    int total = dt.Rows.Count;
                    foreach (DataRow item in dt.Rows)
                    {
                        long customerid = Convert.ToInt64(item["CustomerId"].ToString());
                        Mellatec.Data.SqlClient.Customer dealer = dbDravavik.Customers.Where(o => o.CustomerId == customerid).FirstOrDefault();
                        if (dealer!=null)
                        {
                            // An empty NormalLevel means no rank threshold is met for this
                            // customer.
                            if (!string.IsNullOrEmpty(item["NormalLevel"].ToString()))
                            {
                                // Ranks are compared by numeric RankId, so only a larger id
                                // replaces the current rank; an equal or smaller qualifying id
                                // leaves it unchanged.
                                if (Convert.ToInt32(item["NormalLevel"].ToString()) > dealer.RankId)
                                {
                                    // Read before RankId changes so the message shows the old rank
                                    // name.
                                    string str = dealer.CustomerRank.RankName;
                                    dealer.RankId = Convert.ToInt32(item["NormalLevel"].ToString());
                                    // Saving per row commits each change on its own, so changes
                                    // made before a later exception stay stored; the message is
                                    // sent only when rows were written.
                                    if (dbDravavik.SaveChanges() > 0)
                                    {
                                        BackgroundWorker.ReportProgress(5, string.Format("客户{0}消费总额:{1},等级从 {2} 提升到 {3}", dealer.CustomerCode, item["Consumption"].ToString(), str, item["RankName"].ToString()));
                                    }
                                }
                            }
                            else
                            {
                                string str = dealer.CustomerRank.RankName;
                                // Assigns the rank id the query read for this customer; an empty
                                // RankId makes Convert.ToInt32 throw, which ends the whole loop in
                                // the catch below.
                                dealer.RankId = Convert.ToInt32(item["RankId"].ToString());
                                if (dbDravavik.SaveChanges() > 0)
                                {
                                    BackgroundWorker.ReportProgress(5, string.Format("客户{0}消费总额:{1},等级从 {2} 提升到 {3}", dealer.CustomerCode, item["Consumption"].ToString(), str, item["RankName"].ToString()));
                                }
                            }

                        }
                        Schedule++;
                    }
                }
            }
            catch (Exception ex)
            {

                // An exception stops the remaining rows and is reported as text instead of being
                // rethrown.
                BackgroundWorker.ReportProgress(5, ex.Message + "\r\n" + ex.StackTrace);
            }
        }
        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "客户等级更新"; }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(3, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(2, 0, 0); }
        }

        public int IntevalSecondes
        {
            // 24 * 3600 = 86400 seconds, one day.
            get { return 24 * 3600; }
        }

    }
}
