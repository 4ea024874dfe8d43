/*
 * Reconciles pending third-party top-up audits from the last three months for one website against
 * stored payment records and a payment-confirmation API. Each audit then ends in one of these
 * ways: the customer is credited, the audit is closed or rejected, or it is left pending for a
 * later run. Run loads the pending BalanceAduits from the ERP context, matches each to a
 * ThirdPartyPaymentRecord in the finance context, and branches on the record's payment type. One
 * ERP context is shared by every item in a pass, and each branch saves its own changes. Income
 * posts the recharge and its finance entries, then tries to charge freight for the audit's open
 * boxes through a new invoice, and discards that charge's pending changes if it fails. Progress
 * and outcomes are reported through the BackgroundWorker that Run stores.
 */
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Finance.ServicesBLL;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Configuration;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.ThirdPartyPayment;
using Mellatec.Api.Enums;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Basic.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Finance.Contracts;
using Mellatec.Portal.Model.Enums;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities.Helpers;
using RechargeTypes = Mellatec.Api.Enums.IncomeTypes;
using DeletionStates = Mellatec.Api.DeletionStateCode;
using FinanceAmountsItemFlowTypes = PelbeRex.Finance.Services.FinanceAmountType;
namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// 定时向第三方支付平台确认待处理的充值记录
    /// </summary>
    public class SyncThirdPartyPaymentRecordsWorker : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker passed to Run; it is null until Run is called, and every progress
        /// message in this class goes through it.
        /// </summary>
        private BackgroundWorker _bw;
        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        /// <summary>
        /// Fixed display name of this worker, reported through the IAsyncWorker contract.
        /// </summary>
        public string Name
        {
            get { return "第三方支付确认程序"; }
        }    

        /// <summary>
        /// Interval value the worker reports: 600 seconds, which is ten minutes.
        /// </summary>
        public int IntevalSecondes
        {
            get
            {
                return 600;
            }
        }

        /// <summary>
        /// FromTime of 00:00:01 and EndTime of 23:59:59 together describe a window covering almost
        /// the whole day.
        /// </summary>
        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 0, 1); }
        }

        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }
       
        /// <summary>
        /// Stores bw before any work, because every branch reports through _bw. The worker must
        /// have WorkerReportsProgress enabled, otherwise BackgroundWorker.ReportProgress throws
        /// InvalidOperationException on the first report.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            this._bw = bw;
            // Two contexts live for the whole pass: the finance context is only read, for payment
            // records, and the ERP context holds the audits and every write. Changes to ERP
            // entities stay tracked across loop iterations until a SaveChanges commits them.
            using (PelbeRex.Data.Finance.SqlClient.PelbeRex_FinanceEntities dbFinance = new PelbeRex.Data.Finance.SqlClient.PelbeRex_FinanceEntities())
            {
                using (var db = new Mellatec.Data.SqlClient.ErpEntities())
                {

                    // Cutoff for the query below: only audits created within the last three months
                    // are considered, so older pending rows are never picked up. The query also
                    // requires the third-party charge income type, Pending status and WebsiteId 9,
                    // and it orders rows oldest first.
                    var datetime = DateTime.Now.AddMonths(-3);
                    //查询交易中的第三方充值记录
                    var list = db.BalanceAduits.Where(p => p.IncomeTypeId == (int)RechargeTypes.ThirdPartyPlatformCharge && p.StatusId == (int)BalanceAudit2StatusId.Pending && p.WebsiteId == 9 && p.CreatedOn >= datetime).OrderBy(o => o.CreatedOn).ToList();
                    // Progress 5 is reported once before the loop, with the number of candidates
                    // found.
                    _bw.ReportProgress(5, string.Format("找到待确认的充值订单有：{0} 笔 ", list.Count()));
                    
                    //再根据时间 金额 网站ID 账号查询系统充值记录
                    for (int i = 0; i < list.Count(); i++)
                    {
                        // The loop runs only when the list is non-empty, so the division in the
                        // percent below never divides by zero.
                        var item = list[i];
                        // Integer division gives the share of items done so far. For example, with
                        // 3 items the values are 33, 66 and 100. Parsing the ToString result gives
                        // back the same integer.
                        var percent = int.Parse(((i + 1) * 100 / list.Count()).ToString());

                        if(item == null)
                        {
                            _bw.ReportProgress(percent, "没有查询到系统充值记录");
                            continue;
                        }
                        // Skips audits that already carry an audit time or whose detail audit
                        // status is Closed, so they are never credited or closed twice.
                        if(item.AduitOn != null || item.BalanceDetailAuditStatusId == (int)BalanceDetailAuditStatus.Closed)
                        {
                            _bw.ReportProgress(percent, "已经审核过了");
                            continue;
                        }
                        // Grace period: audits created less than three minutes ago are skipped
                        // without a message and stay pending for a later run. An audit created 2
                        // minutes ago is skipped; one created 4 minutes ago goes on.
                        var total_time = DateTime.Now - item.CreatedOn;
                        if (total_time.TotalMinutes < 3) {
                            continue;
                        }

                        // The payment record is matched on the audit's DealNumber and WebsiteId.
                        // When none exists the audit is closed at once, whatever its age beyond
                        // the grace period.
                        var paymentRecord = dbFinance.ThirdPartyPaymentRecords.FirstOrDefault(p=>p.BalanceAduitNo==item.DealNumber && p.WebsiteId==item.WebsiteId);
                        if (paymentRecord == null) {
                            // Close sequence used throughout Run: set the status, stamp the
                            // auditor and time, mark the linked box rows closed, then SaveChanges
                            // to commit the audit and the box links together.
                            item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核交易关闭
                            // The auditor fields come from MellatecContext.Current.User, so a
                            // current user has to be available to this worker while it runs.
                            item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                            item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                            item.AduitOn = DateTime.Now;
                            this.BalanceAudit2BoxesClosed(db, item);
                            db.SaveChanges();
                            _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败。 ", item.DealNumber));
                            continue;
                        }


                        // A BalanceAudit2Details row with this SerialId is written by Income, so
                        // its presence means the credit already happened and the audit is skipped.
                        if (db.BalanceAudit2Details.FirstOrDefault(p => p.SerialId == item.SerialId) != null)
                        {
                            _bw.ReportProgress(percent, "该审核已经处理，请勿重复审核");
                            continue;
                        }
                        // Duplicate guard: another audit with the same website, bank, customer,
                        // operation time and income that has already passed, under a different
                        // SerialId, blocks this one. The audit is not closed, so it stays pending
                        // and the same message appears on every run until it falls outside the
                        // three-month window.
                        var repetitionItem = db.BalanceAduits.FirstOrDefault(b => b.WebsiteId == item.WebsiteId && b.FinanceBankId == item.FinanceBankId && b.CustomerId == item.CustomerId && b.OperationTime == item.OperationTime && b.Income == item.Income && b.SerialId != item.SerialId && b.StatusId == (int)BalanceAudit2StatusId.Pass);
                        if (repetitionItem != null)
                        {
                            _bw.ReportProgress(percent, string.Format("此用户已经有相同时间、金额的充值申请被审核通过,交易号:{0},此申请不能被通过!", repetitionItem.DealNumber));
                            continue;
                        }

                        // The confirmation request is built from the payment record, with its
                        // fields swapped in name: OutOrderNo carries the record's BalanceAduitNo
                        // and InOrderNo carries the record's OutOrderNo. The API base address
                        // comes from the OtherPayUrl app setting.
                        var frontUrl = WebConfigurationManager.AppSettings["OtherPayUrl"];
                        ConfirmPaymentRequest apiRequest = new ConfirmPaymentRequest();
                        apiRequest.OutOrderNo = paymentRecord.BalanceAduitNo;
                        apiRequest.InOrderNo = paymentRecord.OutOrderNo;
                        apiRequest.PaymentType = paymentRecord.PaymentType;
                        ConfirmPaymentResponse result = null;

                        // The payment type is compared after Trim and ToUpper, so "mpay " also
                        // matches. A type other than MPAY, WING or ABA reaches no branch, and the
                        // audit stays pending.
                        if (paymentRecord.PaymentType.Trim().ToUpper() == "MPAY")
                        {
                            // Up to three attempts. A response with IsError or a thrown exception
                            // moves on to the next attempt, and the first non-error response ends
                            // the loop; j numbers the attempts in the retry messages. After three
                            // error responses, result still holds the last one, and it goes on to
                            // the status checks below.
                            int j = 0; 
                            for (int i2 = 0; i2 < 3; i2++)
                            {
                                try
                                {
                                    j =  j + 1;
                                    result = ApiHelper.PostResult<Mellatec.Api.Response.ConfirmPaymentResponse, Mellatec.Api.Request.ConfirmPaymentRequest>(apiRequest, "api/ConfirmPayment", AccessType.Public, frontUrl);
                                    if (result.IsError)
                                    {
                                        _bw.ReportProgress(percent, string.Format("第三方接口出错：{0},准备第{1}次重试", result.ErrMsg, j));
                                        continue;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    _bw.ReportProgress(percent, string.Format("第三方接口出错：{0},准备第{1}次重试", ex.Message, j));
                                }
                            }

                            // result is null here only when all three attempts threw.
                            if (result == null) {
                                _bw.ReportProgress(percent, "第三方接口出错");
                                continue;
                            }
                            // When the API reports the payment as in account, Income credits the
                            // customer. Any exception, including Income's own duplicate check, is
                            // reported with its message, and the audit is left as Income's changes
                            // made it in the shared context.
                            if (result.IsInAccount)
                            {
                                try
                                {
                                    Income(db, item, percent);
                                }
                                catch (Exception ex1)
                                {

                                    _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败，失败原因：{1}。 ", item.DealNumber, ex1.Message));
                                    continue;
                                }
                            }
                            else
                            {
                               
                                // For status W, P or W1 the audit is closed only after more than
                                // eight minutes from creation. Between three and eight minutes it
                                // stays pending: for example, created 5 minutes ago it is left,
                                // created 9 minutes ago it is closed.
                                if (result.PayStatus == "W" || result.PayStatus == "P" || result.PayStatus == "W1")
                                {
                                    var total_time1 = DateTime.Now - item.CreatedOn;
                                    if (total_time1.TotalMinutes > 8) {
                                        item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核交易关闭
                                        item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                        item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                        item.AduitOn = DateTime.Now;
                                        this.BalanceAudit2BoxesClosed(db, item);
                                        db.SaveChanges();
                                        _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败。 ", item.DealNumber));
                                    }
                                }
                                else
                                {

                                    // Status F, E, C or O closes the audit at once, regardless of
                                    // age.
                                    if (result.PayStatus == "F" || result.PayStatus == "E" || result.PayStatus == "C" || result.PayStatus == "O")
                                    {
                                        if (item.StatusId != (byte)BalanceAudit2StatusId.Pending || item.AduitOn != null)
                                        {
                                            _bw.ReportProgress(percent, "该数据已经审核，请勿重复审核");
                                        }

                                        item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核交易关闭
                                        item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                        item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                        item.AduitOn = DateTime.Now;
                                        this.BalanceAudit2BoxesClosed(db, item);
                                        db.SaveChanges();
                                        _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败。 ", item.DealNumber));
                                    }
                                }

                                // This check runs after the status branches for any response not
                                // in account: an empty PayStatus on a non-error response also
                                // closes the audit. An error response with an empty status changes
                                // nothing, and the audit stays pending.
                                if (string.IsNullOrEmpty(result.PayStatus) && !result.IsError) {
                                    if (item.StatusId != (byte)BalanceAudit2StatusId.Pending || item.AduitOn != null)
                                    {
                                        _bw.ReportProgress(percent, "该数据已经审核，请勿重复审核");
                                    }

                                    item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核交易关闭
                                    item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                    item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                    item.AduitOn = DateTime.Now;
                                    this.BalanceAudit2BoxesClosed(db, item);
                                    db.SaveChanges();
                                    _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败。 ", item.DealNumber));
                                }
                            }
                        }
                        else if (paymentRecord.PaymentType.Trim().ToUpper() =="WING") {
                            // The WING branch depends on a stored callback. Without CallbackJson,
                            // only the eight-minute timeout in the else branch below can close the
                            // audit.
                            if (!string.IsNullOrEmpty(paymentRecord.CallbackJson))
                            {
                                // amount and wingName receive the values parsed from the callback,
                                // and they are overwritten again if confirmation later succeeds.
                                decimal amount = 0;
                                
                                string wingName = string.Empty;
                                try {
                                    // The amount string is cut at its first '=', "USD" is removed,
                                    // and the rest is trimmed before conversion. For example,
                                    // "12.50 USD=x" becomes "12.50 USD", then "12.50", then
                                    // 12.50m.
                                    var result1 = JsonConvert.DeserializeObject<WingNotifyBody>(paymentRecord.CallbackJson);
                                    var wingamountStr = result1.amount;
                                    if (wingamountStr.Contains("="))
                                    {
                                        wingamountStr = wingamountStr.Split('=')[0].Trim();
                                    }
                                    amount = wingamountStr.Replace("USD", "").Trim().GetDecimal();
                                    wingName = result1.wing_account;
                                }
                                catch (Exception)
                                {
                                    // Any failure with the top-level shape, whether in
                                    // deserializing or a null amount, falls back to the shape
                                    // whose fields sit under result. An exception from this
                                    // fallback is not caught here and ends Run.
                                    var result1 = JsonConvert.DeserializeObject<newJson>(paymentRecord.CallbackJson);
                                    var wingamountStr = result1.result.amount;
                                    if (wingamountStr.Contains("="))
                                    {
                                        wingamountStr = wingamountStr.Split('=')[0].Trim();
                                    }
                                    amount = wingamountStr.Replace("USD", "").Trim().GetDecimal();
                                    wingName = result1.result.wing_account;
                                }

                                // A parsed amount that differs from OriginalAmount rejects the
                                // audit with a remark and a new OperationTime, saved at once.
                                // Unlike the timeout closes, this path does not mark the linked
                                // box rows closed.
                                if (item.OriginalAmount != amount)
                                {
                                    item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核驳回
                                    item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                    item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                    item.AduitOn = DateTime.Now;
                                    item.OperationTime = DateTime.Now;
                                    item.Remark = "金额异常驳回";
                                    db.SaveChanges();
                                }
                                else
                                {
                                    // When an account name is present, the stored procedure
                                    // dbo.CheckThirdWingPaymentIsLimit on the GxWing database is
                                    // asked about it. Only a first row whose IsLimit text is "1"
                                    // blocks the credit, and the audit stays pending; no rows or
                                    // any other value lets it go on.
                                    if (!string.IsNullOrEmpty(wingName))
                                    {
                                        var parameters = new SqlParameter[]
                                   {
                                  new SqlParameter("@AccountName",wingName)
                                   };
                                        var dataTable = DB.GetData(DB.DataBase.GxWing, "dbo.CheckThirdWingPaymentIsLimit", parameters);
                                        if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["IsLimit"].ToString() == "1")
                                        {
                                            _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值异常。 ", item.DealNumber));
                                            continue;
                                        }
                                    }



                                    // When the payment record already carries an OutOrderNo, the
                                    // customer is credited without calling the API, and the
                                    // iteration ends whether Income succeeds or throws.
                                    if (!string.IsNullOrEmpty(paymentRecord.OutOrderNo))
                                    {
                                        try
                                        {
                                            Income(db, item, percent);
                                            continue;
                                        }
                                        catch (Exception ex1)
                                        {
                                            _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败，失败原因：{1}。 ", item.DealNumber, ex1.Message));
                                            continue;
                                        }
                                    }
                                    // Here the confirmation is attempted once, with no retry loop
                                    // as in the MPAY branch. An exception or a null result is
                                    // reported and the audit stays pending.
                                    try
                                    {
                                        result = ApiHelper.PostResult<Mellatec.Api.Response.ConfirmPaymentResponse, Mellatec.Api.Request.ConfirmPaymentRequest>(apiRequest, "api/ConfirmPayment", AccessType.Public, frontUrl);
                                    }
                                    catch (Exception ex)
                                    {
                                        _bw.ReportProgress(percent, string.Format("第三方接口出错：{0}", ex.Message));
                                        continue;
                                    }
                                    if (result == null)
                                    {
                                        _bw.ReportProgress(percent, "第三方接口出错");
                                        continue;
                                    }
                                    //如果返回支付成功，代表钱包已经转账成功，然后充值；

                                    if (result.IsInAccount)
                                    {
                                        // The payment record is queried again by the same keys,
                                        // and the callback amount is parsed again from that record
                                        // before crediting.
                                        var refreshedRecord = dbFinance.ThirdPartyPaymentRecords.FirstOrDefault(p => p.BalanceAduitNo == item.DealNumber && p.WebsiteId == item.WebsiteId);
                                        if (!string.IsNullOrEmpty(refreshedRecord.CallbackJson))

                                        {
                                            try
                                            {
                                                var result1 = JsonConvert.DeserializeObject<WingNotifyBody>(refreshedRecord.CallbackJson);
                                                // Split('=')[0] returns the whole string when no '='
                                                // is present, so this single expression parses the
                                                // same value as the Contains check used earlier.
                                                amount = result1.amount.Split('=')[0].Replace("USD", "").Trim().GetDecimal();
                                                wingName = result1.wing_account;
                                            }
                                            catch (Exception)
                                            {
                                                var result1 = JsonConvert.DeserializeObject<newJson>(refreshedRecord.CallbackJson);
                                                amount = result1.result.amount.Split('=')[0].Replace("USD", "").Trim().GetDecimal();
                                                wingName = result1.result.wing_account;
                                            }
                                            // The same amount-mismatch rejection as before,
                                            // applied to the amount parsed from the re-read
                                            // callback.
                                            if (item.OriginalAmount != amount)
                                            {
                                                item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核驳回
                                                item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                                item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                                item.AduitOn = DateTime.Now;
                                                item.OperationTime = DateTime.Now;
                                                item.Remark = "金额异常驳回";
                                                db.SaveChanges();
                                            }
                                            else
                                            {
                                                if (!string.IsNullOrEmpty(wingName))
                                                {
                                                    var parameters = new SqlParameter[]
                                               {
                                              new SqlParameter("@AccountName",wingName)
                                               };
                                                    // The same account-limit check as before, repeated
                                                    // for the re-parsed account name; a limited account
                                                    // leaves the audit pending.
                                                    var dataTable = DB.GetData(DB.DataBase.GxWing, "dbo.CheckThirdWingPaymentIsLimit", parameters);
                                                    if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["IsLimit"].ToString() == "1")
                                                    {
                                                        _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值异常。 ", item.DealNumber));
                                                        continue;
                                                    }
                                                }
                                                try
                                                {
                                                    // An exception from Income is reported here, and the
                                                    // continue below ends the iteration in every
                                                    // in-account case.
                                                    Income(db, item, percent);
                                                }
                                                catch (Exception ex1)
                                                {
                                                    _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败，失败原因：{1}。 ", item.DealNumber, ex1.Message));
                                                }
                                            }  
                                        }
                                        // Reached after any in-account result, including when the
                                        // re-read record has no callback. In that case nothing is
                                        // changed and the audit stays pending.
                                        continue;
                                    }
                                    else
                                    {

                                        //超时取消订单
                                        var total_time1 = DateTime.Now - item.CreatedOn;
                                        // When the payment is not in account, the audit closes
                                        // only once more than eight minutes have passed since
                                        // creation; before that it stays pending.
                                        if (total_time1.TotalMinutes > 8)
                                        {

                                            item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核交易关闭
                                            item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                            item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                            item.AduitOn = DateTime.Now;
                                            this.BalanceAudit2BoxesClosed(db, item);
                                            db.SaveChanges();
                                            _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败。 ", item.DealNumber));
                                        }
                                    }
                                }
                            }
                            else {
                                // With no callback stored yet, no API call is made; the audit is
                                // closed only once it is more than eight minutes old.
                                var total_time1 = DateTime.Now - item.CreatedOn;
                                if (total_time1.TotalMinutes > 8)
                                {

                                    item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核交易关闭
                                    item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                    item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                    item.AduitOn = DateTime.Now;
                                    this.BalanceAudit2BoxesClosed(db, item);
                                    db.SaveChanges();
                                    _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败。 ", item.DealNumber));
                                }
                            }
                        }
                        else if (paymentRecord.PaymentType.Trim().ToUpper() == "ABA")
                        {
                            // The ABA branch calls the API only when a callback is stored. The
                            // whole block sits in a try whose catch continues without a report, so
                            // any failure leaves the audit pending silently.
                            if (!string.IsNullOrEmpty(paymentRecord.CallbackJson))
                            {
                                try
                                {

                                    decimal amount = 0;

                                    result = ApiHelper.PostResult<Mellatec.Api.Response.ConfirmPaymentResponse, Mellatec.Api.Request.ConfirmPaymentRequest>(apiRequest, "api/ConfirmPayment", AccessType.Public, frontUrl);
                                    //如果返回支付成功，代表钱包已经转账成功，然后充值；

                                    if (result.IsInAccount)
                                    {
                                        var refreshedRecord = dbFinance.ThirdPartyPaymentRecords.FirstOrDefault(p => p.BalanceAduitNo == item.DealNumber && p.WebsiteId == item.WebsiteId);
                                        if (!string.IsNullOrEmpty(refreshedRecord.CallbackJson))
                                        {
                                            // The amount is cut out of the raw callback text
                                            // rather than deserialized. For example,
                                            // {"original_amount":25.5,"x":1} becomes
                                            // {"|":25.5,"x":1}. Split('|')[1] then gives
                                            // ":25.5,"x":1}, Split(':')[1] gives 25.5,"x", and
                                            // Split(',')[0] gives 25.5.
                                            amount = refreshedRecord.CallbackJson.Replace("original_amount", "|").Split('|')[1].Split(':')[1].Split(',')[0].GetDecimal();
                                            // The same amount-mismatch rejection used in the WING
                                            // branch, saved at once; the box links are not closed.
                                            if (item.OriginalAmount != amount)
                                            {
                                                item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核驳回
                                                item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                                item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                                item.AduitOn = DateTime.Now;
                                                item.OperationTime = DateTime.Now;
                                                item.Remark = "金额异常驳回";
                                                db.SaveChanges();
                                                continue;
                                            }

                                            // An exception from Income lands in the silent catch
                                            // below, so the audit is not reported as failed.
                                            Income(db, item, percent);
                                        }
                                        // When the response is not in account, the try simply
                                        // ends. An ABA audit with a stored callback is therefore
                                        // never closed by timeout, and it stays pending until
                                        // confirmation succeeds or it leaves the three-month
                                        // window.
                                        continue;
                                    }
                                }
                                catch (Exception)
                                {
                                    continue;
                                }
                            }
                            else {
                                //超时取消订单
                                var total_time1 = DateTime.Now - item.CreatedOn;
                                // With no callback, an ABA audit is closed only after eight
                                // minutes from creation; younger audits stay pending.
                                if (total_time1.TotalMinutes > 8)
                                {
                                    item.StatusId = (byte)BalanceAudit2StatusId.Closed; //审核交易关闭
                                    item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                                    item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                    item.AduitOn = DateTime.Now;
                                    this.BalanceAudit2BoxesClosed(db, item);
                                    db.SaveChanges();
                                    _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值失败。 ", item.DealNumber));
                                }
                                continue;
                            }
                        }
                         
                    }
                }
            }
        }

        /// <summary>
        ///  关闭箱子审核记录
        /// </summary>
        /// <param name="db"></param>
        /// <param name="item"></param>
        private void BalanceAudit2BoxesClosed(Mellatec.Data.SqlClient.ErpEntities db, Mellatec.Data.SqlClient.BalanceAduit item)
        {
            // Marks every box link of this audit closed, matched on the audit's UniqueId. Nothing
            // is saved here: the changes are committed by the caller's SaveChanges that follows
            // each call.
            var checkAudits = db.BalanceAudit2Boxes.Where(p => p.BalanceAuditUniqueId == item.UniqueId).ToList();
            if (checkAudits.Count() > 0)
            {
                foreach (var p2 in checkAudits)
                {
                    p2.IsClosed = true;
                }
            }
        }


        /// <summary>
        /// Credits one audit. It marks the audit passed, aligns the account details with the
        /// finance account, creates the recharge, the audit-detail link, the balance item and the
        /// finance amount, and saves. Once that save writes rows, it tries to charge freight for
        /// the audit's open boxes. It throws when the audit's SerialId already has a balance
        /// detail, and the callers in Run catch that and report it.
        /// </summary>
        private void Income(Mellatec.Data.SqlClient.ErpEntities db, Mellatec.Data.SqlClient.BalanceAduit item, int percent)
        {

            {

                // These status and audit changes are only tracked at this point; they are
                // committed together with the recharge at the SaveChanges further down.
                item.StatusId = (byte)BalanceAudit2StatusId.Pass; //审核通过
                item.AduitById = Mellatec.Server.Services.MellatecContext.Current.User.UserId;
                item.AduitbyName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                item.AduitOn = DateTime.Now;
                item.OperationTime = DateTime.Now;

                // When the audit names a bank account that exists and its AccountNo differs, the
                // old and new numbers are written into Remark and the audit takes the account's
                // number and name. Remark is then passed into CreateRecharge.
                if (item.FinanceBankId.HasValue)
                {
                    var account = db.FinanceAccounts.FirstOrDefault(p => p.FinanceAccountId == item.FinanceBankId);
                    if (account != null)
                    {
                        if (account.AccountNo != item.AccountNo)
                        {
                            item.Remark = string.Format("原先账号：{0}，入账账号：{1}", item.AccountNo, account.AccountNo);    // 记录一下入账账号
                            item.AccountNo = account.AccountNo;
                            item.AccountName = account.AccountName;
                        }
                    }
                }
                // Second duplicate guard: any BalanceDetails row with this SerialId means a
                // recharge already exists for this audit.
                if (db.BalanceDetails.FirstOrDefault(o => o.SerialId == item.SerialId) != null)
                {
                    throw new Exception("该审核已经处理，请勿重复审核");
                }

                var customerBalanceService = Mellatec.Kernel.GetService<ICustomerBalanceService>();
                // IncomeModeId.Value throws InvalidOperationException when the audit has no income
                // mode, and that exception propagates to Run.
                var balanceDetail = customerBalanceService.CreateRecharge(db
                    , item.WebsiteId
                    , item.CustomerId
                    , item.CustomerName
                    , (Mellatec.Api.Enums.IncomeModes)item.IncomeModeId.Value
                    , item.OriginalAmount
                    , item.OriginalCurrencyCode
                    , item.OrderNo
                    , null
                    , item.SerialId
                    , item.Remark);
                // TargetAmount is the original amount times the audit's exchange rate; for
                // example, 100 at a rate of 4 gives 400.
                balanceDetail.TargetAmount = item.OriginalAmount * item.ExchangeRate;
                // This link row, keyed by the audit's SerialId, is what Run checks to skip audits
                // already credited.
                var bill = new Mellatec.Data.SqlClient.BalanceAudit2Details()
                {
                    UniqueId = Guid.NewGuid(),
                    SerialId = item.SerialId,
                    BalanceId = balanceDetail.ChargeId
                };
                db.BalanceAudit2Details.AddObject(bill);

                var amount = new FinanceAmountsServices();
                // The returned feeId identifies the recharge balance item. It is attached to the
                // finance amount detail below and looked up again after saving.
                var feeId = amount.CreateBalanceItemDetail(db, balanceDetail.ChargeId, null, item.OriginalAmount, (byte)Mellatec.Api.Enums.BalanceItemTypes.Recharge, item.OriginalCurrencyCode, null, balanceDetail.CreatedOn);

                // A finance amount with an incoming detail is recorded only when the bank account
                // exists and is not deleted; otherwise only the customer-side entries are created.
                var finance = db.FinanceAccounts.FirstOrDefault(p => p.FinanceAccountId == item.FinanceBankId && p.DeletionStateCode == (byte)DeletionStates.Original);
                if (finance != null)
                {
                    var Famount = amount.CreateFinaceAmount(db, finance.FinanceAccountId, null, null, item.OriginalAmount, item.OriginalCurrencyCode, null, balanceDetail.CreatedOn, null, item.WebsiteId);
                    amount.CreateFinanceAmountDetail(db, Famount.AmountId, null, item.OriginalAmount, item.OriginalCurrencyCode, feeId, (byte)FinanceAmountsItemStatus.Balance, (byte)FinanceAmountsItemFlowTypes.In);
                    Famount.TypeId = (byte)FinanceAmountsTypes.FinanceAccountPayment;
                }

                bill.BalanceId = balanceDetail.ChargeId;

                // This first save commits the audit, the recharge and the finance entries. When it
                // writes no rows, the box charging and the completion message are both skipped.
                if (db.SaveChanges() > 0)
                {
                    try
                    {
                        // The saved balance detail is read back by SerialNo, and its ChargeId is
                        // written onto the link row and the recharge balance item. Any failure
                        // here is ignored, and the box charging still goes ahead.
                        var ba = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == balanceDetail.SerialNo);
                        if (ba != null)
                        {
                            bill.BalanceId = ba.ChargeId;
                            var bid = db.BalanceItemDetails.FirstOrDefault(p => p.BalanceItemId == feeId);
                            if (bid != null)
                            {
                                bid.BalanceId = ba.ChargeId;
                            }
                            db.SaveChanges();
                        }
                    }
                    catch (Exception)
                    {

                    }

                    //箱子匹配
                    string cutSerialNo = string.Empty;
                    // Collects each distinct box serial charged in this pass; the finalizing step
                    // after the freight save works only on these serials.
                    List<string> boxList = new List<string>();
                    try
                    {
                        // Only box links still open are charged. Each charged box's link is closed
                        // inside the loop.
                        var checkAudits = db.BalanceAudit2Boxes.Where(p => p.BalanceAuditUniqueId == item.UniqueId && p.IsClosed == false).ToList();
                        if (checkAudits.Count() > 0)
                        {
                            var financeAmountsService = Mellatec.Kernel.GetService<IFinanceAmountsServices>();
                            var basicService = Mellatec.Kernel.GetService<IBasicService>();
                            var customer = db.Customers.FirstOrDefault(p => p.CustomerId == item.CustomerId);
                            // One invoice groups all boxes charged for this audit. It uses
                            // warehouse 6 and the customer's code, currency and name, and it takes
                            // its number from the Invoices sequence. A missing customer throws
                            // here, and that exception goes to the outer catch.
                            Invoice invoice = new Mellatec.Data.SqlClient.Invoice();
                            invoice.InvoiceId = Guid.NewGuid();
                            invoice.InvoiceNo = Mellatec.Data.SqlClient.DB.GetSequenceNo<string>("Invoices", "InvoiceNo");
                            invoice.WarehouseId = 6;
                            invoice.CustomerCode = customer.CustomerCode;
                            invoice.CurrencyCode = customer.DefaultCurrencyCode;
                            invoice.CreatedOn = DateTime.Now;
                            invoice.CreatedByName = customer.CustomerName;
                            invoice.CreatedById = customer.CustomerId;
                            invoice.ModifiedOn = DateTime.Now;
                            invoice.ModifiedByName = customer.CustomerName;
                            invoice.ModifiedById = customer.CustomerId;
                            invoice.DeletionStateCode = (byte)DeletionStates.Original;
                            invoice.UniqueId = Guid.NewGuid();
                            db.Invoices.AddObject(invoice);
                            // Three running totals are passed to PayInterFreight: the CN2TH
                            // freight, the TH2TH freight, and the converted box costs plus the KH
                            // forklift fee.
                            decimal freightAmount = 0;
                            decimal freightAmount2 = 0;
                            decimal freightAmount3 = 0;
                            // The conversion rate starts as the exchange rate for the customer's
                            // default currency and is replaced by the customer's SettlementRate
                            // when that rate is above zero. A SettlementRate of 0 or null keeps
                            // the looked-up rate.
                            decimal currentRate = basicService.GetExchangeRate(ExchangeRateLevels.Origin, Mellatec.Api.Enums.ExchangeDirections.USD2RMB, customer.DefaultCurrencyCode, "RMB", customer.Language).Rate;
                            if (customer.SettlementRate != null)
                            {
                                if (customer.SettlementRate > 0)
                                {
                                    currentRate = customer.SettlementRate.Value;
                                }
                            }
                            var serialNos = "";
                            var serialNos1 = "";
                            foreach (var checkAudit in checkAudits)
                            {
                                // Boxes that already have PayFreightOn set are skipped. Their
                                // links stay open, and they add nothing to the totals.
                                var box = db.StockOutBoxes.FirstOrDefault(p => p.BoxId == checkAudit.BoxId);
                                //是否已经扣费
                                if (box.PayFreightOn == null)
                                {
                                    //创建一个扣费对象
                                    //创建扣费主表并关联相应的箱子
                                    if (string.IsNullOrEmpty(serialNos))  //箱号
                                    {
                                        serialNos = box.BoxSerialNo;
                                    }

                                    if (!(boxList.Contains(box.BoxSerialNo)))  //箱号
                                    {
                                        boxList.Add(box.BoxSerialNo);
                                    }

                                    string waybillNo = string.Empty;//运单号
                                    // The waybill number comes from another non-deleted box row
                                    // with the same serial and a target warehouse, and then from a
                                    // stock-in order on that box with a non-empty customer order
                                    // number. Otherwise it stays empty.
                                    var chinaBox = db.StockOutBoxes.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.TargetWarehouseId != null && p.DeletionStateCode == (byte)Mellatec.Api.DeletionStateCode.Original);
                                    if (chinaBox != null)
                                    {
                                        var stockInTh = db.StockInOrders.FirstOrDefault(p => p.BoxId == chinaBox.BoxId && p.CustomerOrderNo != null && p.CustomerOrderNo != "");
                                        if (stockInTh != null) //把客户订单号付给运单号
                                        {
                                            waybillNo = stockInTh.CustomerOrderNo;
                                            if (string.IsNullOrEmpty(serialNos1)) //客户订单号
                                            {
                                                serialNos1 = stockInTh.CustomerOrderNo;
                                            }
                                        }
                                    }

                                    // Stamping the payment time and payer makes this box count as
                                    // paid on later runs.
                                    box.PayFreightOn = DateTime.Now;
                                    box.PayFreightById = customer.CustomerId;
                                    box.PayFreightByName = customer.CustomerName;

                                    // ShouldIncomeCN2THFreightAmount.Value throws when the amount
                                    // is null. Each fee item keeps one
                                    // BoxFreightItem2FinanceDetails row per box serial: it is
                                    // created when missing and has its Credit overwritten
                                    // otherwise.
                                    box.CN2THFreightAmount = Mellatec.Api.AmountCurrencyConvert.UnitPrice(box.ShouldIncomeCN2THFreightAmount.Value, customer.DefaultCurrencyCode);

                                    if (box.CN2THFreightAmount != null)
                                    {
                                        if (box.CN2THFreightAmount > 0)
                                        {
                                            var financeDetail1 = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)BoxPaiedServiceFeeItems.CN2THFreightAmount);
                                            if (financeDetail1 == null)
                                            {
                                                financeAmountsService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)BoxPaiedServiceFeeItems.CN2THFreightAmount, box.CN2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, waybillNo);
                                            }
                                            else
                                            {
                                                financeDetail1.Credit = box.CN2THFreightAmount;
                                            }
                                        }
                                    }
                                    // Unlike CN2TH, a missing TH2TH amount becomes 0 instead of
                                    // throwing, and no fee row is written for zero.
                                    box.TH2THFreightAmount = box.ShouldIncomeTH2THFreightAmount.HasValue ? Mellatec.Api.AmountCurrencyConvert.UnitPrice(box.ShouldIncomeTH2THFreightAmount.Value, customer.DefaultCurrencyCode) : 0;
                                    if (box.TH2THFreightAmount != null)
                                    {
                                        if (box.TH2THFreightAmount > 0)
                                        {
                                            var financeDetail1 = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)BoxPaiedServiceFeeItems.TH2THFreightAmount);
                                            if (financeDetail1 == null)
                                            {
                                                financeAmountsService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)BoxPaiedServiceFeeItems.TH2THFreightAmount, box.TH2THFreightAmount, null, customer.DefaultCurrencyCode, DateTime.Now, waybillNo);
                                            }
                                            else
                                            {
                                                financeDetail1.Credit = box.TH2THFreightAmount;
                                            }
                                        }
                                    }

                                    // Box cost, box freight, goods payment and CN forklift fee,
                                    // with null counted as 0, are summed and divided by
                                    // currentRate; the KH forklift fee is added afterwards as
                                    // stored. For example, 100+200+0+20=320 at rate 6.4 gives 50,
                                    // and a KH fee of 5 makes 55, before UnitPrice's own
                                    // adjustment.
                                    var shouldAmount1 = (box.BoxCost ?? 0) + (box.BoxFreight ?? 0) + (box.BoxGoodPayment ?? 0) + (box.CNForkliftFee ?? 0);
                                    var amount1 = Mellatec.Api.AmountCurrencyConvert.UnitPrice(shouldAmount1 / currentRate, customer.DefaultCurrencyCode);
                                    var amount11 = box.KHForkliftFee ?? 0;

                                    var amount111 = amount1 + amount11;

                                    // The KH forklift fee becomes its own fee row, using its
                                    // stored value with no rate conversion.
                                    if (box.KHForkliftFee > 0)
                                    {
                                        var financeDetail1 = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)BoxPaiedServiceFeeItems.KHForkliftFee);
                                        if (financeDetail1 == null)
                                        {
                                            financeAmountsService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)BoxPaiedServiceFeeItems.KHForkliftFee, box.KHForkliftFee, null, customer.DefaultCurrencyCode, DateTime.Now, waybillNo);
                                        }
                                        else
                                        {
                                            financeDetail1.Credit = box.KHForkliftFee;
                                        }
                                    }

                                    // Each of the four rate-converted components also gets its own
                                    // fee row when its converted value is above zero, using the
                                    // same create-or-overwrite rule per box serial and fee item.
                                    var boxCostAmount = Mellatec.Api.AmountCurrencyConvert.UnitPrice((box.BoxCost ?? 0) / currentRate, customer.DefaultCurrencyCode);

                                    if (boxCostAmount > 0)
                                    {
                                        var financeDetail2 = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)BoxPaiedServiceFeeItems.BoxCost);
                                        if (financeDetail2 == null)
                                        {
                                            financeAmountsService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)BoxPaiedServiceFeeItems.BoxCost, boxCostAmount, null, customer.DefaultCurrencyCode, DateTime.Now, waybillNo);
                                        }
                                        else
                                        {
                                            financeDetail2.Credit = boxCostAmount;
                                        }
                                    }

                                    var amount2 = Mellatec.Api.AmountCurrencyConvert.UnitPrice((box.BoxFreight ?? 0) / currentRate, customer.DefaultCurrencyCode);
                                    if (amount2 > 0)
                                    {
                                        var financeDetail3 = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)BoxPaiedServiceFeeItems.BoxFreight);
                                        if (financeDetail3 == null)
                                        {
                                            financeAmountsService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)BoxPaiedServiceFeeItems.BoxFreight, amount2, null, customer.DefaultCurrencyCode, DateTime.Now, waybillNo);
                                        }
                                        else
                                        {
                                            financeDetail3.Credit = amount2;
                                        }
                                    }

                                    var amount3 = Mellatec.Api.AmountCurrencyConvert.UnitPrice((box.BoxGoodPayment ?? 0) / currentRate, customer.DefaultCurrencyCode);
                                    if (amount3 > 0)
                                    {
                                        var financeDetail4 = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)BoxPaiedServiceFeeItems.BoxGoodPayment);
                                        if (financeDetail4 == null)
                                        {
                                            financeAmountsService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)BoxPaiedServiceFeeItems.BoxGoodPayment, amount3, null, customer.DefaultCurrencyCode, DateTime.Now, waybillNo);
                                        }
                                        else
                                        {
                                            financeDetail4.Credit = amount3;
                                        }
                                    }
                                    // The CN forklift fee is the last component handled this way;
                                    // together with the three before it, it makes up the converted
                                    // part of amount111.
                                    var amount4 = Mellatec.Api.AmountCurrencyConvert.UnitPrice((box.CNForkliftFee ?? 0) / currentRate, customer.DefaultCurrencyCode);
                                    if (amount4 > 0)
                                    {
                                        var financeDetail5 = db.BoxFreightItem2FinanceDetails.FirstOrDefault(p => p.BoxSerialNo == box.BoxSerialNo && p.FeeItem == (byte)BoxPaiedServiceFeeItems.CNForkliftFee);
                                        if (financeDetail5 == null)
                                        {
                                            financeAmountsService.CreateBoxFreightItemDetail(db, box.BoxSerialNo, (byte)BoxPaiedServiceFeeItems.CNForkliftFee, amount4, null, customer.DefaultCurrencyCode, DateTime.Now, waybillNo);
                                        }
                                        else
                                        {
                                            financeDetail5.Credit = amount4;
                                        }
                                    }
                                    // The totals grow only for boxes charged in this pass.
                                    freightAmount = freightAmount + (decimal)box.CN2THFreightAmount;
                                    freightAmount2 = freightAmount2 + (decimal)box.TH2THFreightAmount;
                                    freightAmount3 = freightAmount3 + amount111;

                                    // Each charged box is linked to the invoice, and its audit
                                    // link is closed so it is not charged again.
                                    db.Invoices2Boxes.AddObject(new Mellatec.Data.SqlClient.Invoices2Boxes()
                                    {

                                        UniqueId = Guid.NewGuid(),
                                        InvoiceId = invoice.InvoiceId,
                                        BoxId = box.BoxId
                                    });
                                    checkAudit.IsClosed = true;

                                }


                            }
                            // The invoice total is the sum of all three totals, converted with
                            // UnitPrice into the customer's currency.
                            var totalAmount = freightAmount + freightAmount2 + freightAmount3;
                            invoice.TotalFreightAmount = Mellatec.Api.AmountCurrencyConvert.UnitPrice(totalAmount, customer.DefaultCurrencyCode);
                            // A zero CN2TH total, for instance when every linked box was already
                            // paid, throws. The outer catch then discards the invoice, box and
                            // link changes, while the recharge saved earlier stays.
                            if (freightAmount == 0)
                            {
                                throw new Exception("扣取的运费不能小于等于0");
                            }

                            // The three totals, a zero for the fourth amount, and the rate are
                            // charged through the pay service; the serial number it returns
                            // identifies the charge's balance detail.
                            var serialNo = Mellatec.Kernel.GetService<Mellatec.Finance.Contracts.IPayService>().PayInterFreight(db, customer.FrontWebsiteId, customer.CustomerId, customer.CustomerCode, customer.CustomerName, freightAmount, freightAmount2, decimal.Zero, freightAmount3, customer.DefaultCurrencyCode, currentRate, null, null, customer.Language, customer.CustomerId, customer.CustomerName);
                            cutSerialNo = serialNo.SerialNo;
                            // After the freight save succeeds, every fee row with a Credit for the
                            // charged serials gets a balance item under the charge's balance
                            // detail, unless one already exists for that fee ID.
                            if (db.SaveChanges() > 0)
                            {
                                //完结发票
                                try
                                {
                                    if (!string.IsNullOrEmpty(cutSerialNo) && boxList.Count() > 0)
                                    {
                                        var ba = db.BalanceDetails.FirstOrDefault(p => p.SerialNo == cutSerialNo);
                                        if (ba != null)
                                        {
                                            // The query matches on box serial only, so fee rows
                                            // written for these serials on earlier runs are
                                            // included too; the FeeId check below prevents
                                            // duplicate items.
                                            var fecEnd = db.BoxFreightItem2FinanceDetails.Where(p => boxList.Contains(p.BoxSerialNo) && p.Credit != null).ToList();
                                            if (fecEnd.Count() > 0)
                                            {
                                                foreach (var ite in fecEnd)
                                                {
                                                    var balanceItemDetail = db.BalanceItemDetails.FirstOrDefault(p => p.FeeId == ite.ID && p.DeletionStateCode == (byte)DeletionStates.Original);
                                                    if (balanceItemDetail == null)
                                                    {
                                                        amount.CreateBalanceItemDetail(db, ba.ChargeId, ite.Credit, null, ite.FeeItem, item.CurrencyCode, ite.ID, ba.CreatedOn);
                                                    }

                                                }
                                                db.SaveChanges();
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {

                                    // The freight charge is already saved at this point, so a
                                    // failure here is only logged.
                                    Mellatec.Trace.ServerSide.Instance.Fatal("箱子扣费成功，但是纳入新版财务详情失败", ex);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // What the failed charge changed in the shared context is undone, so the next
                        // item's save does not commit its boxes, audits and invoice without a charge.
                        db.DiscardChanges();
                        // Logged after the discard, with the recharge from the first save still in
                        // place.
                        Mellatec.Trace.ServerSide.Instance.Fatal("箱子在线付款充值成功，但是箱子扣费失败", ex);
                    }
                    // Reported whenever the first save wrote rows, including when box charging
                    // failed and was only logged.
                    _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值完成。 ", item.DealNumber));
                }
            }
        }
    }
}
