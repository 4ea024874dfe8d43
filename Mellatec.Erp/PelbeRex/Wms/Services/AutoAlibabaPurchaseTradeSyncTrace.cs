/*
 * Pushes warehouse events for 1688 purchase orders back to the Alibaba side as a scheduled
 * IAsyncWorker. The constructor fixes a daily time window and a polling interval. It takes them
 * from the worker setting identified by 15 when one exists. Each Run loads every
 * AlibabaPurchaseTradeSyncTrace that has no SyncTime, oldest OperationTime first, and fetches its
 * details through a stored procedure. It then picks one IAlibabaSyncLogisticsService call by the
 * trace's TypeId, records the result on the trace, saves, and reports progress through the
 * BackgroundWorker handed to Run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Web;


using Mellatec;
using Mellatec.Data.SqlClient;

using Mellatec.Server.Services.Contracts;
using PelbeRex.Wms.Core;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 阿里1688平台采购订单跟踪回调
    /// </summary>
    public class AutoAlibabaPurchaseTradeSyncTrace : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker passed to Run. It is null until Run is first called, so the
        /// BackgroundWorker property returns null before then, and the ReportProgress calls depend
        /// on Run having set it.
        /// </summary>
        BackgroundWorker _bw;

        /// <summary>
        /// 阿里1688平台采购订单跟踪回调
        /// </summary>
        public AutoAlibabaPurchaseTradeSyncTrace()
        {
            // Defaults used when no stored setting is found: a window of 04:00:00 to 05:00:00 and
            // an interval of 60*60*2 = 7200 seconds.
            int fromHour, fromMinute, fromSecond, endHour, endMinute, endSecond, interval;
            fromHour = 4; fromMinute = 0; fromSecond = 0;
            endHour = 5; endMinute = 0; endSecond = 0;
            interval = 60 * 60 * 2;//2小时

            // When the setting exists, all seven values are replaced together with no per-field
            // fallback, so a stored Interval of 0 becomes an interval of 0 here.
            Mellatec.Api.Domain.AsyncWorkerSetting setting = PublicMethod.GetAsyncWorker(15);
            if (setting != null) {
                fromHour = setting.FromHour;
                fromMinute = setting.FromMinute;
                fromSecond = setting.FromSecond;
                endHour = setting.EndHour;
                endMinute = setting.EndMinute;
                endSecond = setting.EndSecond;
                interval = setting.Interval;
            }

            // The TimeSpan constructor accepts hour values above 23, so a stored FromHour of 25
            // gives a span longer than one day; the stored values are not range-checked here.
            this.FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            this.EndTime = new TimeSpan(endHour, endMinute, endSecond);
            this.IntevalSecondes = interval;
        }

        /// <summary>
        /// Returns null until Run has stored the worker it was given.
        /// </summary>
        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return this._bw;
            }
        }

        /// <summary>
        /// Description and GroupName both return an empty string, and Name returns a fixed label.
        /// </summary>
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
            get
            {
                return "阿里巴巴同步";
            }
        }

        /// <summary>
        /// Runs one pass over pending traces on the caller's thread. The worker must have
        /// WorkerReportsProgress enabled, because ReportProgress otherwise throws
        /// InvalidOperationException. If that happens inside the outer catch, the exception leaves
        /// Run.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            this._bw = bw;
            // Resolved once per pass and shared by every trace. If this yields null, each Sync
            // call throws, and the per-case catch records that in Remark.
            IAlibabaSyncLogisticsService alibabaSyncLogisticsService = Mellatec.Kernel.GetService<IAlibabaSyncLogisticsService>();

            using (ErpEntities erpEntity = new ErpEntities())
            {
                // Selects only traces whose SyncTime is unset, ordered by OperationTime so older
                // events are sent first. A trace leaves this set once SyncTime is stamped, whether
                // or not the call succeeded.
                List<Mellatec.Data.SqlClient.AlibabaPurchaseTradeSyncTrace> traceList = erpEntity.AlibabaPurchaseTradeSyncTraces.Where(p => !p.SyncTime.HasValue).OrderBy(o => o.OperationTime).ToList();
                foreach (var trace in traceList)
                {
                    // The outer try covers loading, parsing and saving for one trace, so a failing
                    // trace is reported and the loop goes on. Such a trace keeps SyncTime null and
                    // is picked up again on the next pass.
                    try
                    {
                        // The procedure must return at least one row in its first table; an empty
                        // table makes Rows[0] throw, which lands in the outer catch.
                        DataSet ds = DB.GetDataSet(DB.DataBase.MsSql, "dbo.GetAlibabaPurchaseTradeTraceByType", new SqlParameter("@ID", trace.ID));
                        DataRow dr = ds.Tables[0].Rows[0];
                        // OutTradeSN is converted through its string form, so a DBNull value
                        // becomes an empty string. Convert.ToInt64 then throws FormatException
                        // before any case runs.
                        long orderSn = Convert.ToInt64(dr["OutTradeSN"].ToString());
                        string customerId = dr["CustomerId"].ToString();
                        // Only used in the progress message. It stays empty for a TypeId not
                        // handled below, where nothing on the trace changes.
                        string logistics = "";
                        string companyName;
                        string expressNo;
                        long shipId, shipOrderId;
                        string lPName;
                        List<long> outIds;
                        // Every case follows one pattern. If its date column is DBNull, the trace
                        // is left untouched and stays pending. Otherwise the service result goes
                        // to StatuId; an exception sets StatuId false and appends its message to
                        // Remark. SyncTime is set to local time in both outcomes.
                        switch (trace.TypeId)
                        {
                            case 0://处理问题件
                                logistics = "处理异常单";
                                // This parse runs before the CreateOn check and outside the inner
                                // try. An empty, non-numeric or above-255 value therefore goes to
                                // the outer catch even when CreateOn is null.
                                byte typeId = byte.Parse(dr["typeId"].ToString());
                                if (dr["CreateOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["CreateOn"].ToString());
                                    try
                                    {
                                        NetOceanSDKLib.WMS_PROBLEM_RECEIVE_TYPE problemType = NetOceanSDKLib.WMS_PROBLEM_RECEIVE_TYPE.发货异常;
                                        // Maps the row's typeId: 3 to 收货异常, 2 to 仓储异常, 4 to 监管异常,
                                        // and 1 or any unlisted value to 发货异常. For example, typeId
                                        // 7 keeps the default and is sent as 发货异常.
                                        switch (typeId)
                                        {
                                            case 3:
                                                problemType = NetOceanSDKLib.WMS_PROBLEM_RECEIVE_TYPE.收货异常;
                                                break;
                                            case 2:
                                                problemType = NetOceanSDKLib.WMS_PROBLEM_RECEIVE_TYPE.仓储异常;
                                                break;
                                            case 1:
                                                problemType = NetOceanSDKLib.WMS_PROBLEM_RECEIVE_TYPE.发货异常;
                                                break;
                                            case 4:
                                                problemType = NetOceanSDKLib.WMS_PROBLEM_RECEIVE_TYPE.监管异常;
                                                break;
                                        }
                                        trace.StatuId = alibabaSyncLogisticsService.SyncProblem(orderSn, new string[] { customerId }, operatDateTime, problemType);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        // Remark += appends with no separator, so messages from
                                        // repeated failures run together; a null Remark becomes
                                        // just the message.
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            case 1://中国仓库签收
                                logistics = "中国仓库签收";
                                if (dr["SignInOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["SignInOn"].ToString());
                                    string wareHouseName = dr["WareHouseName"].ToString();
                                    companyName = dr["CompanyName"].ToString();
                                    expressNo = dr["ExpressNo"].ToString();
                                    try
                                    {
                                        // SyncPackageAccept receives the warehouse name, courier
                                        // company name and express number read from the same row,
                                        // with the time taken from SignInOn.
                                        trace.StatuId = alibabaSyncLogisticsService.SyncPackageAccept(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_PACKAGE_ACCEPT_TYPE.仓库签收, operatDateTime, wareHouseName, companyName, expressNo);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            case 5://质检单
                                logistics = "仓库QC";
                                if (dr["StockInOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["StockInOn"].ToString());
                                    outIds = new List<long>();
                                    // Tables[1] must exist, and each of its rows adds one OutId;
                                    // an empty table sends an empty array. A DBNull OutId makes
                                    // Convert.ToInt64 throw InvalidCastException, which is caught
                                    // by the outer handler.
                                    foreach (DataRow dr2 in ds.Tables[1].Rows)
                                    {
                                        outIds.Add(Convert.ToInt64(dr2["OutId"]));
                                    }
                                    try
                                    {
                                        trace.StatuId = alibabaSyncLogisticsService.SyncQC(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_QC_TYPE.收货, operatDateTime, outIds.ToArray(), null);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            case 10://中国仓库入库
                                logistics = "中国仓库入库";
                                if (dr["CreatedOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["CreatedOn"].ToString());
                                    // Both shipId and shipOrderId are read from the StockInOrderId
                                    // column, so the service receives that value in both
                                    // parameters.
                                    shipId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    shipOrderId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    lPName = dr["LPName"].ToString();
                                    try
                                    {
                                        trace.StatuId = alibabaSyncLogisticsService.SyncWmsFacility(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_SHIP_TYPE.入库, operatDateTime, shipId, shipOrderId, lPName);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            // Differs from case 10 only in passing WMS_SHIP_TYPE.出库 instead of 入库
                            // to SyncWmsFacility; both read the time from CreatedOn.
                            case 15://中国仓库出库
                                logistics = "中国仓库出库";
                                if (dr["CreatedOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["CreatedOn"].ToString());
                                    shipId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    shipOrderId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    lPName = dr["LPName"].ToString();
                                    try
                                    {
                                        trace.StatuId = alibabaSyncLogisticsService.SyncWmsFacility(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_SHIP_TYPE.出库, operatDateTime, shipId, shipOrderId, lPName);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            case 20://发往物流仓
                                logistics = "发往物流仓";
                                if (dr["StockOutOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["StockOutOn"].ToString());
                                    shipId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    shipOrderId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    // The column is read as lowercase "warehousename" here, while
                                    // case 1 reads "WareHouseName".
                                    string warehousename = dr["warehousename"].ToString();
                                    try
                                    {
                                        // This case passes WMS_SHIP_TYPE.入库 to SyncWmsWarehouse,
                                        // with the time taken from StockOutOn.
                                        trace.StatuId = alibabaSyncLogisticsService.SyncWmsWarehouse(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_SHIP_TYPE.入库, operatDateTime, shipId, shipOrderId, warehousename);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            // Cases 30 and 25 both call SyncWmsFCShip. Case 30 sends 出库 timed by
                            // StockOutOn, and case 25 sends 入库 timed by ReceivedOn.
                            case 30://海外仓出库
                                logistics = "海外仓出库";
                                if (dr["StockOutOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["StockOutOn"].ToString());
                                    long signId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    long signOrderId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    string warehousename = dr["warehousename"].ToString();
                                    try
                                    {
                                        trace.StatuId = alibabaSyncLogisticsService.SyncWmsFCShip(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_SHIP_TYPE.出库, operatDateTime, signId, signOrderId, warehousename);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            case 25://海外仓签收
                                logistics = "海外仓签收";
                                if (dr["ReceivedOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["ReceivedOn"].ToString());
                                    long signId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    long signOrderId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    string warehousename = dr["warehousename"].ToString();
                                    try
                                    {
                                        trace.StatuId = alibabaSyncLogisticsService.SyncWmsFCShip(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_SHIP_TYPE.入库, operatDateTime, signId, signOrderId, warehousename);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                            case 35://客户签收（本单收货情况及签收信息）
                                logistics = "客户签收";
                                // Customer sign-off is timed by StockOutOn. Like case 5, it needs
                                // the second result table for the OutId list, and an empty string
                                // and null fill the remaining SyncSgin arguments.
                                if (dr["StockOutOn"] != DBNull.Value)
                                {
                                    DateTime operatDateTime = Convert.ToDateTime(dr["StockOutOn"].ToString());
                                    long signId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    long signOrderId = Convert.ToInt64(dr["StockInOrderId"].ToString());
                                    outIds = new List<long>();
                                    foreach (DataRow dr2 in ds.Tables[1].Rows)
                                    {
                                        outIds.Add(Convert.ToInt64(dr2["OutId"]));
                                    }
                                    try
                                    {
                                        trace.StatuId = alibabaSyncLogisticsService.SyncSgin(orderSn, new string[] { customerId }, NetOceanSDKLib.WMS_SIGN_UP_TYPE.已签收, operatDateTime, signId, signOrderId, "", outIds.ToArray(), null);
                                    }
                                    catch (Exception err)
                                    {
                                        trace.StatuId = false;
                                        trace.Remark += err.Message;
                                    }
                                    trace.SyncTime = System.DateTime.Now;
                                }
                                break;
                        }

                        // Saves after each trace, so earlier results persist even if a later trace
                        // fails. A success message is reported whenever at least one row is
                        // written, including when StatuId was set false. When nothing changed, as
                        // with a DBNull date, no message is sent.
                        if (erpEntity.SaveChanges() > 0)
                        {
                            _bw.ReportProgress(50, string.Format("回调成功，1688订单号：{0},回调类型：{1}", orderSn, logistics));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors here come from loading, parsing or saving. The trace is not
                        // stamped, so it is retried on the next pass.
                        _bw.ReportProgress(50, string.Format("回调异常，失败原因：{0}", ex.Message));
                    }
                }

                return;
            }
        }

        /// <summary>
        /// 获取/设置 结束时间
        /// </summary>
        public TimeSpan EndTime
        {
            // Set only in the constructor, from the stored setting or the 05:00:00 default; Run
            // reads none of the three scheduling properties.
            get;
            set;
        }

        /// <summary>
        /// 获取/设置 开始时间
        /// </summary>
        public TimeSpan FromTime
        {
            get;
            set;
        }

        /// <summary>
        /// 获取/设置 轮询间隔秒数
        /// </summary>
        public int IntevalSecondes
        {
            // Seconds between runs: 7200 by default, or the stored Interval.
            get;
            set;
        }
    }
}
