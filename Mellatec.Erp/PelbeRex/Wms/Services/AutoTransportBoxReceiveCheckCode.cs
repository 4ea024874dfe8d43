/*
 * Runs as a scheduled background job that gives received overseas boxes a four-digit pickup code
 * and queues a notification to each box's customer. The constructor takes the run window and
 * interval from a worker setting, or falls back to 07:00–23:00 every 120 seconds. Run walks
 * logistics operation records from the last month that are not yet marked executed, newest first.
 * For each record it loads box IDs through a stored procedure and updates the qualifying boxes in
 * one shared Db context. Each box is saved before its notification is queued, and the record is
 * stamped executed once all its boxes are handled.
 */
using PelbeRex.Wms.Core;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security.Cryptography;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Cache;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
namespace PelbeRex.Wms.Services
{

    /// <summary>
    /// 生成海外箱子提货验证码,并发送邮件提醒客户
    /// </summary>
    public class AutoTransportBoxReceiveCheckCode : IAsyncWorker
    {

        private BackgroundWorker _bw;
        public AutoTransportBoxReceiveCheckCode()
        {
            // These defaults stay in force when no worker setting is returned.
            int fromHour = 7, fromMinute = 0, fromSecond = 0, endHour = 23, endMinute = 0, endSecond = 0, interval = 120;
            var setting = PublicMethod.GetAsyncWorker(3);
            if (setting != null)
            {
                fromHour = setting.FromHour;
                fromMinute = setting.FromMinute;
                fromSecond = setting.FromSecond;
                endHour = setting.EndHour;
                endMinute = setting.EndMinute;
                endSecond = setting.EndSecond;
                interval = setting.Interval;
            }
            FromTime = new TimeSpan(fromHour, fromMinute, fromSecond);
            EndTime = new TimeSpan(endHour, endMinute, endSecond);
            IntevalSecondes = interval;
        }


        #region IAsyncWorker 成员

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public TimeSpan EndTime { get; set; }

        public TimeSpan FromTime { get; set; }

        public int IntevalSecondes { get; set; }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        public string Name
        {
            get { return "海外箱子验证码"; }
        }

