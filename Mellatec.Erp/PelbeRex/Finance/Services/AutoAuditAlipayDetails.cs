/*
 * A timed background job that reconciles Alipay ledger rows. Run loads the open rows once through
 * the Finance entity context, then walks them in order and hands each to the first branch whose
 * Description and amount test fits. Each branch builds raw SQL with string.Format, runs it through
 * the static DB helper against the Erp or Finance database to find a counterpart, and then updates
 * the row by its FinanceId. Text values pass through EscapeSql before they are placed inside
 * quotes. Progress goes to the BackgroundWorker that Run stores first, and there is no try/catch,
 * so a parse failure ends the whole run.
 */
using System; using Mellatec.Server.Services.Contracts;
using System.ComponentModel;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec;
using System.Linq;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;

namespace PelbeRex.Finance.Services
{
    /// <summary>
    /// Claims open Alipay ledger rows (Status 1, BankIds 1181681 and 1181694) by matching them to
    /// orders, refunds, fees, top-ups or bank rows. A claimed row gets Status 3, and a small debit
    /// gets Status 6. The first branch whose Description and amount test passes handles the row.
    /// </summary>
    public class AutoAuditAlipayDetails : IAsyncWorker
    {
        /// <summary>
        /// Set at the start of Run and exposed through the BackgroundWorker property. Every
        /// progress message in Run goes through it, so Run must assign it before any report.
        /// </summary>
        private BackgroundWorker _bw;
        public string Description
        {
            get { return null; }
        }

        public TimeSpan EndTime
        {
            // TimeSpan(0, 4, 0) is zero hours, four minutes and zero seconds. With FromTime at
            // zero, the two values span 00:00 to 00:04.
            get { return new TimeSpan(0, 4, 0); }
        }

        public TimeSpan FromTime
        {
            get { return new TimeSpan(0, 0, 0); }
        }

        public string GroupName
        {
            get { return null; }
        }

        public int IntevalSecondes
        {
            // Sixty seconds, against the five returned by the import job.
            get { return 60; }
        }

        public string Name
        {
            get { return "自动审核支付宝对账"; }
        }

        public BackgroundWorker BackgroundWorker
        {
            get { return _bw; }
        }

        /// <summary>
        /// This only doubles single quotes so a value can sit inside a quoted SQL literal. Null
        /// stays null and formats as an empty string.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // For example, O'Neil becomes O''Neil, so the quote cannot close the SQL literal.
            // Numbers such as FinanceId are formatted straight into the SQL without this call.
            return value == null ? null : value.ToString().Replace("'", "''");
        }


