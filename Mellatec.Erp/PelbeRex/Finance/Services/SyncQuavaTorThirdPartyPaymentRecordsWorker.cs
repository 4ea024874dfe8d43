/*
 * Runs every ten minutes as a background worker, picking up pending balance-audit records from the
 * last day and settling them against their third-party payment channel rows. Each record passes
 * through the same guards: age, earlier audit, a missing channel row, an existing income link, and
 * a matching adopted audit. It is then routed by channel type. MPAY records are confirmed through
 * a remote ConfirmPayment call with retries, and WING records are confirmed from stored
 * notification JSON or the same remote call. Every outcome ends in one of three ways: Income
 * credits the user's USD wallet, the record is marked Fail, or it is left pending for a later run.
 */
using PelbeRex.Data.Finance.SqlClient;
using PelbeRex.Finance.Core.Contants;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Linq;
using System.Web.Configuration;
using Mellatec;
using Mellatec.Api.Domain.ThirdPartyPayment;
using Mellatec.Api.Request;
using Mellatec.Api.Response;
using Mellatec.Data.QuavaTor.SqlClient;
using Mellatec.Data.Marketing.SqlClient;
using Mellatec.Portal.Model.Enums;
using Mellatec.Portal.Utils;
using Mellatec.Server.Services;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// LODA第三方支付确认处理器
    /// </summary>
    public class SyncQuavaTorThirdPartyPaymentRecordsWorker : IAsyncWorker
    {
        /// <summary>
        /// Holds the worker passed to Run so that Income can report progress through the same
        /// worker; it is null until Run has been called.
        /// </summary>
        private BackgroundWorker _bw;

        /// <summary>
        /// 获取后台worker
        /// </summary>
        public System.ComponentModel.BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        public string Name
        {
            get { return "QuavaTor第三方支付确认程序"; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        public string GroupName
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// 执行间隔时间
        /// </summary>
        public int IntevalSecondes
        {
            // Interval between runs in seconds: 60 * 10 = 600, that is ten minutes.
            get { return 60 * 10; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public TimeSpan FromTime
        {
            // The run window starts one second after midnight and, with EndTime, covers the whole
            // day.
            get { return new TimeSpan(0, 0, 1); }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        public TimeSpan EndTime
        {
            get { return new TimeSpan(23, 59, 59); }
        }

        /// <summary>
        /// 执行中了....
        /// </summary>
        /// <param name="bw"></param>
        public void Run(System.ComponentModel.BackgroundWorker bw)
        {
            // The worker is stored before any query, because Income reports through _bw rather
            // than taking it as a parameter.
            _bw = bw;
            using (PelbeRex_QuavaTorEntities db = new PelbeRex_QuavaTorEntities())
            {
                // Only records created within the last 24 hours are loaded, so a record still
                // pending after that drops out of every later run.
                var limiteDate = DateTime.Now.AddDays(-1);

                // The list is materialised before the loop so that SaveChanges calls inside the
                // loop do not disturb the enumeration. It is ordered oldest first.
                var result = db.LodaBalanceAudits.Where(p => p.IncomeTypeId == 3 && p.StatuId == 1 && p.CreationTime >= limiteDate).OrderBy(o => o.CreationTime).ToList();
                
                _bw.ReportProgress(5, string.Format("找到待确认的充值订单有：{0} 笔 ", result.Count()));
                for (int i = 0; i < result.Count(); i++)
                {
                    var item = result[i];
                    // Integer percentage of records handled so far. With 3 records it gives 33, 66
                    // and 100, and for a single record it gives 100.
                    int persent = int.Parse(((i + 1) * 100 / result.Count()).ToString());

                    if (item == null)
                    {
                        _bw.ReportProgress(persent, "没有查询到系统充值记录");
                        continue;
                    }
                    // Re-checks the loaded row, so a record that already has an audit time or is
                    // no longer in Processing is skipped without being changed.
                    if ((item.AuditTime != null) || (item.StatuId != (byte)Status.Processing))
                    {
                        _bw.ReportProgress(persent, "已经审核过了");
                        continue;
                    }

                    // Records younger than three minutes are left for a later run, which gives the
                    // payment side time to complete before any check.
                    TimeSpan time = DateTime.Now - item.CreationTime;
                    if (time.TotalMinutes < 3)
                    {
                        continue;
                    }

                    // The channel row is matched by BalanceAuditNo. Without one, the record is
                    // failed at once and stamped with the current context user as auditor.
                    LodaThirdPartyPaymentChannel podata = db.LodaThirdPartyPaymentChannels.FirstOrDefault(p => p.BalanceAuditNo == item.BalanceAuditNo);
                    if (podata == null)
                    {
                        item.StatuId = (byte)Status.Fail;
                        item.AuditByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                        item.AuditTime = DateTime.Now;
                        db.SaveChanges();
                        _bw.ReportProgress(persent, string.Format("充值单号:{0} 充值失败。 ", item.BalanceAuditNo));
                        continue;
                    }

                    // An existing income link for this audit Id means a wallet credit was already
                    // booked, so the record is skipped and left unchanged.
                    if (db.LodaBusinessEWallets.FirstOrDefault(p => p.BusinessId == item.Id && p.TypeId == (byte)EWalletType.Income) != null)
                    {
                        _bw.ReportProgress(persent, "该审核已经处理，请勿重复审核");
                        continue;
                    }
                    // Looks for another adopted audit with the same account, user, operation time
                    // and amount. If one exists, this record is skipped but not failed, so it is
                    // checked again on each run within the one-day window.
                    var sameAudit = db.LodaBalanceAudits.FirstOrDefault(b => b.FinanceAccountId == item.FinanceAccountId && b.UserId == item.UserId && b.OperationTime == item.OperationTime && b.Income == item.Income && b.Id != item.Id && b.StatuId == (int)Status.Adopt);
                    if (sameAudit != null)
                    {
                        _bw.ReportProgress(persent, string.Format("此用户已经有相同时间、金额的充值申请被审核通过,交易号:{0},此申请不能被通过!", sameAudit.BalanceAuditNo));
                        continue;
                    }

                    //发送请求到第三方接口
                    var url = WebConfigurationManager.AppSettings["OtherQuavaTorUrl"];
                    // The request carries the local audit number as OutOrderNo and the channel's
                    // OutOrderNo as InOrderNo. type_id is always 2 here.
                    var request = new Mellatec.Api.Request.ConfirmPaymentRequest();
                    request.OutOrderNo = podata.BalanceAuditNo;
                    request.InOrderNo = podata.OutOrderNo;
                    request.PaymentType = podata.ChannelType;
                    request.type_id = 2;

                    ConfirmPaymentResponse result1 = null;
                    // Channel type is compared after trimming and upper-casing, so values such as
                    // " mpay" also match. Any type other than MPAY or WING falls through
                    // untouched.
                    if (podata.ChannelType.Trim().ToUpper() == "MPAY")
                    {
                        #region MPAY渠道
                        int attemptNumber = 0;
                        // Up to three attempts are made. An IsError response moves on to the next
                        // attempt, and a successful response breaks out of the loop.
                        for (int i2 = 0; i2 < 3; i2++)
                        {
                            try
                            {
                                attemptNumber++;
                                result1 = ApiHelper.PostResult<Mellatec.Api.Response.ConfirmPaymentResponse, Mellatec.Api.Request.ConfirmPaymentRequest>(request, "api/ConfirmPayment", AccessType.POST, url);
                                if (result1.IsError)
                                {
                                    _bw.ReportProgress(persent, string.Format("第三方接口出错：{0},准备第{1}次重试", result1.ErrMsg, attemptNumber));
                                    continue;
                                }
                                break;
                            }
                            catch (Exception ex)
                            {
                                // When the post throws, result1 keeps the value from an earlier
                                // attempt, if any. Its ErrMsg is then shown in place of the
                                // exception message.
                                _bw.ReportProgress(persent, string.Format("第三方接口出错：{0},准备第{1}次重试", result1 != null ? result1.ErrMsg : ex.Message, attemptNumber));
                            }
                        }
                        // A null result1 means no attempt returned a response, and the record
                        // stays pending for the next run.
                        if (result1 == null)
                        {
                            _bw.ReportProgress(persent, string.Format("第三方接口出错"));
                            continue;
                        }
                        else
                        {
                            // IsInAccount is checked first and leads to Income. Any exception from
                            // Income, including its duplicate check, is reported and the record is
                            // left for later.
                            if (result1.IsInAccount)
                            {
                                try
                                {
                                    Income(db, item, persent);
                                    continue;
                                }
                                catch (Exception m)
                                {
                                    _bw.ReportProgress(persent, string.Format("充值单号:{0} 充值失败，失败原因：{1}。 ", item.BalanceAuditNo, m.Message));
                                    continue;
                                }
                            }
                            else if (result1.PayStatus == "W" || result1.PayStatus == "P" || result1.PayStatus == "W1")
                            {
                                // For status W, P or W1 the record stays pending. Once it is more
                                // than eight minutes old it is failed instead, so in practice it
                                // gets about five minutes of queries after the three-minute wait.
                                TimeSpan time1 = DateTime.Now - item.CreationTime;
                                //大于8分钟则不再查询
                                if (time1.TotalMinutes > 8)
                                {
                                    item.StatuId = (byte)Status.Fail;
                                    item.AuditByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                    item.AuditTime = DateTime.Now;
                                    db.SaveChanges();
                                    _bw.ReportProgress(persent, string.Format("充值单号:{0} 充值失败。 ", item.BalanceAuditNo));
                                }
                                continue;
                            }
                            else if (result1.PayStatus == "F" || result1.PayStatus == "E" || result1.PayStatus == "C" || result1.PayStatus == "O")
                            {
                                // This check only reports a message. The record is marked Fail
                                // afterwards whatever its state, for status F, E, C or O.
                                if (item.StatuId != (byte)Status.Processing || item.AuditTime != null)
                                {
                                    _bw.ReportProgress(persent, "该数据已经审核，请勿重复审核");
                                }
                                item.StatuId = (byte)Status.Fail;
                                item.AuditByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                item.AuditTime = DateTime.Now;
                                db.SaveChanges();
                                _bw.ReportProgress(persent, string.Format("充值单号:{0} 充值失败。 ", item.BalanceAuditNo));
                            }
                        }
                        #endregion
                    }
                    else if (podata.ChannelType.Trim().ToUpper() == "WING")
                    {
                        #region Wing渠道
                        // When notification JSON was stored, its amount is checked against
                        // item.Income before anything else. An empty ResultJson skips the check.
                        if (!string.IsNullOrEmpty(podata.ResultJson))
                        {
                            #region 金额对比
                            // The JSON is first read as WingNotifyBody. If reading amount from it
                            // throws, for example because amount is null, the catch re-reads the
                            // same JSON as newJson and takes result.amount.
                            var response = JsonConvert.DeserializeObject<WingNotifyBody>(podata.ResultJson);

                            decimal am = 0;
                            try
                            {
                                string _am = response.amount;
                                // Text after '=' is dropped, and then "USD" is stripped before
                                // parsing. For example, "25.50 USD" becomes 25.50.
                                if (_am.Contains("="))
                                {
                                    _am = _am.Split('=')[0].Trim();
                                }
                                am = DataTypeHelper.GetDecimal(_am.Replace("USD", "").Trim());
                            }
                            catch (Exception mm)
                            {
                                var response1 = JsonConvert.DeserializeObject<newJson>(podata.ResultJson);
                                string _am1 = response1.result.amount;
                                if (_am1.Contains("="))
                                {
                                    _am1 = _am1.Split('=')[0].Trim();
                                }
                                am = DataTypeHelper.GetDecimal(_am1.Replace("USD", "").Trim());
                            }

                            // Amounts must match exactly as decimals. On a mismatch the record is
                            // failed, its OperationTime is reset, and its Remark is set to the
                            // amount-rejection text.
                            if (item.Income != am)
                            {
                                item.StatuId = (byte)Status.Fail;
                                item.AuditByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                item.AuditTime = DateTime.Now;
                                item.OperationTime = DateTime.Now;
                                item.Remark = "金额异常驳回";
                                db.SaveChanges();
                                continue;
                            }
                            #endregion
                        }

                        // A non-empty channel OutOrderNo is taken as proof of payment, so Income
                        // runs without any remote call.
                        if (!string.IsNullOrEmpty(podata.OutOrderNo))
                        {
                            //如果有订单了，那么就是扣款完成进行入账
                            try
                            {
                                Income(db, item, persent);
                                continue;
                            }
                            catch (Exception m)
                            {
                                _bw.ReportProgress(persent, string.Format("充值单号:{0} 充值失败，失败原因：{1}。 ", item.BalanceAuditNo, m.Message));
                                continue;
                            }
                        }

                        try
                        {
                            // Unlike MPAY, the WING path posts only once, and any exception leaves
                            // the record pending.
                            result1 = ApiHelper.PostResult<Mellatec.Api.Response.ConfirmPaymentResponse, Mellatec.Api.Request.ConfirmPaymentRequest>(request, "api/ConfirmPayment", AccessType.POST, url);
                        }
                        catch (Exception ex)
                        {
                            _bw.ReportProgress(persent, string.Format("第三方接口出错：{0}", ex.Message));
                            continue;
                        }
                        if (result1 == null)
                        {
                            _bw.ReportProgress(persent, string.Format("第三方接口出错"));
                            continue;
                        }
                        // On IsInAccount the channel row is reloaded by audit number, and its
                        // ResultJson amount is checked again before crediting.
                        if (result1.IsInAccount)
                        {
                            #region 完成款
                            var podataN = db.LodaThirdPartyPaymentChannels.FirstOrDefault(p => p.BalanceAuditNo == item.BalanceAuditNo);
                            // If the reloaded ResultJson is empty, nothing is credited or failed,
                            // and the record remains pending for a later run.
                            if (!string.IsNullOrEmpty(podataN.ResultJson))
                            {
                                decimal amN = 0;
                                try
                                {
                                    // Split('=') on text without '=' returns the whole string, so
                                    // this gives the same value as the Contains check used in the
                                    // earlier amount parse.
                                    amN = DataTypeHelper.GetDecimal(JsonConvert.DeserializeObject<WingNotifyBody>(podataN.ResultJson).amount.Split('=')[0].Replace("USD", "").Trim());
                                }
                                catch (Exception mm)
                                {
                                    amN = DataTypeHelper.GetDecimal(JsonConvert.DeserializeObject<newJson>(podataN.ResultJson).result.amount.Split('=')[0].Replace("USD", "").Trim());
                                }
                                if (item.Income != amN)
                                {
                                    item.StatuId = (byte)Status.Fail;
                                    item.AuditByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                    item.AuditTime = DateTime.Now;
                                    item.OperationTime = DateTime.Now;
                                    item.Remark = "金额异常驳回";
                                    db.SaveChanges();
                                    continue;
                                }

                                // Income is called only after the amounts match. A failure is
                                // reported, and the record stays as it is in the database.
                                try
                                {
                                    Income(db, item, persent);
                                }
                                catch (Exception m)
                                {
                                    _bw.ReportProgress(persent, string.Format("充值单号:{0} 充值失败，失败原因：{1}。 ", item.BalanceAuditNo, m.Message));
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            // A WING response that is not IsInAccount keeps the record pending
                            // until it is over eight minutes old, after which it is failed.
                            TimeSpan time2 = DateTime.Now - item.CreationTime;
                            //大于8分钟则不再查询
                            if (time2.TotalMinutes > 8)
                            {
                                item.StatuId = (byte)Status.Fail;
                                item.AuditByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
                                item.AuditTime = DateTime.Now;
                                db.SaveChanges();
                                _bw.ReportProgress(persent, string.Format("充值单号:{0} 充值失败。 ", item.BalanceAuditNo));
                            }
                        }
                        #endregion
                    }
                    
                }
            }
        }

        /// <summary>
        /// 入账
        /// </summary>
        /// <param name="db"></param>
        /// <param name="item"></param>
        /// <param name="percent"></param>
        void Income(PelbeRex_QuavaTorEntities db, LodaBalanceAudit item, int percent)
        {
            // The status, auditor and times are set on the tracked entity before the duplicate
            // check, and are only written by the SaveChanges below.
            item.StatuId = (byte)Status.Adopt;
            item.AuditByName = Mellatec.Server.Services.MellatecContext.Current.User.NativeName;
            item.AuditTime = DateTime.Now;
            item.OperationTime = DateTime.Now;
            // Guards against a second credit. If an income link for this audit already exists, the
            // method throws and its caller reports the message.
            if (db.LodaBusinessEWallets.FirstOrDefault(o => o.BusinessId == item.Id && o.TypeId == (byte)EWalletType.Income) != null)
            {
                throw new Exception("该审核已经处理，请勿重复审核");
            }

            // The current balance is computed from the ledger rather than a stored total: every
            // USD row of the user, debits minus credits, with null counted as 0.
            var usercurrencyGroup = db.LodaEWallets.Where(b => b.UserId == item.UserId && b.CurrencyCode == "USD").GroupBy(b => b.CurrencyCode);

            // Grouping by currency code yields at most one group, so FirstOrDefault is null only
            // when the user has no USD rows, and the balance then stays 0.
            var balancedata = usercurrencyGroup.Select(g => new Mellatec.Api.Domain.CustomerBalanceItem
            {
                Balance = g.Sum(o => (o.Debit != null ? o.Debit.Value : 0) - (o.Credit != null ? o.Credit.Value : 0))
            }).ToList().FirstOrDefault();
            // Worked example: debits of 100 and 50 with a credit of 30 give 120. An income of 20
            // then stores a new Balance of 140.
            decimal balance = 0;
            if (balancedata != null)
            {
                balance = balancedata.Balance;
            }

            //生成用户虚拟账户记录
            LodaEWallet eWallet = new LodaEWallet
            {
                Id = Guid.NewGuid(),
                UserId = item.UserId,
                OutId = "",
                CreationTime = DateTime.Now,
                CreatorId = Guid.Empty,
                Credit = null,
                Debit = item.Income,
                //结算后用户余额
                Balance = balance + item.Income,
                CurrencyCode = "USD",
                Description = "",
                TypeId = (byte)EWalletType.Income//入金
            };
            // The new wallet row is debited with the audit's Income and carries the running
            // balance after the credit.
            db.LodaEWallets.AddObject(eWallet);
            //生成用户余额记录表
            LodaBusinessEWallet businnessEWallet = new LodaBusinessEWallet
            {
                Id = Guid.NewGuid(),
                BusinessId = item.Id,
                WalletId = eWallet.Id,
                TypeId = (byte)EWalletType.Income
            };
            // The link row ties the audit Id to the wallet row. Its presence is what the duplicate
            // checks in Run and in Income look for.
            db.LodaBusinessEWallets.AddObject(businnessEWallet);
            // A single SaveChanges writes the status change, the wallet row and the link row
            // together. Success is reported only when rows were written.
            int x = db.SaveChanges();
            if (x > 0)
            {
                _bw.ReportProgress(percent, string.Format("充值单号:{0} 充值完成。 ", item.BalanceAuditNo));
            }
        }
    }
}