        public void Run(BackgroundWorker bw)
        {
            // Kept so the BackgroundWorker property returns the worker of the latest run.
            _bw = bw;
            using (var db = new Db(default(Db.Location)))
            {
                var notifyService = Kernel.GetService<INotifyService>();

                // Records older than one month are never picked up, even if ExecutedOn is still
                // empty.
                var limateDate = DateTime.Now.AddMonths(-1);
                var logisticsOperationRecordList = db.LogisticsOperationRecords.Where(p => !p.ExecutedOn.HasValue
                    && p.OperationOn >= limateDate).OrderByDescending(p => p.OperationOn).ToList();
                if (logisticsOperationRecordList.Count() > 0)
                {
                    foreach (var item in logisticsOperationRecordList)
                    {
                        SqlParameter[] pars = new SqlParameter[]
                        {
                            new SqlParameter("@Id",item.ID)
                       };
                        // Box rows come from a separate database call keyed by the record ID, and
                        // only their BoxId column is read.
                        var dt = DB.GetData(DB.DataBase.MyNumber, "dbo.GetStockOutBoxListByOperation", pars);
                        bw.ReportProgress(5, string.Format("找到未发送邮件给客户的箱子个数{0}", dt.Rows.Count));
                        foreach (DataRow dr in dt.Rows)
                        {
                            long boxId = (long)dr["BoxId"];
                            var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == boxId);
                            // A box qualifies only if it has not been notified, has been received,
                            // has not been stocked out, and was received no later than the
                            // operation time. For example, a box received at 10:00 under an
                            // operation at 09:00 is skipped, and the record is still marked
                            // executed below.
                            if (box.SynNotifiedOn == null && box.ReceivedOn != null
                            && box.StockOutOn == null && box.ReceivedOn.Value <= item.OperationOn)
                            {
                                var customer = db.Customers.FirstOrDefault(p => p.CustomerCode == box.CustomerCode);
                                if (customer == null)
                                {
                                    // The box is skipped without a code or a notification mark;
                                    // the other boxes of the record are still processed.
                                    bw.ReportProgress(50, string.Format("未找到客户信息：客户代号：{0}，箱子号：{1} 。", box.CustomerCode, box.BoxSerialNo));
                                    continue;
                                }

                                var sms = string.Empty;
                                // An existing code is reused, so a box keeps the code it already
                                // has.
                                if (!string.IsNullOrEmpty(box.VerificationCode))
                                {
                                    sms = box.VerificationCode;
                                }
                                else
                                {
                                    sms = CreateVerificationCode();
                                }

                                bw.ReportProgress(50, string.Format("发送提货验证码的邮件：客户代号：{0}，箱子号：{1} 。", box.CustomerCode, box.BoxSerialNo));
                                // Setting SynNotifiedOn keeps the box from qualifying again in
                                // later runs.
                                box.SynNotifiedOn = DateTime.Now;
                                box.VerificationCode = sms;
                                // Only status 9 is moved to 10, and every other status is left
                                // unchanged.
                                if (box.InStockStatusId == 9)
                                {
                                    box.InStockStatusId = 10;
                                }
                                // The notification is queued only when the save wrote rows. If
                                // queuing throws, only a log line is written and the box stays
                                // marked as notified.
                                if (db.SaveChanges() > 0)
                                {
                                    try
                                    {
                                        notifyService.CreateNotificationTask(new List<long>() { customer.CustomerId }, box.UniqueId, SendNoticeType.中转箱验证码丢失, box.BoxSerialNo);
                                    }
                                    catch (Exception ex)
                                    {
                                        Instance.Info($"箱子已经产生了提货码，但是插入推送机制中出错，请检查");
                                    }
                                }
                            }
                        }
                        // The record is stamped even when some of its boxes were skipped, for
                        // example because the customer was not found.
                        item.ExecutedOn = DateTime.Now;
                        db.SaveChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the code from 4 bytes of a cryptographic RNG read as a uint, taken modulo 8999
        /// (0–8998) and offset by 1000, so the result is 1000–9998 and always has four digits. For
        /// example, 9000 % 8999 = 1 gives "1001".
        /// </summary>
        private static string CreateVerificationCode()
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            return (1000 + (int)(BitConverter.ToUInt32(bytes, 0) % 8999)).ToString();
        }

        /// <summary>
        /// Reads the row of trade.MessageFormats matching the three codes and expects at least one
        /// row. It returns the Chinese and English texts and the local text for TH, ID, VN or KH,
        /// and any other language yields an empty local text.
        /// </summary>
        private void GetMessage(int main_code, int function_id, int sub_code, out string msg, out string enmsg, out string locmsg, string language, params object[] args)
        {
            var sql = $"select MainCode,FunctionId,SubCode,CnMessage,ThMessage,EnMessage,KhMessage,VnMessage,IdMessage,IsNeedEmailNotification from trade.MessageFormats where MainCode = {main_code} AND FunctionId ={function_id} AND SubCode = {sub_code}";
            var dt = DB.GetData(sql, DB.DataBase.MyNumber_Sim);
            msg = dt.Rows[0]["CnMessage"].ToString();
            enmsg = dt.Rows[0]["EnMessage"].ToString();
            string locMsgContent = "";

            switch (language)
            {
                case "TH":
                    locMsgContent = dt.Rows[0]["ThMessage"].ToString();
                    break;

                case "ID":
                    locMsgContent = dt.Rows[0]["IdMessage"].ToString();
                    break;

                case "VN":
                    locMsgContent = dt.Rows[0]["VnMessage"].ToString();
                    break;

                case "KH":
                    locMsgContent = dt.Rows[0]["KhMessage"].ToString();
                    break;



            }
            locmsg = locMsgContent;


        }
        #endregion
    }


}
