/*
 * Pulls bank statement rows from an HTTP JSON service and stores those not yet present as
 * RunningWaterAccount records, each carrying a running balance for its bank. Run takes the newest
 * stored OperationTime and passes it to GetBankJournalAccountJson as the start of the query
 * window. That method builds the key/from/to/bank parameters and calls DoGet, which appends them
 * through BuildQuery, opens the request with GetWebRequest and reads the body with
 * GetResponseAsString. Run then seeds four balances from the stored debit-minus-credit sums and
 * advances them row by row as each new record is saved in its own context. Progress and errors go
 * out through the BackgroundWorker handed to Run, which is kept in a field for the whole run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

using Mellatec.Data;

using Mellatec.Server.Services.Contracts;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Api.Domain.Finance;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// Worker that exposes a schedule (start and end time of day, interval) and a Run entry point,
    /// and carries its own HTTP helpers for calling the statement service.
    /// </summary>
    public class AutoBankJournalsImporter : IAsyncWorker
    {
        /// <summary>
        /// Request timeout in milliseconds, copied onto every request in GetWebRequest; 100000 ms
        /// is 100 seconds.
        /// </summary>
        private int _timeout = 100000;
        /// <summary>
        /// Set at the start of Run and used for every progress and error message; it stays null
        /// until Run has been called.
        /// </summary>
        private BackgroundWorker _bw;

        public BackgroundWorker BackgroundWorker { get { return _bw; } }
        public int Timeout
        {
            get { return _timeout; }
            set { _timeout = value; }
        }

        /// <summary>
        /// Certificate callback installed by GetWebRequest for https URLs; it accepts a server
        /// certificate only when the TLS policy check reported no errors at all.
        /// </summary>
        public bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// Sent as the "key" query parameter on every statement request.
        /// </summary>
        public string key
        {
            get { return "YOUR_API_KEY"; }
        }

        public string Description
        {
            get { throw new NotImplementedException(); }
        }

        /// <summary>
        /// Returns 23:00 as a time of day, paired with FromTime's 08:00.
        /// </summary>
        public TimeSpan EndTime
        {
            get
            {
                return new TimeSpan(23, 0, 0);
            }
        }

        public TimeSpan FromTime
        {
            get
            {
                return new TimeSpan(8, 0, 0);
            }
        }

        public string GroupName
        {
            get
            {   
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Interval in seconds: 60 * 60 * 1 = 3600, one hour.
        /// </summary>
        public int IntevalSecondes
        {
            get
            {
                return 60 * 60* 1;
            }
        }

        public string Name
        {
            get 
            {
                return "自动获取银行流水帐";
            }
        }

        /// <summary>
        /// Base address for DoGet; it has no "?", so DoGet starts the query string with "?".
        /// </summary>
        public string Url
        {
            get { return "http://real-json.journals.example/"; }
        }

        /// <summary>
        /// Imports new statement rows in one pass. The first context only reads the last timestamp
        /// and the opening balances, while each row gets a fresh context, so a failure while saving
        /// one row is logged and the loop moves on to the next row. ReportProgress throws unless
        /// the worker has WorkerReportsProgress enabled, so this is a precondition of calling Run.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            using (PelbeRex_FinanceEntities ctx = new PelbeRex_FinanceEntities())
            {
                _bw = bw;

                #region 接口日志
                _bw.ReportProgress(5, string.Format("开始获取银行流水账！{0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));

                #endregion

                JavaScriptSerializer js = new JavaScriptSerializer();

                //先查询到存在本地最后一条日期
                var rw = ctx.RunningWaterAccounts.OrderByDescending(m => m.OperationTime).FirstOrDefault();
                // Nothing is imported when the table is empty, because the newest stored row
                // supplies the start of the request window; that case only reports a failure
                // message.
                if (rw != null)
                {
                    // The window runs from the last stored OperationTime to now, so rows already
                    // stored can come back again; the OutId check inside the loop filters them
                    // out.
                    string jsonResult = GetBankJournalAccountJson(rw.OperationTime);
                    jsonResult = jsonResult.Trim();
                    // Deserialize turns the JSON array into BankStatements objects whose fields
                    // are read as strings below (yy, mm, dd, hm, b, c, d, m, chn, uid).
                    List<BankStatements> bs = js.Deserialize<List<BankStatements>>(jsonResult);

                    decimal tBank_KKM_Balance;
                    decimal tBank_PCM_Balance;
                    decimal tRF_MBFC_Balance;
                    decimal tCU_CMM_Balance;

                    //获取表中BBL银行余额
                    var tBank_KKM = ctx.RunningWaterAccounts.Where(r => r.BankId == 15 && r.DeletionStateCode == 0);
                    // Each balance is the sum of Debit - Credit over the bank's rows that are not
                    // deleted. The Count check yields 0 for a bank with no rows instead of summing
                    // an empty set. For example, rows with debit 500/credit 0 and debit 0/credit
                    // 200 give an opening balance of 300.
                    if (tBank_KKM != null && tBank_KKM.Count() > 0)
                    {
                        tBank_KKM_Balance = tBank_KKM.Sum(r => r.Debit - r.Credit);
                    }
                    else
                    {
                        tBank_KKM_Balance = 0;
                    }

                    //获取表中KTB银行余额
                    var tBank_PCM = ctx.RunningWaterAccounts.Where(r => r.BankId == 9 && r.DeletionStateCode == 0);
                    if (tBank_PCM != null && tBank_PCM.Count() > 0)
                    {
                        tBank_PCM_Balance = tBank_PCM.Sum(r => r.Debit - r.Credit);
                    }
                    else
                    {
                        tBank_PCM_Balance = 0;
                    }

                    //获取表中SCB银行余额
                    var tRF_MBFC = ctx.RunningWaterAccounts.Where(r => r.BankId == 7 && r.DeletionStateCode == 0);
                    if (tRF_MBFC != null && tRF_MBFC.Count() > 0)
                    {
                        tRF_MBFC_Balance = tRF_MBFC.Sum(r => r.Debit - r.Credit);
                    }
                    else
                    {
                        tRF_MBFC_Balance = 0;
                    }

                    //获取表中KBANK银行余额
                    var tCU_CMM = ctx.RunningWaterAccounts.Where(r => r.BankId == 8 && r.DeletionStateCode == 0).ToList();
                    // Same opening-balance rule as above, except that this bank's rows are loaded
                    // into memory first and then summed in the process.
                    if (tCU_CMM != null && tCU_CMM.Count() > 0)
                    {
                        tCU_CMM_Balance = tCU_CMM.Sum(r => r.Debit - r.Credit);
                    }
                    else
                    {
                        tCU_CMM_Balance = 0;
                    }

                    // Hold the bank id and external id of the row being processed, so the catch
                    // block can name them in its error message.
                    string bank_code = string.Empty;
                    string outId = string.Empty;

                    // Balances carry across iterations in row order, so each stored Balance
                    // depends on every earlier row for the same bank in this batch.
                    foreach (BankStatements entity in bs)
                    {
                        // A new context per row means SaveChanges commits this row alone, and the
                        // existence check below sees rows committed by earlier iterations.
                        using (PelbeRex_FinanceEntities ctx2 = new PelbeRex_FinanceEntities())
                        {
                            var d = new RunningWaterAccount();

                            try
                            {
                                if (entity.uid != null)
                                {
                                    string existingUid = entity.uid.ToString();
                                    // A row whose uid already exists as an OutId is skipped
                                    // through continue before any balance changes, so duplicates
                                    // leave the running balances untouched.
                                    if (ctx2.RunningWaterAccounts.Any(r => r.OutId == existingUid))
                                    {
                                        continue;
                                    }
                                }

                                string odate = string.Empty;
                                // Builds "year-month-day time" from the string parts, filling any
                                // missing year, month or day from today and a missing time with
                                // 00:00:00. DateTime.Parse then reads it with the current culture,
                                // and a string it cannot parse throws into the catch below.
                                odate += (entity.yy != null && entity.yy != "" ? entity.yy.ToString() : DateTime.Now.Year.ToString()) + "-";
                                odate += (entity.mm != null && entity.mm != "" ? entity.mm.ToString() : DateTime.Now.Month.ToString()) + "-";
                                odate += (entity.dd != null && entity.dd != "" ? entity.dd.ToString() : DateTime.Now.Day.ToString()) + " ";
                                odate += entity.hm != null && entity.hm != "" ? entity.hm.ToString() : "00:00:00";

                                d.BatchId = 0;
                                d.OperationTime = DateTime.Parse(odate);

                                if (entity.m != null)
                                {
                                    d.Description = entity.m;
                                }
                                else
                                {
                                    d.Description = "";
                                }

                                //银行类型转换
                                int bankId = 0;
                                // Maps the bank code, matched case-insensitively through ToUpper,
                                // to a BankId and its running balance. A null code throws and is
                                // logged by the catch. An unmatched code leaves bankId at 0, with
                                // Credit, Debit and Balance left at their defaults.
                                switch (entity.b.ToUpper())
                                {
                                    case "BBL":
                                        bankId = 15;
                                        // A credit lowers and a debit raises the running balance,
                                        // mirroring the Debit - Credit opening sum. For example,
                                        // opening 300 with c "200" and d empty gives Credit 200,
                                        // Debit 0 and Balance 100.
                                        if (!string.IsNullOrEmpty(entity.c) && entity.c.ToString().Trim().Length > 0)
                                        {
                                            d.Credit = Decimal.Parse(entity.c);
                                            tBank_KKM_Balance -= Decimal.Parse(entity.c);
                                        }
                                        else
                                        {
                                            d.Credit = Decimal.Zero;
                                        }
                                        if (!string.IsNullOrEmpty(entity.d) && entity.d.ToString().Trim().Length > 0)
                                        {
                                            d.Debit = Decimal.Parse(entity.d);
                                            tBank_KKM_Balance += Decimal.Parse(entity.d);
                                        }
                                        else
                                        {
                                            d.Debit = Decimal.Zero;
                                        }
                                        // The row stores the balance as it stands after this row's
                                        // own amounts.
                                        d.Balance = tBank_KKM_Balance;

                                        break;
                                    case "KTB":
                                        bankId = 9;
                                        if (!string.IsNullOrEmpty(entity.c) && entity.c.ToString().Trim().Length > 0)
                                        {
                                            d.Credit = Decimal.Parse(entity.c);
                                            tBank_PCM_Balance -= Decimal.Parse(entity.c);
                                        }
                                        else
                                        {
                                            d.Credit = Decimal.Zero;
                                        }
                                        if (!string.IsNullOrEmpty(entity.d) && entity.d.ToString().Trim().Length > 0)
                                        {
                                            d.Debit = Decimal.Parse(entity.d);
                                            tBank_PCM_Balance += Decimal.Parse(entity.d);
                                        }
                                        else
                                        {
                                            d.Debit = Decimal.Zero;
                                        }
                                        d.Balance = tBank_PCM_Balance;
                                        break;
                                    // Same credit/debit handling as the first case, applied to
                                    // BankId 7 and its balance.
                                    case "SCB":
                                        bankId = 7;
                                        if (!string.IsNullOrEmpty(entity.c) && entity.c.ToString().Trim().Length > 0)
                                        {
                                            d.Credit = Decimal.Parse(entity.c);
                                            tRF_MBFC_Balance -= Decimal.Parse(entity.c);
                                        }
                                        else
                                        {
                                            d.Credit = Decimal.Zero;
                                        }
                                        if (!string.IsNullOrEmpty(entity.d) && entity.d.ToString().Trim().Length > 0)
                                        {
                                            d.Debit = Decimal.Parse(entity.d);
                                            tRF_MBFC_Balance += Decimal.Parse(entity.d);
                                        }
                                        else
                                        {
                                            d.Debit = Decimal.Zero;
                                        }
                                        d.Balance = tRF_MBFC_Balance;
                                        break;
                                    case "KBANK":
                                        bankId = 8;
                                        if (!string.IsNullOrEmpty(entity.c) && entity.c.ToString().Trim().Length > 0)
                                        {
                                            d.Credit = Decimal.Parse(entity.c);
                                            tCU_CMM_Balance -= Decimal.Parse(entity.c);
                                        }
                                        else
                                        {
                                            d.Credit = Decimal.Zero;
                                        }
                                        if (!string.IsNullOrEmpty(entity.d) && entity.d.ToString().Trim().Length > 0)
                                        {
                                            d.Debit = Decimal.Parse(entity.d);
                                            tCU_CMM_Balance += Decimal.Parse(entity.d);
                                        }
                                        else
                                        {
                                            d.Debit = Decimal.Zero;
                                        }
                                        d.Balance = tCU_CMM_Balance;
                                        break;
                                    default:
                                        break;
                                }

                                // Recorded before the save so the catch message can name the bank
                                // if saving fails.
                                bank_code = bankId.ToString();

                                d.BankId = bankId;
                                // A missing channel is stored as an empty string rather than null.
                                d.Channel = entity.chn == null ? "" : entity.chn;
                                if (entity.uid != null)
                                {
                                    d.OutId = entity.uid.ToString();

                                    outId = entity.uid.ToString();
                                }

                                // Audit fields mark the row as created and modified by the system
                                // user with id 0, and it is inserted as not deleted with status
                                // values of 1.
                                d.BatchId = 0;
                                d.CreatedById = 0;
                                d.CreatedByName = "System";
                                d.CreatedOn = DateTime.Now;
                                d.ModifiedById = 0;
                                d.ModifiedByName = "System";
                                d.ModifiedOn = DateTime.Now;

                                // Each inserted row gets a fresh Guid as its UniqueId.
                                d.UniqueId = Guid.NewGuid();
                                d.WebsiteId = 1;
                                d.DeletionStateCode = 0;

                                d.BalanceDetailAuditStatusId = 1;
                                d.Status = 1;

                                // This also skips a row whose OutId matches the newest local row,
                                // the one the request window started from.
                                if (d.OutId != rw.OutId)
                                {
                                    ctx2.RunningWaterAccounts.AddObject(d);

                                    ctx2.SaveChanges();
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // The message carries the exception text, time and stack trace
                                // along with the bank and OutId last recorded, then the loop goes
                                // on with the next statement.
                                string msg = string.Format("Bank:{0},OutId:{1}", bank_code, outId);

                                _bw.ReportProgress(5, string.Format("异常：{0},{1},{2},数据:{3}", ex.Message, DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"), ex.StackTrace, msg));
                            }
                        }
                    }
                }
                else
                {
                    // Reported when no local row exists to supply a start time.
                    _bw.ReportProgress(5, string.Format("获取银行流水账最后日期失败！{0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
                }

                _bw.ReportProgress(5, string.Format("结束获取银行流水账！{0}", DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss")));
            }
        }

        /// <summary>
        /// Builds the request parameters and returns the raw response body. Times use
        /// "yyyyMMddHHmm", twelve digits down to the minute in 24-hour form, and "bank" is always
        /// "all".
        /// </summary>
        public string GetBankJournalAccountJson(DateTime StartTime)
        {
            CashierDictionary _ps = new CashierDictionary();
            _ps.Add("key", key);
            _ps.Add("from", StartTime.ToString("yyyyMMddHHmm"));
            _ps.Add("to", System.DateTime.Now.ToString("yyyyMMddHHmm"));
            _ps.Add("bank", "all");

            return DoGet(Url, _ps);
        }

        /// <summary>
        /// Serializes the parameters as a JSON object and returns the UTF-8 bytes of that text as
        /// Base64, so {"a":"1"} becomes the Base64 of its eleven bytes.
        /// </summary>
        public string GetData(IDictionary<string, string> parameters)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            StringBuilder sb = new StringBuilder();

            js.Serialize(parameters, sb);

            //encode base64 

            return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(sb.ToString()));
        }

        /// <summary>
        /// Appends the encoded parameters to the URL, using "&amp;" when it already has a query
        /// string and "?" otherwise. A null or empty dictionary leaves the URL unchanged.
        /// </summary>
        public string DoGet(string url, IDictionary<string, string> parameters)
        {
            if (parameters != null && parameters.Count > 0)
            {
                if (url.Contains("?"))
                {
                    url = url + "&" + BuildQuery(parameters);
                }
                else
                {
                    url = url + "?" + BuildQuery(parameters);
                }
            }

            HttpWebRequest req = GetWebRequest(url, "GET");

            req.ContentType = "application/x-www-form-urlencoded;charset=utf-8";

            // GetResponse throws WebException for a failed request or an error status, and that
            // propagates out to Run's caller, since the service call sits outside Run's per-row
            // try.
            HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();
            // Decodes with the charset the response declares and falls back to UTF-8 when none is
            // given.
            Encoding encoding = string.IsNullOrEmpty(rsp.CharacterSet) ? Encoding.UTF8 : Encoding.GetEncoding(rsp.CharacterSet);

            return GetResponseAsString(rsp, encoding);
        }

        /// <summary>
        /// Sends the same form encoding as DoGet but in the request body. The body is written and
        /// its stream closed before GetResponse, because the request is only complete once that
        /// stream is closed.
        /// </summary>
        public string DoPost(string url, IDictionary<string, string> parameters)
        {
            HttpWebRequest req = GetWebRequest(url, "POST");
            req.ContentType = "application/x-www-form-urlencoded;charset=utf-8";

            byte[] postData = Encoding.UTF8.GetBytes(BuildQuery(parameters));
            Stream reqStream = req.GetRequestStream();
            reqStream.Write(postData, 0, postData.Length);
            reqStream.Close();

            HttpWebResponse rsp = (HttpWebResponse)req.GetResponse();
            Encoding encoding = string.IsNullOrEmpty(rsp.CharacterSet) ? Encoding.UTF8 : Encoding.GetEncoding(rsp.CharacterSet);

            return GetResponseAsString(rsp, encoding);
        }

        /// <summary>
        /// Creates the request and applies the shared settings: no Expect: 100-continue handshake,
        /// a keep-alive connection, a fixed user agent and the configured timeout.
        /// </summary>
        public HttpWebRequest GetWebRequest(string url, string method)
        {
            HttpWebRequest req = null;

            // The test looks for "https" anywhere in the URL, not only in the scheme.
            if (url.Contains("https"))
            {

                // This callback is process-wide, so once an https URL has gone through here, every
                // later TLS connection in the process is checked by CheckValidationResult.
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                req = (HttpWebRequest)WebRequest.CreateDefault(new Uri(url));
            }
            else
            {
                req = (HttpWebRequest)WebRequest.Create(url);
            }

            req.ServicePoint.Expect100Continue = false;
            req.Method = method;
            req.KeepAlive = true;
            req.UserAgent = "Top4Net";
            req.Timeout = _timeout;

            return req;
        }

        /// <summary>
        /// Reads the whole body as text. The finally block closes the reader, the stream and the
        /// response itself, so the caller must not use rsp after this returns.
        /// </summary>
        public string GetResponseAsString(HttpWebResponse rsp, Encoding encoding)
        {
            Stream stream = null;
            StreamReader reader = null;

            try
            {
                // 以字符流的方式读取HTTP响应
                stream = rsp.GetResponseStream();
                reader = new StreamReader(stream, encoding);

                return reader.ReadToEnd();
            }
            finally
            {
                // 释放资源
                if (reader != null) reader.Close();
                if (stream != null) stream.Close();
                if (rsp != null) rsp.Close();
            }
        }

        /// <summary>
        /// Builds name=value pairs joined by "&amp;", URL-encoding only the values as UTF-8 and
        /// skipping any pair with an empty name or value. For example, {key:"a b", from:"",
        /// bank:"all"} gives "key=a+b&amp;bank=all", in the dictionary's enumeration order.
        /// </summary>
        public static string BuildQuery(IDictionary<string, string> parameters)
        {
            StringBuilder sb = new StringBuilder();

            bool hasParam = false;

            IEnumerator<KeyValuePair<string, string>> dem = parameters.GetEnumerator();
            while (dem.MoveNext())
            {
                string name = dem.Current.Key;
                string value = dem.Current.Value;
                // 忽略参数名或参数值为空的参数
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
                {
                    // hasParam puts "&" only between pairs that are kept, so skipped pairs leave
                    // no stray separators.
                    if (hasParam)
                    {
                        sb.Append("&");
                    }

                    sb.Append(name);
                    sb.Append("=");
                    sb.Append(HttpUtility.UrlEncode(value, System.Text.Encoding.UTF8));

                    hasParam = true;
                }
            }

            return sb.ToString();
        }
    }
}
