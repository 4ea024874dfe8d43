/*
 * Runs as a background worker job that imports the last day of Alipay trade records for the pay
 * accounts matched by the query. Run keeps the supplied BackgroundWorker, opens one ErpEntities
 * context and walks each matched account. An account needs both a token and a token timestamp; its
 * token is refreshed when stale, then records are fetched, sorted and handed to
 * AlipayRecordBll.InsertRecords. Progress text for each account goes out through ReportProgress.
 */
using Aop.Api.Domain;
using PelbeRex.Finance.ServicesBLL.Base;
using System; using Aop.Api.Request; using Aop.Api.Response; using Aop.Api; using Newtonsoft.Json; using Mellatec.Server.Services.Contracts; using System.ComponentModel; using Mellatec.Data.SqlClient; using Mellatec; using System.Linq; using System.Collections.Generic; using System.Data.Entity; using System.Data; namespace PelbeRex.Finance.Services { public class AlipayService : IAsyncWorker {  private BackgroundWorker _bw;public string Description {  get {  return null; } } public TimeSpan EndTime {  get {  return new TimeSpan(24, 0, 0); } } public TimeSpan FromTime {  get {  return new TimeSpan(7, 0, 0); } } public string GroupName {  get {  return null; } } public int IntevalSecondes {  get {  return 5; } } public string Name {  get {  return "支付宝收支记录导入"; } } public BackgroundWorker BackgroundWorker {  get {  return _bw; } } public void Run(BackgroundWorker bw) 
        {  
            // Stored first because the BackgroundWorker property returns it and every
            // ReportProgress call below goes through this field.
            _bw = bw;
             // One instance serves every account in this run.
             AlipayRecordBll bll = new AlipayRecordBll();
            using (var db = new ErpEntities()) 
            {  var notConfigAP = db.MallPayAccounts.Where(m => m.DeletionStateCode == 0 && m.MallPayAccountName == "").ToList();


                // Computed once, so every account reads the same 24-hour range; a run at 10:00
                // reads from 10:00 the previous day up to 10:00.
                DateTime start_created = DateTime.Now.AddDays(-1);
                DateTime end_created = DateTime.Now;
                notConfigAP.ForEach(m =>
                 {
                     // Accounts without a token are skipped with nothing logged.
                     if (m.AccessToken !=null)
                     {
                         if (m.AccessTokenOn.HasValue)
                         {
                             string accessToken = m.AccessToken;
                             // Math.Abs counts a future timestamp the same as a past one; a token
                             // stamped 90 minutes off gives 1.5 and is refreshed, while 30 minutes
                             // off gives 0.5 and the stored token is used.
                             double hour = Math.Abs((m.AccessTokenOn.Value - DateTime.Now).TotalHours);
                             // The refresh and the fetch sit inside the try block, so an error there
                             // is logged and the remaining accounts are still read in this run.
                             try
                             {
                                 if (hour >= 1)
                                     accessToken = bll.RefreshToken(m);

                                 _bw.ReportProgress(3, $"正在查找 {m.MallPayAccountName} 的支付宝收支记录");
                                 List<TradeRecord> records = bll.GetRecords(start_created, end_created, accessToken);

                                 _bw.ReportProgress(5, $"正在导入 {m.MallPayAccountName} 的支付宝收支记录");
                                 // Ordered oldest first by CreateTime before being inserted.
                                 records = records.OrderBy(o => o.CreateTime).ToList();
                                 bll.InsertRecords(records, m);
                             }
                             catch (Exception ex)
                             {
                                 _bw.ReportProgress(100, ex.Message);
                                 Mellatec.Trace.ServerSide.Instance.Fatal($"自动导入 {m.MallPayAccountName} 的支付宝收支记录时发生错误: ", ex);
                             }
                             // Runs after the catch too, so an account that failed still gets the
                             // completion message.
                             _bw.ReportProgress(100, $"已导入完成 {m.MallPayAccountName} 的支付宝收支记录");
                         }
                         else
                         {
                            // An account with a token but no timestamp is logged and skipped.
                            Mellatec.Trace.ServerSide.Instance.Info("支付宝token时间为空，请重新请求！");
                         }
                     }
                 });
            } 
        } 
    }
}
