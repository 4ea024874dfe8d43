/*
 * Runs as a worker that takes one queued list of purchase order numbers from the central cache key
 * "UpdatePurchaseItem" on each run. It joins the numbers into a single string and passes it to the
 * UpdatePurchaseItemAndOrderStatus stored procedure. Its schedule covers the whole day at a
 * one-second interval. All exceptions are caught and reported as progress, so one failing run does
 * not stop the worker.
 */
using PelbeRex.Wms.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Pelberex.Shop.Data;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Cache;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System.Data.SqlClient;

namespace PelbeRex.Wms.Services
{
    public class AutoUpdatePurchaseItemAndOrderStatus : IAsyncWorker
    {

        #region IAsyncWorker 成员

        public BackgroundWorker BackgroundWorker
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "更新采购订单状态"; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { return "tpSysRedis"; }
        }

        /// <summary>
        /// Combined with the 00:00:00–23:59:59 window, the queue is polled every second all day.
        /// </summary>
        public int IntevalSecondes
        {
            get
            {
                return 1;
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(0, 0, 0);
            }
        }

        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(23, 59, 59);
            }
        }
        public void Run(BackgroundWorker bw)
        {
            try
            {
                // LPop removes the head entry, so each queued list is consumed by exactly one run.
                // A null result means the queue was empty.
                var purchaseOrderNoList = Kernel.GetService<ICenterCacheService>().LPop<List<string>>("UpdatePurchaseItem");
                if (purchaseOrderNoList != null)
                {
                    if(purchaseOrderNoList.Count > 0)
                    {
                        bw.ReportProgress(10, string.Format("当前共有：{0}个订单", purchaseOrderNoList.Count));
                        StringBuilder stringBuilder = new StringBuilder();
                        // Null or empty numbers are dropped, and each kept number is followed by a
                        // comma. For example, ["A1", "", "B2"] becomes "A1,B2,", and the trailing
                        // comma is passed on as is.
                        foreach (var item in purchaseOrderNoList)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                stringBuilder.Append(item + ",");
                            }
                        }
                        string purchaseOrderNos = stringBuilder.ToString();

                        // If every entry was empty, the procedure is not called.
                        if (!string.IsNullOrEmpty(purchaseOrderNos))
                        {
                            SqlParameter[] pars = new SqlParameter[]
                            {
                            new SqlParameter("@PurchaseOrderNos",purchaseOrderNos)
                            };
                            DB.ExecuteNonQueryWithStoreProcedure("UpdatePurchaseItemAndOrderStatus", DB.DataBase.MyNumber, pars);
                        }
                    }
                    else
                    {
                        // This is reported only for a popped but empty list. An empty queue (null)
                        // produces no report.
                        bw.ReportProgress(10, string.Format("未监测到数据"));
                    }
                   
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is reported, and the run simply ends.
                bw.ReportProgress(50, "处理Redis队列异常，失败原因：" + ex.Message);
            }

        }

        #endregion
    }
}
