/*
 * Calls IStorageService.CTWOrderNoActualPaymentFreightAmount for each StockOutCheckInfoes record
 * with DeletionStateCode 0, a non-empty order number and no CTWActualFreightAmount. Each returned
 * amount or error is reported through the BackgroundWorker. FromTime, EndTime and IntevalSecondes
 * are fixed at 13:00, 19:00 and 5 * 60 * 60 = 18000 seconds.
 */
using PelbeRex.Wms.Core;
using System;
using System.ComponentModel;
using System.Linq;
using Mellatec;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;

namespace PelbeRex.Wms.Services
{
    public class AutoGetCtwOrderNoActualFreightAmount : IAsyncWorker
    {
        BackgroundWorker _bw;
        public System.ComponentModel.BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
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
            get { return "CTW实际收取中泰运费"; }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                IStorageService storageService = Kernel.GetService<IStorageService>();
                // The local Db context is opened once and passed into each service call below,
                // alongside the order number.
                using (Mellatec.Data.SqlClient.Db db = new Mellatec.Data.SqlClient.Db(Db.Location.Local))
                {
                    System.Collections.Generic.List<StockOutCheckInfo> stockOutCheckInfoes = db.StockOutCheckInfoes.Where(p => p.CTWActualFreightAmount == null && p.DeletionStateCode == 0 && !string.IsNullOrEmpty(p.OrderNo)).ToList();
                    _bw.ReportProgress(1, string.Format("找到 {0} 个国际订单号，现在来获取国际实际支付运费金额...", stockOutCheckInfoes.Count));
                    for (int i = 0; i < stockOutCheckInfoes.Count; i++)
                    {
                        var item = stockOutCheckInfoes[i];
                        // Share of records already handled: item 5 of 20 (i = 4) gives 4 * 100 /
                        // 20 = 20. An empty list skips the loop, so Count is never a zero divisor.
                        int processPng = i * 100 / stockOutCheckInfoes.Count;
                        if (item.CTWActualFreightAmount == null && !string.IsNullOrEmpty(item.OrderNo))
                        {
                            // Per-record try: a failing order number is reported with its customer
                            // code, and the loop continues with the next record.
                            try
                            {
                                decimal ctwActualFreightAmount = storageService.CTWOrderNoActualPaymentFreightAmount(db, item.OrderNo);
                                _bw.ReportProgress(processPng, string.Format("国际订单号：{0},客户代号：{1},实际支付金额：{2}", item.OrderNo, item.CustomerCode, ctwActualFreightAmount));
                            }
                            catch (Exception ex)
                            {
                                _bw.ReportProgress(processPng, string.Format("国际订单号：{0},客户代号：{1}，错误原因：{2}", item.OrderNo, item.CustomerCode, ex.Message));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures outside the loop, such as the query, are rethrown as a plain Exception
                // that carries only the original message.
                throw new Exception(ex.Message);
            }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(19, 0, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(13, 0, 0); }
        }

        public int IntevalSecondes
        {
            get
            {
                return 5 * 60 * 60;
            }
        }
    }

}
