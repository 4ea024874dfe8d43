/*
 * Downloads successful MPay payment records day by day from an external payment API into the
 * finance database, then reconciles them with a stored procedure. Run starts from the latest
 * stored MPay record, or from a fixed start date when none exists, and requests each day up to
 * yesterday. It skips records whose order number is already stored and saves each new one on its
 * own. GetXmlFromDataRow builds the XML snapshot kept in each record's Result column. All progress
 * and errors go through the BackgroundWorker passed to Run.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using System.Xml.Linq;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Api;
using Mellatec.Api.Domain.ThirdPartyPayment;
using Mellatec.Api.Request;
using Mellatec.Data.SqlClient;
using Mellatec.Portal.Model.Enums;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.Finance.Services
{
    public class SyncThirdPartyPaymentDownloadBill : IAsyncWorker
    {
        /// <summary>
        /// Null until Run is called; Run stores the worker here before reporting anything.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Name
        {
            get { return "下载第三方支付流水(MPay)"; }
        }

        public string Description
        {
            get { return null; }
        }

        public string GroupName
        {
            get { return null; }
        }

        /// <summary>
        /// 服务执行时间间隔：24小时
        /// </summary>
        public int IntevalSecondes
        {
            // 24 × 3600 = 86400 seconds.
            get { return 24 * 3600; }
        }

        public TimeSpan FromTime
        {
            // Together with EndTime this gives a window from 08:00 to 23:30.
            get { return new TimeSpan(8, 0, 0); }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 30, 0); }
        }

        /// <summary>
        /// 从mpay下载第三方支付流水
        /// </summary>
        /// <param name="bw"></param>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            try
            {
                using (var dbContext = new PelbeRex_FinanceEntities())
                {
                    #region 每次插入时从系统中最新日期搜索MPay的流水开始从mpay获取数据

                    // Start date used only when no MPay record has been stored yet.
                    var toDate = DateTime.Parse("2018-05-01");
                    var latestRecord =
                        dbContext.ThirdPartyPaymentRunningWaterRecords.Where(p => p.PaymentType == "MPay")
                            .OrderByDescending(p => p.OperationOn)
                            .FirstOrDefault();
                    if (latestRecord != null)
                    {
                        // OperationOn may carry a time of day, so the latest record's own day is
                        // requested again; the duplicate check below absorbs the overlap.
                        toDate = latestRecord.OperationOn;
                    }
                    // Parsing the short date string gives today at midnight, so today is never
                    // requested. Example: toDate at 14:00 three days back gives days = 2.42, and
                    // the loop runs i = 0, 1, 2, requesting three days.
                    var days = (DateTime.Parse(DateTime.Now.ToShortDateString()) - toDate).TotalDays;
                    int insertRows = 0;
                    for (int i = 0; i < days; i++)
                    {
                        try
                        {
                            #region 从mpay下载对方系统的流水金额

                            // The "yyyyMMdd" format drops any time part that toDate carries.
                            var downloadDate = toDate.AddDays(i);
                            var downloadDateStr = downloadDate.ToString("yyyyMMdd");
                            var request = new RunningWaterRequest();
                            request.DateString = downloadDateStr;
                            // Only successful payments are requested, and this value is also
                            // stored as each record's Status.
                            request.Type = "SUCCESS";
                            // The API base URL is read from app settings on every day's request.
                            var otherPayUrl = WebConfigurationManager.AppSettings["OtherPayUrl"];
                            var res =
                                ApiHelper.PostResult<
                                    Mellatec.Api.Response.ThirdPaymentRunningWaterResponse,
                                    Mellatec.Api.Request.RunningWaterRequest>(request, "api/RunningWaterRecord",
                                    AccessType.NONE, otherPayUrl);

                            #endregion
                            // A null response or an empty list skips that day without error.
                            if (res != null && res.RecordList.Count() > 0)
                            {
                                foreach (var record in res.RecordList)
                                {
                                    #region 把数据插入到本地库

                                    ThirdPartyPaymentRunningWaterRecord added = null;
                                    try
                                    {
                                        // A record counts as a duplicate when a stored OutOrderNo
                                        // equals the incoming InOrderNo, whatever its payment
                                        // type.
                                        var r=
                                            dbContext.ThirdPartyPaymentRunningWaterRecords.FirstOrDefault(
                                                p => p.OutOrderNo == record.InOrderNo);
                                        if (r != null)
                                        {
                                            continue;
                                        }
                                        var resultContent = GetXmlFromDataRow(record);
                                        var item = new ThirdPartyPaymentRunningWaterRecord()
                                        {
                                            ID = Guid.NewGuid(),
                                            OutOrderNo = record.InOrderNo,
                                            PaymentType = "MPay",
                                            CreatedOn = DateTime.Now,
                                            CreatedByName = MellatecContext.Current.User.NativeName,
                                            OperationOn = record.PayTime,
                                            OperationType = "Consume",
                                            Type = record.PayType,
                                            Amount = record.Amount,
                                            Status = request.Type,
                                            Result = resultContent,
                                        };
                                        // Each record is saved on its own, so one failing insert
                                        // does not undo the records saved before it.
                                        dbContext.ThirdPartyPaymentRunningWaterRecords.AddObject(item);
                                        // Kept so the catch block can remove this object from the
                                        // context if saving fails.
                                        added = item;
                                        if (dbContext.SaveChanges() > 0)
                                        {
                                            insertRows++;
                                            _bw.ReportProgress(50, string.Format("第三方订单号：{0}，金额：{1} 下载成功", record.InOrderNo, record.Amount));
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        if (added != null)
                                        {
                                            // Detaching drops the failed object from the context,
                                            // so the next record's SaveChanges does not try to
                                            // insert it again.
                                            dbContext.ThirdPartyPaymentRunningWaterRecords.Detach(added);
                                        }
                                        _bw.ReportProgress(50, string.Format("下载出错1，原因：{0}", ex.Message));
                                    }

                                    #endregion
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed request or bad response for one day is reported, and the
                            // loop moves on to the next day.
                            _bw.ReportProgress(50, string.Format("下载出错2，原因：{0}", ex.Message));
                        }
                    }

                    // The stored procedure runs only when at least one new row was saved in this
                    // run.
                    if (insertRows > 0)
                    {
                        #region 把下载下来的第三方支付流水对账到已支付未对账的交易记录中

                        SqlParameter[] parameters = new SqlParameter[] { };
                        DB.GetData(DB.DataBase.PelbeRex_Finance, "dbo.[UpdateBalanceAuditThirdPaymentCheckRecords]", parameters);

                        #endregion
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-day loop, such as opening the context or the
                // latest-record query.
                _bw.ReportProgress(50, string.Format("下载出错3，原因：{0}", ex.Message));
            }
        }

        /// <summary>
        /// Builds a single &lt;record&gt; element with five child elements holding the order date,
        /// order number, type, amount and fee, each converted with ToString and trimmed. Returns
        /// the serialized XML text.
        /// </summary>
        public string GetXmlFromDataRow(ThirdPartyPaymentRunningWater item)
        {
            XDocument xDoc = new XDocument();
            XElement xRoot = new XElement("record",
                new XElement("订单日期", item.PayTime.ToString().Trim()),
                new XElement("订单号", item.InOrderNo.ToString().Trim()),
                new XElement("类型", item.PayType.ToString().Trim()),
                new XElement("订单金额", item.Amount.ToString().Trim()),
                new XElement("服务费", item.Fee.ToString().Trim()));
            xDoc.Add(xRoot);

            return xDoc.ToString();
        }

    }
}
