/*
 * A scheduled background job that looks up stock-out check records with no CTW freight amount yet,
 * which are not deleted and have an order number. For each one it asks the storage service for the
 * order's budget freight amount and reports the result or error through the BackgroundWorker. The
 * scheduler reads the FromTime, EndTime and IntevalSecondes properties, and Run uses the worker
 * handed to it for all progress messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Mellatec;
using Mellatec.Server.Services.Contracts;
using Mellatec.Wms.Contracts;
using Mellatec.Services;
using System.Data;
using Pelberex.Shop.Data.SqlClient;
using PelbeRex.Wms.Core;
using Mellatec.Data.SqlClient;
using DeletionStates = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 定时计算国际订单号中泰预算费用。
    /// </summary>
    public class AutoCalculateCTWBudgetFreightAmount : IAsyncWorker
    {
        /// <summary>
        /// 后台工作对象。
        /// </summary>
        private BackgroundWorker _bw;
        /// <summary>
        /// 服务对象。
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return _bw;
            }
        }
        /// <summary>
        /// 描述。
        /// </summary>
        public string Description
        {
            get { return null; }
        }
        /// <summary>
        /// 返回运行服务的组名。
        /// </summary>
        public string GroupName
        {
            get { return null; }
        }

        /// <summary>
        /// 返回服务名称。
        /// </summary>
        public string Name
        {
            get { return "国际订单号中泰运费预算"; }
        }

        public void Run(BackgroundWorker bw)
        {
            // Keeping the worker lets the BackgroundWorker property return the instance passed to
            // the most recent Run.
            _bw = bw;


            try
            {
                // The service is resolved once and reused for every record, sharing the same Db
                // context.
                IStorageService storageServ = Kernel.GetService<IStorageService>();
                using (var erpEntities = new Db(Db.Location.Erp))
                {

                    var query = erpEntities.StockOutCheckInfoes;
                    // ToList loads the matching records first, so the loop walks a fixed list
                    // while the service call works on the same context.
                    List<StockOutCheckInfo> checkInfos = query.Where(p => (!p.CTWShouldFreightAmount.HasValue) && p.DeletionStateCode == (int)DeletionStates.Default && !string.IsNullOrEmpty(p.OrderNo)).ToList();
                    _bw.ReportProgress(1, string.Format("找到 {0} 个国际订单号，现在来计算国际预算运费金额...", checkInfos.Count));
                    for (int i = 0; i < checkInfos.Count; i++)
                    {
                        StockOutCheckInfo stockOutCheckInfo = checkInfos[i];
                        // Integer percentage of records done, e.g. i = 1 of 4 gives 25. It never
                        // reaches 100, and an empty list never enters the loop, so there is no
                        // division by zero.
                        var progress = (100 * i) / checkInfos.Count;

                        if (!stockOutCheckInfo.CTWShouldFreightAmount.HasValue && !string.IsNullOrEmpty(stockOutCheckInfo.OrderNo))
                        {
                            // Catching per record means one failing order is reported and the loop
                            // goes on to the next.
                            try
                            {
                                var amount = storageServ.CTWOrderNoBudgetFreightAmount(erpEntities, stockOutCheckInfo.OrderNo);
                                _bw.ReportProgress(progress, string.Format("国际订单号：{0},客户代号：{1},金额：{2}", stockOutCheckInfo.OrderNo, stockOutCheckInfo.CustomerCode, amount));
                            }
                            catch (Exception ex)
                            {
                                _bw.ReportProgress(progress, string.Format("国际订单号：{0},客户代号：{1}，错误原因：{2}", stockOutCheckInfo.OrderNo, stockOutCheckInfo.CustomerCode, ex.Message));
                            }
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                // Only the message is carried into the new exception; the original type and stack
                // trace are not kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// 结束时间，24小时制。间隔时间小于结束时间。
        /// </summary>
        public TimeSpan EndTime
        {
            get { return new TimeSpan(19, 0, 0); }
        }
        /// <summary>
        /// 开始时间，24小时制。
        /// </summary>
        public TimeSpan FromTime
        {
            // With EndTime, this gives a run window from 13:00 to 19:00.
            get { return new TimeSpan(13, 0, 0); }
        }
        /// <summary>
        /// 间隔时间，单位：秒。
        /// </summary>
        public int IntevalSecondes
        {
            // 30*60*10 = 18000 seconds, i.e. five hours between runs.
            get { return 30*60*10; }
        }
    }
}