        /// <summary>
        /// Steps in order: store the worker, open both contexts, load the open rows, classify and
        /// claim each row, then report the count. The claiming updates go through
        /// DB.ExecuteNonQuery rather than the contexts, so the loaded entities keep their old
        /// Status for the rest of the loop.
        /// </summary>
        public void Run(BackgroundWorker bw)
        {
            _bw = bw;
            using (ErpEntities db = new ErpEntities())
            {
                using (var dbFinance = new PelbeRex_FinanceEntities())
                {

                    // Incremented at the end of each pass of the outer loop. A continue that jumps
                    // to the next outer row skips the increment.
                    int j = 0; 
                    // The list is loaded once, so rows changed by the SQL updates below are not
                    // seen again within this run.
                    var unclaimwater = dbFinance.RunningWaterAccounts.Where(r => (r.Status == 1) && r.DeletionStateCode == 0 && (r.BankId == 1181681 || r.BankId == 1181694)).ToList();
                    if (unclaimwater != null)
                    {
                        // The branches form one if/else-if chain, so order decides the case. A
                        // credit row whose Description contains "转账" goes to the first branch,
                        // never to the second. A "收费" credit that also mentions "支付" is treated as
                        // income, not as a fee.
                        foreach (var item in unclaimwater)
                        {
                            // This repeats the query filter, so it is always true for the loaded
                            // rows.
                            if (item.Status == 1)
                            { 
                                // These are reset to empty strings for each row. A branch that
                                // finds a match overwrites them before it writes them back.
                                string CustomerOrderNo = "";
                                string CustomerCode = "";
                                string OrderNo = ""; 
                                //判断是否，支付宝是否为收入，收入走a
                                if (item.Credit > 0 && (item.Description.Contains("支付") || item.Description.Contains("转账")))
                                {
                                    //根据支付宝的 交易号找到对应线上的 预备货号
                                    DataTable tabcustomer = DB.GetData(string.Format("select a.CustomerOrderNo,a.PurchaseOrderNo,a.OutPaySN,b.CustomerId,b.CustomerCode from [PelbeRex_Develope].[trade].[PurchaseOrders] a LEFT JOIN [trade].[CustomerOrders] b ON a.CustomerOrderNo=b.OrderNo Where OutPaySN='{0}'", EscapeSql(item.OutId)), DB.DataBase.Erp);
                                    // Only the first matching purchase order is used; any further
                                    // rows with the same OutPaySN are ignored.
                                    if (tabcustomer != null && tabcustomer.Rows.Count > 0)
                                    {
                                        // The query already filters on OutPaySN equal to OutId, so
                                        // this test mainly matters when OutId is null. EscapeSql
                                        // then yields null, which formats as '', so the query
                                        // looks for OutPaySN='' and this check refuses the match.
                                        if (!string.IsNullOrEmpty(tabcustomer.Rows[0]["OutPaySN"].ToString()))
                                        {
                                            CustomerOrderNo = tabcustomer.Rows[0]["CustomerOrderNo"].ToString();
                                            // The LEFT JOIN leaves CustomerCode as DBNull when no
                                            // customer order matches, and ToString on DBNull gives
                                            // an empty string. The claim still goes ahead with an
                                            // empty code.
                                            CustomerCode = tabcustomer.Rows[0]["CustomerCode"].ToString();
                                            OrderNo = tabcustomer.Rows[0]["PurchaseOrderNo"].ToString();
                                            var CustomerId = tabcustomer.Rows[0]["CustomerId"].ToString();
                                            string strupdate = "Update [dbo].[RunningWaterAccount] set [Status]=3,CustomerOrderNo='{0}',CustomerCode='{1}',PurchaseOrderNo='{2}' where  FinanceId={3} ";
                                            // Any result above zero counts as claimed. A result of
                                            // zero, meaning the FinanceId matched no row, only
                                            // produces the "found but not claimed" message, and
                                            // the row stays open.
                                            if (DB.ExecuteNonQuery(string.Format(strupdate, EscapeSql(CustomerOrderNo), EscapeSql(CustomerCode), EscapeSql(OrderNo), item.FinanceId.ToString()), DB.DataBase.Finance) > 0)
                                            {
                                                _bw.ReportProgress(5, $"已认领,支付宝交易号：{item.OutId}");
                                            }
                                            else
                                            {
                                                _bw.ReportProgress(5, $"已查询到,但认领失败,支付宝交易号：{item.OutId}");

                                            }
                                        }
                                    }
                                }

                                //判断是否，入账金额是否未退款，退款走b
                                else if((item.Description.Contains("退款")|| item.Description.Contains("转账")) && item.Debit>0)
                                {
                                    // This query names the Finance database explicitly but runs on
                                    // the Erp connection. It looks for the income row with the
                                    // same OutId.
                                    DataTable claimInfos = DB.GetData(string.Format("Select OperationTime,OutId,CustomerOrderNo,PurchaseOrderNo,CustomerCode,Credit,FinanceId,Status from [PelbeRex_Finance].[dbo].[RunningWaterAccount] where OutId='{0}' and credit <>0 ", EscapeSql(item.OutId)), DB.DataBase.Erp);

                                    // Only the first returned income row is read, and the query
                                    // has no ORDER BY. When several income rows share the OutId,
                                    // which one is read depends on the database.
                                    if (claimInfos != null && claimInfos.Rows.Count > 0)
                                    {
                                        if (!string.IsNullOrEmpty(claimInfos.Rows[0]["OutId"].ToString()))
                                        {
                                            //判断数据库是否已经打款退款，
                                            if (byte.Parse(claimInfos.Rows[0]["Status"].ToString())==1)
                                            {
                                                // This continue belongs to the outer loop. It leaves
                                                // the refund open while its matching income row is
                                                // still unclaimed (Status 1), and a later run can
                                                // claim it once the income has been claimed. It also
                                                // skips j++.
                                                continue;
                                            }
                                            // Formatted into a quoted literal, so the SQL receives
                                            // '3' and leaves the conversion to the database.
                                            byte DebitStatus = 3;//状态已认领
                                            // isSame is computed but never used, so the refund is
                                            // claimed whatever its amount.
                                            bool isSame = item.Debit == decimal.Parse(claimInfos.Rows[0]["Credit"].ToString());
                                            // The refund inherits the order and customer keys of
                                            // the income row it reverses, which links both rows to
                                            // the same order.
                                            CustomerOrderNo = claimInfos.Rows[0]["CustomerOrderNo"].ToString();
                                            CustomerCode = claimInfos.Rows[0]["CustomerCode"].ToString();
                                            OrderNo = claimInfos.Rows[0]["PurchaseOrderNo"].ToString();


                                            string strupdate = "Update [dbo].[RunningWaterAccount] set [Status]='{0}',CustomerOrderNo='{1}',CustomerCode='{2}',PurchaseOrderNo='{3}' where  FinanceId={4} ";
                                            if (DB.ExecuteNonQuery(string.Format(strupdate, DebitStatus, EscapeSql(CustomerOrderNo), EscapeSql(CustomerCode), EscapeSql(OrderNo), item.FinanceId.ToString()), DB.DataBase.Finance) > 0)
                                            {
                                                _bw.ReportProgress(5, $"已认领,支付宝交易号：{item.OutId}");
                                            }
                                            else
                                            {
                                                _bw.ReportProgress(5, $"已查询到,但认领失败,支付宝交易号：{item.OutId}");

                                            }

                                        }  

                                    }
                                }
 
                                //判断是否，收费走c
                                else if (item.Description.Contains("收费") && item.Credit>0 )
                                {
                                    //金额在0.005元浮动内,拼接sql时间查询
                                    var creditFF = item.Credit + new decimal((double)0.005);
                                    // The window is the fee amount plus or minus 0.005, scaled by
                                    // 100 for the query. For example, a fee of 1.23 gives bounds
                                    // 122.5 and 123.5, so a stored value of 123 falls inside.
                                    var creditSS = item.Credit - new decimal((double)0.005);
                                    // Candidate income rows must share the account and the
                                    // operation time to the minute.
                                    string sql = "Select OperationTime,OutId,CustomerOrderNo,PurchaseOrderNo,CustomerCode,Credit,FinanceId,status from [PelbeRex_Finance].[dbo].[RunningWaterAccount] where Credit>0 and (Charindex('支付',[Description])>0  or Charindex('转账',[Description])>0 ) and CONVERT(varchar(16), OperationTime, 20)='{0}'  and AccountNo='{1}' and  Credit>='{2}' and Credit <='{3}' ";
                                    // The time is formatted to the minute to match CONVERT style
                                    // 20 cut to 16 characters, which yields yyyy-mm-dd hh:mi. An
                                    // income row one minute away is not a candidate.
                                    DataTable claimInfos = DB.GetData(string.Format(sql, item.OperationTime.ToString("yyyy-MM-dd HH:mm"), EscapeSql(item.AccountNo), creditSS * 100, creditFF * 100), DB.DataBase.Finance);

                                    if (claimInfos != null && claimInfos.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in claimInfos.Rows)
                                        {
                                            // Parsed so that the entity query below can look for
                                            // any row that already uses this income row as its
                                            // ParentId.
                                            long financeId = long.Parse(dr["FinanceId"].ToString());
                                            // An income row already named as ParentId by another
                                            // fee row is skipped, so one income row backs at most
                                            // one fee claim.
                                            var strparentId = dbFinance.RunningWaterAccounts.FirstOrDefault(p => p.ParentId == financeId);
                                            //检查此运流水是否有被认领，避免重复认领
                                            if (strparentId != null)
                                            {
                                                continue;
                                            }

                                                {
                                                    CustomerOrderNo = dr["CustomerOrderNo"].ToString();
                                                    OrderNo = dr["PurchaseOrderNo"].ToString();
                                                    //判断数据库是否已经打款退款，
                                                    if (byte.Parse(dr["status"].ToString()) == 1)
                                                    {
                                                        // Unlike the refund branch, this continue only moves
                                                        // to the next candidate. An unclaimed income row is
                                                        // passed over, not waited for.
                                                        continue;
                                                    }

                                                    // This converts cents back to currency and rounds to
                                                    // two places. For example, 123 gives 1.23, which
                                                    // must equal the fee's Credit exactly.
                                                    var creditParse = decimal.Parse(dr["Credit"].ToString()) * (decimal)0.01;
                                                    // ToString("0.00") rounds before the comparison. For
                                                    // example, a stored 123.4 gives 1.234, then "1.23",
                                                    // then 1.23, which equals a fee of 1.23.
                                                    if (decimal.Parse(creditParse.ToString("0.00")) == item.Credit)
                                                    {
                                                        // dddOutId reads the first row's OutId, not the
                                                        // current row's, and is unused; the remark takes
                                                        // dr["OutId"] instead.
                                                        var dddOutId = claimInfos.Rows[0]["OutId"].ToString();
                                                        CustomerCode = dr["CustomerCode"].ToString();
                                                        string strupdate = "Update [dbo].[RunningWaterAccount] set [Status]=3,CustomerOrderNo='{0}',PurchaseOrderNo='{1}',CustomerCode='{2}',ClaimRemark='{3}',ParentId='{4}' where  FinanceId={5} ";

                                                        // ParentId is set to the income row's FinanceId,
                                                        // which is the value the lookup above checks. A null
                                                        // ClaimRemark concatenates as empty, so the remark
                                                        // then starts with the reference text.
                                                        if (DB.ExecuteNonQuery(string.Format(strupdate, EscapeSql(CustomerOrderNo), EscapeSql(OrderNo), EscapeSql(CustomerCode), EscapeSql(item.ClaimRemark + "  引用单号:" + dr["OutId"].ToString()), dr["FinanceId"].ToString(), item.FinanceId.ToString()), DB.DataBase.Finance) > 0)
                                                        {
                                                            _bw.ReportProgress(5, $"已认领,支付宝交易号：{item.OutId}");
                                                            // The loop stops after the first successful claim,
                                                            // so one fee row links to only one income row.
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            _bw.ReportProgress(5, $"已查询到,但认领失败,支付宝交易号：{item.OutId}");

                                                        }

                                                    }
                                                }
                                        }
                                    }
                                }
                                else if ((item.Description.Contains("充值") && item.Debit > 0 ) || (item.Description.Contains("充值退回") && item.Credit > 0))
                                {
                                    // Rows are matched on the same calendar day, on a BankId equal
                                    // to the CompanyId resolved from the Channel, and on Debit or
                                    // Credit equal to the formatted amount.
                                    string sql = "select FinanceId,OperationTime,[Description],Debit,Credit,Balance,Channel,BankId,AccountNo from [dbo].[RunningWaterAccount] where [Status]=1 and CONVERT(varchar(10),OperationTime,120)='{0}' and bankId={1} and (Debit='{2}' Or Credit='{2}')";
                                    // Stays 0 when Channel is empty or the company name is not
                                    // found. The query then filters on bankId=0.
                                    long CompanyId = 0;
                                    // Channel has the form "company_rest"; the part before the
                                    // first underscore is looked up as a company name. If the
                                    // company is not found, CompanyId stays 0.
                                    if (!string.IsNullOrEmpty(item.Channel))
                                    {
                                        //判断公司名称
                                        string[] str = item.Channel.Split('_');
                                        // Split always returns at least one element, so this
                                        // continue never runs.
                                        if (str.Length == 0) continue;
                                        if (str.Length == 2)
                                        {
                                            var innerContent = str[1].ToString();
                                        }
                                        // Without an underscore, the whole Channel is used as the
                                        // company name. For a Channel such as "abc_x", only "abc"
                                        // is looked up.
                                        var companyName = str[0].ToString();


                                        DataTable tabCompany = DB.GetData(string.Format("select CompanyId,CompanyName,CnName,EnName from [basic].[Companies] where CompanyName='{0}'", EscapeSql(companyName)), DB.DataBase.Erp);
                                        if (tabCompany != null && tabCompany.Rows.Count > 0)
                                        {
                                            // Only the first company row with that name is used.
                                            CompanyId = Convert.ToInt64(tabCompany.Rows[0]["CompanyId"].ToString());
                                        }
                                    }
                                    // The amount is taken from Debit when Debit is positive,
                                    // otherwise from Credit, and formatted with two decimals. For
                                    // example, a Debit of 50 gives '50.00', which is compared
                                    // against both Debit and Credit of the candidate rows.
                                    DataTable claimInfos = DB.GetData(string.Format(sql, item.OperationTime.ToString("yyyy-MM-dd"), CompanyId, item.Debit > 0 ? item.Debit.ToString("0.00") : item.Credit.ToString("0.00")), DB.DataBase.Finance);
                                    if (claimInfos != null && claimInfos.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in claimInfos.Rows)
                                        {
                                            // The bank row's amount is taken from whichever side
                                            // is positive, Debit first.
                                            decimal workDebit = Convert.ToDecimal(dr["Debit"].ToString()) > 0 ? Convert.ToDecimal(dr["Debit"].ToString()) : Convert.ToDecimal(dr["Credit"].ToString());
                                            // Despite the name, this holds the candidate row's
                                            // FinanceId. It is used both in the remark and in the
                                            // WHERE clause of the second update.
                                            string bankId = dr["FinanceId"].ToString();
                                            // A "充值" row with a Debit matches here. A "充值退回" row
                                            // with a Credit and a zero Debit falls through to the
                                            // Credit comparison below.
                                            if (item.Debit == workDebit)
                                            {
                                                string strupdate = "Update [dbo].[RunningWaterAccount] set [Status]=3,ClaimRemark='{0}' where  FinanceId={1} ";
                                                string strbankId = item.ClaimRemark + " 引用系统银行流水号:" + bankId;
                                                // Both statements run in one batch, so a result
                                                // above zero can mean only one of the two rows was
                                                // updated. The bank row's amount is moved to the
                                                // opposite side of the Alipay row. For example, an
                                                // Alipay debit of 50 sets the bank row to Credit 50
                                                // and Debit 0.
                                                var singleUpdate = string.Concat(string.Format(strupdate, EscapeSql(strbankId), item.FinanceId.ToString()), string.Format(";Update [dbo].[RunningWaterAccount] set [Status]=3,ClaimRemark='{0}',Debit=0,Credit={1} where FinanceId={2} ", EscapeSql(item.ClaimRemark + " 引用支付宝流水号:" + item.OutId.ToString()), workDebit, bankId));

                                                if(DB.ExecuteNonQuery(singleUpdate, DB.DataBase.Finance)>0)
                                                {
                                                    _bw.ReportProgress(5, $"已认领,支付宝交易号：{item.OutId}");
                                                    // Stops at the first successful claim, so only one
                                                    // bank row is paired with this Alipay row. When the
                                                    // update reports zero, the next candidate is tried.
                                                    break;
                                                }
                                                else
                                                {
                                                    _bw.ReportProgress(5, $"已查询到,但认领失败,支付宝交易号：{item.OutId}");
                                                }
                                            }
                                            else if (item.Credit == workDebit)
                                            {

                                                string strupdate = "Update [dbo].[RunningWaterAccount] set [Status]=3,ClaimRemark='{0}' where  FinanceId={1} ";
                                                string strbankId = item.ClaimRemark + " 引用系统银行流水号:" + bankId;
                                                // This is the mirror of the debit case: an Alipay
                                                // credit sets the bank row's Debit and clears its
                                                // Credit.
                                                var singleUpdate = string.Concat(string.Format(strupdate, EscapeSql(strbankId), item.FinanceId.ToString()), string.Format(";Update [dbo].[RunningWaterAccount] set [Status]=3,ClaimRemark='{0}',Debit={1},Credit=0 where FinanceId={2} ", EscapeSql(item.ClaimRemark + " 引用支付宝流水号:" + item.OutId.ToString()), workDebit, bankId));
                                                if (DB.ExecuteNonQuery(singleUpdate, DB.DataBase.Finance) > 0)
                                                {
                                                    _bw.ReportProgress(5, $"已认领,支付宝交易号：{item.OutId}");
                                                    break;
                                                }
                                                else
                                                {
                                                    _bw.ReportProgress(5, $"已查询到,但认领失败,支付宝交易号：{item.OutId}");
                                                }
                                            }

                                        }
                                    }

                                }

                                else if (item.Description.Contains("退费"))
                                {
                                    //基础认领方式，判断备注含有退款，判断金额，得到结果
                                    //金额在0.005元浮动内,拼接sql时间查询
                                    var creditFF = item.Debit + new decimal((double)0.005);
                                    var creditSS = item.Debit - new decimal((double)0.005);
                                    // Candidates are refund rows, or transfer rows whose
                                    // ClaimRemark contains "售后维权", with the same account and
                                    // minute.
                                    string sql = "select Debit,CustomerOrderNo,CustomerCode,PurchaseOrderNo,FinanceId,Status from [PelbeRex_Finance].[dbo].[RunningWaterAccount] where ((Charindex('退款',[Description])>0) Or (Charindex('转账',[Description])>0 and Charindex('售后维权',[ClaimRemark])>0)) and CONVERT(varchar(16), OperationTime, 20) ='{0}' and AccountNo='{1}' and   debit>='{2}' and debit <='{3}'";
                                    // Candidate refund rows must share the account and the minute,
                                    // and the amount bounds apply to the debit column.
                                    DataTable claimInfos = DB.GetData(string.Format(sql, item.OperationTime.ToString("yyyy-MM-dd HH:mm"), EscapeSql(item.AccountNo), creditSS * 100, creditFF * 100), DB.DataBase.Finance);

                                    if (claimInfos != null && claimInfos.Rows.Count > 0)
                                    {
                                        foreach (DataRow dr in claimInfos.Rows)
                                        {
                                            long fiID = long.Parse(dr["FinanceId"].ToString());
                                            //判断数据库是否已经打款退款，
                                            if (byte.Parse(dr["Status"].ToString()) == 1)
                                            {
                                                continue;
                                            }
                                            // Read before the exact comparison. A DBNull Debit
                                            // here would also make decimal.Parse throw.
                                            var DebitParse = decimal.Parse(dr["Debit"].ToString());

                                            CustomerOrderNo = dr["CustomerOrderNo"].ToString();
                                            CustomerCode = dr["CustomerCode"].ToString();
                                            OrderNo = dr["PurchaseOrderNo"].ToString();
                                            // The exact check compares two-decimal strings after
                                            // converting cents back to currency.
                                            if ((DebitParse * (decimal)0.01).ToString("0.00") == item.Debit.ToString("0.00"))
                                            {
                                                string strupdate = "Update [dbo].[RunningWaterAccount] set [Status]=3,CustomerCode='{0}',CustomerOrderNo='{1}',PurchaseOrderNo='{2}' where FinanceId={3} ";
                                                if (DB.ExecuteNonQuery(string.Format(strupdate, EscapeSql(CustomerCode), EscapeSql(CustomerOrderNo), EscapeSql(OrderNo), item.FinanceId.ToString()), DB.DataBase.Finance) > 0)
                                                {
                                                    _bw.ReportProgress(5, $"已认领,支付宝交易号：{item.OutId}");
                                                    // Stops after the first candidate claimed
                                                    // successfully. A candidate that fails the update
                                                    // lets the loop try the next one.
                                                    break;

                                                }
                                                else
                                                {
                                                    _bw.ReportProgress(5, $"已查询到,但认领失败,支付宝交易号：{item.OutId}");
                                                }

                                            }
                                        }
                                    }
                                }

                                //判断是否，金额变更，变更走E

                                else if (item.Debit <= 12 && item.Credit == 0 && item.Debit <= 7 || item.Debit <= 7 && item.Credit == 0)
                                {
                                    string strupdate = "Update [dbo].[RunningWaterAccount] set [Status]={0} where  FinanceId={1} ";
                                    // Status 6 is set without looking for any counterpart row, and
                                    // the same "claimed" message as the other branches is
                                    // reported.
                                    if (DB.ExecuteNonQuery(string.Format(strupdate, (byte)6, item.FinanceId.ToString()), DB.DataBase.Finance) > 0)
                                    {
                                        _bw.ReportProgress(5, $"已认领,支付宝交易号：{item.OutId}");

                                    }
                                    else
                                    {
                                        _bw.ReportProgress(5, $"已查询到,但认领失败,支付宝交易号：{item.OutId}");

                                    }
                                }

                            }
                            // j counts every open row looked at, including skipped ones, not just
                            // the rows actually claimed.
                            j++;
                        }
                        // Reached only after the whole loop finishes. An exception from any parse
                        // or query stops the run before this count is reported.
                        _bw.ReportProgress(5, $"本次对账{j.ToString()}条数据!");

                    }
                }
            }
        }
    }
}
