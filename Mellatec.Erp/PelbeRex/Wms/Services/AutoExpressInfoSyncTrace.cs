/*
 * Pulls courier tracking histories for recently signed-for express numbers and stores them on
 * their ExpressNoTraces rows. The constructor sets FromTime, EndTime and IntevalSecondes to 23:00,
 * 23:45 and 7200 seconds, replaced when PublicMethod.GetAsyncWorker(16) returns a setting. Run
 * loads the unsynced rows once and queries KdApiOrderDistinguish.getOrderTracesByJson for each
 * one. When the response holds at least one trace, it saves the Traces JSON and sets IsApi to
 * true. Per-row failures are reported through the BackgroundWorker and the loop continues, while
 * failures outside the loop are swallowed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using PelbeRex.Wms.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Mellatec.Api.Domain;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;
using Mellatec.Wms.Contracts;
using AsyncWorkerSetting = Mellatec.Api.Domain.AsyncWorkerSetting;
using Warehouse = Mellatec.Data.SqlClient.Warehouse;

namespace PelbeRex.Wms.Services
{
    public class AutoExpressInfoSyncTrace : IAsyncWorker
    {
        BackgroundWorker _bw;

        public AutoExpressInfoSyncTrace()
        {
            int fromHour = 23;
            int fromMinute = 0;
            int fromSecond = 0;
            int endHour = 23;
            int endMinute = 45;
            int endSecond = 0;
            int inteval = 7200;
            // As in the 96-hour worker, a non-null setting replaces all the defaults at once.
            AsyncWorkerSetting asyncWorkerSetting = PublicMethod.GetAsyncWorker(16);
            if (asyncWorkerSetting != null)
            {
                fromHour = asyncWorkerSetting.FromHour;
                fromMinute = asyncWorkerSetting.FromMinute;
                fromSecond = asyncWorkerSetting.FromSecond;
                endHour = asyncWorkerSetting.EndHour;
                endMinute = asyncWorkerSetting.EndMinute;
                endSecond = asyncWorkerSetting.EndSecond;
                inteval = asyncWorkerSetting.Interval;
            }
            this.FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            this.EndTime = new TimeSpan(endHour, endMinute, endSecond);
            this.IntevalSecondes = inteval;
        }

        public BackgroundWorker BackgroundWorker
        {
            get
            {
                return this._bw;
            }
        }

        public string Description
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string GroupName
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public string Name
        {
            get
            {
                return "快递同步";
            }
        }

        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            try
            {
                this._bw = bw;
                DateTime dateNow = DateTime.Now.AddDays(-6).Date;
                KdApiOrderDistinguish api = new KdApiOrderDistinguish();
                using (ErpEntities entites = new ErpEntities())
                {
                    int j = 0;
                    string strCode = string.Empty;
                    // Only rows signed in during the last seven days are candidates, so a row that
                    // never receives traces stops being retried seven days after its SignInOn.
                    DateTime limate = DateTime.Now.AddDays(-7);
                    // An IsApi with no value marks a row as not yet synced; the newest sign-ins
                    // are processed first.
                    var list = entites.ExpressNoTraces.Where(p => !p.IsApi.HasValue && p.KDNiaoCode != null && p.SignInOn>=limate).OrderByDescending(p=>p.SignInOn).ToList();

                    // k counts the rows that reached the API call and numbers the progress
                    // messages. A row that throws before the increment is reported with the
                    // previous count.
                    int k = 0;

                    string data = "";

                    foreach (var item in list)
                    {
                        try
                        {
                            string code = item.KDNiaoCode.Trim();
                            string expressNo = item.ExpressNo.Trim();

                            // Skips the row when any row with the same express number already has
                            // IsApi set, including one saved earlier in this pass, so an already
                            // synced number is not queried again.
                            var exp = entites.ExpressNoTraces.FirstOrDefault(p => p.ExpressNo == expressNo && p.IsApi != null);
                            if (exp != null)
                            {
                                continue;
                            }

                            if (code == "SF")
                            {
                                int wareId = item.WarehouseId;
                                data = "";
                                Warehouse warmodel = entites.Warehouses.FirstOrDefault(p => p.WarehouseId == wareId);
                                if (warmodel != null)
                                {
                                    string logistics_interface_mobile = warmodel.Mobile;
                                    // SF lookups pass the last four characters of the warehouse's
                                    // Mobile as a third argument. A Mobile shorter than four
                                    // characters makes Substring throw, and the per-row catch
                                    // reports it.
                                    logistics_interface_mobile = logistics_interface_mobile.Substring(logistics_interface_mobile.Length - 4, 4);
                                    data = api.getOrderTracesByJson(code, expressNo, logistics_interface_mobile);
                                }
                            }
                            else
                            {
                                // If an SF warehouse is not found, data is empty and the item
                                // fails without saving.
                                data = api.getOrderTracesByJson(code, expressNo);
                            }
                            k++;

                            // An empty or non-object response makes the cast or the Traces access
                            // that follows throw. The per-row catch reports it, and nothing is
                            // saved for that row.
                            JObject jstr = (JObject)(JsonConvert.DeserializeObject(data));
                            string traces = jstr["Traces"].ToString();

                            if (jstr.Property("Reason") != null && jstr["Reason"].ToString() == "业务错误[没有可用套餐]")
                            {
                                j = j+ 1;
                                if (j == 1)
                                {
                                    break;
                                }

                                KdApiOrderDistinguish.EBusinessID = KdApiOrderDistinguish.EBusinessIDArr[j];
                                KdApiOrderDistinguish.AppKey = KdApiOrderDistinguish.AppKeyArr[j];
                                continue;
                            }
                            // An empty trace array leaves IsApi unset, so the row is tried again
                            // on a later run while it is still inside the seven-day window.
                            if (((JArray)JsonConvert.DeserializeObject(traces)).Count() == 0)
                            {
                                continue;
                            }
                            item.Traces = traces;
                            item.IsApi = true;
                            // SaveChanges runs once per row, so each successful row is committed
                            // on its own and a later failure does not undo it. Progress is
                            // reported only when something was written.
                            if (entites.SaveChanges() > 0)
                            {
                                _bw.ReportProgress(50, string.Format("当前序号{0},快递单号{1}同步成功", k, expressNo));
                            }
                        }
                        catch (Exception exc)
                        {
                            _bw.ReportProgress(50, string.Format("当前序号{0},快递单号{1},同步异常，失败原因：{2}", k, item.ExpressNo.Trim(), exc.Message));
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }
    }
}
