/*
 * Builds balance-change records and reads per-customer and per-site balance reports from the
 * balance detail table in the Finance database. SetBalanceDetail only fills an entity in memory.
 * GetCustomerBalance, GetEwalletStatement and the two period statements compose SQL text and run
 * it through DB. The period statements work in two passes. First, one grouped query returns
 * per-day or per-month income and payment columns, with zero placeholders for the opening and
 * closing balances. Then a private helper runs one extra query per row to fill those balances and
 * appends a totals row. Paged listing goes straight to the shared static DAL instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Api.Domain;
using PelbeRex.Finance.Data;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// 余额变动详情表 BLL
    /// </summary>
    public class BalanceDetailsBLL
    {
        #region 初始化DAL对象
        /// <summary>
        /// One DAL instance is created with the type and shared by every static call; only
        /// GetBalanceDetailList uses it.
        /// </summary>
        private static readonly BalanceDetailsDAL dal = new BalanceDetailsDAL();
        #endregion

        /// <summary>
        /// 余额变动对账明细
        /// </summary>
        /// <param name="WebsiteId"></param>
        /// <param name="CustomerId"></param>
        /// <param name="CustomerName"></param>
        /// <param name="IncomeModeId"></param>
        /// <param name="Income"></param>
        /// <param name="PaymentModeId"></param>
        /// <param name="Pay"></param>
        /// <param name="Balance"></param>
        /// <param name="CurrencyCode"></param>
        /// <param name="OrderNo"></param>
        /// <param name="ReturnOrderNo"></param>
        /// <param name="BoxNo"></param>
        /// <param name="SerialId"></param>
        /// <param name="SerialNo"></param>
        /// <param name="Rate"></param>
        /// <param name="TargetAmount"></param>
        /// <returns></returns>
        public static Mellatec.Data.SqlClient.BalanceDetail SetBalanceDetail(int WebsiteId, long CustomerId, string CustomerName, byte IncomeModeId, decimal Income, byte PaymentModeId, decimal Pay, decimal Balance, string CurrencyCode, string OrderNo, string ReturnOrderNo, string BoxNo, long? SerialId, string SerialNo, decimal Rate, decimal TargetAmount)
        {
            // Builds an unsaved entity; nothing here writes it to the database, so the caller must
            // persist it. An amount is kept only when it is positive and paired with a positive
            // mode id, so an income of 50 with mode 0 is stored as income 0.
            Mellatec.Data.SqlClient.BalanceDetail balanceDetail = new Mellatec.Data.SqlClient.BalanceDetail();
            balanceDetail.WebsiteId = WebsiteId;
            balanceDetail.CustomerId = CustomerId;
            balanceDetail.CustomerName = CustomerName;
            if (IncomeModeId > 0 && Income > 0)
            {
                balanceDetail.IncomeModeId = IncomeModeId;
                balanceDetail.Income = Income;
            }
            else
            {
                // The income mode id is not assigned on this branch, so a zero-income record
                // carries no income mode.
                balanceDetail.Income = 0;
            }
            // The payment side follows the same rule, independently of income, so one record may
            // carry both an income and a payment.
            if (PaymentModeId > 0 && Pay > 0)
            {
                balanceDetail.PaymentModeId = PaymentModeId;
                balanceDetail.Pay = Pay;
            }
            else { balanceDetail.Pay = 0; }
            // Balance is stored as given; it is not recomputed from Income and Pay.
            balanceDetail.Balance = Balance;
            balanceDetail.Rate = Rate;
            balanceDetail.TargetAmount = TargetAmount;
            balanceDetail.CurrencyCode = CurrencyCode;
            balanceDetail.OrderNo = OrderNo;
            balanceDetail.ReturnOrderNo = ReturnOrderNo;
            balanceDetail.BoxSerialNo = BoxNo;
            balanceDetail.SerialId = SerialId;
            balanceDetail.SerialNo = SerialNo;
            // Type 1 is the value GetCustomerBalance treats as not frozen, so records built here
            // count only toward the available amount there.
            balanceDetail.BalanceDetailTypes = 1;
            // The customer is recorded as the creator, by both id and name.
            balanceDetail.CreatedById = CustomerId;
            balanceDetail.CreatedOn = DateTime.Now;
            balanceDetail.CreatedByName = CustomerName;
            // A fresh GUID is made on every call, so two records built from the same arguments
            // still differ by UniqueId.
            balanceDetail.UniqueId = Guid.NewGuid();
            return balanceDetail;
        }

        /// <summary>
        /// 获取账户余额
        /// </summary>
        /// <param name="CustomerId"></param>
        /// <returns></returns>
        public static List<CustomerBalanceItem> GetCustomerBalance(long CustomerId)
        {
            // Returns one item per currency the customer has rows in; an id of zero or less
            // returns an empty list without querying.
            List<CustomerBalanceItem> arrList = new List<CustomerBalanceItem>();
            if (CustomerId <= 0) return arrList;
            StringBuilder sql = new StringBuilder();
            // AvailableAmount nets Income minus Pay over all rows of a currency. FrozenAmount adds
            // the absolute net of rows whose type is not 1. The Balance column is a zero
            // placeholder that is replaced below.
            sql.AppendFormat("Select Sum(Income-Pay) as AvailableAmount,Sum(Abs(Case when BalanceDetailTypes<>1 then Income-Pay else 0 end)) as FrozenAmount,0 as Balance,CurrencyCode from [balance].[BalanceDetails] where CustomerId={0} group by CurrencyCode ", CustomerId.ToString());
            DataTable dt = DB.GetData(sql.ToString(), DB.DataBase.Finance);
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    CustomerBalanceItem item = new CustomerBalanceItem();
                    // A NULL sum reaches this line as an empty string, on which Convert.ToDecimal
                    // throws a FormatException.
                    item.AvailableAmount = Convert.ToDecimal(row["AvailableAmount"].ToString());
                    item.FrozenAmount = Convert.ToDecimal(row["FrozenAmount"].ToString());
                    // Balance is the available net plus the frozen amount. Example: a type 1 row
                    // with income 100 and a type 2 row with pay 30 give AvailableAmount 70,
                    // FrozenAmount 30 and Balance 100.
                    item.Balance = item.AvailableAmount + item.FrozenAmount;
                    item.CurrencyCode = row["CurrencyCode"].ToString();
                    arrList.Add(item);
                }
            }
            return arrList;
        }


        /// <summary>
        /// 电子钱包流水（会员钱包流水）
        /// </summary>
        /// <param name="PageIndex">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="Where">条件</param>
        /// <param name="StartTime">开始时间</param>
        /// <param name="EndTime">结束时间</param>
        /// <returns>DataSet 返回：账户流水</returns>
        public static DataSet GetEwalletStatement(int PageIndex, int PageSize, string Where, DateTime StartTime, DateTime EndTime)
        {
            // PageIndex counts from 1. endRow is the first row number of the page and startRow the
            // last, so page 3 with size 20 selects rows 41 to 60.
            int endRow = (PageIndex - 1) * PageSize + 1; //开始行
            int startRow = PageIndex * PageSize; //结束行
            StringBuilder strSql = new StringBuilder();
            // The start is widened to the beginning of its day and the end to the last second of
            // its day, so both dates are taken as whole days.
            var sDateTime = StartTime.ToString("yyyy-MM-dd 00:00:00");
            var eDateTime = EndTime.ToString("yyyy-MM-dd 23:59:59");
            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by a.CustomerId) as rownum, ");
            // UpDayBalance is the opening figure. CONVERT to varchar(10) cuts the start string to
            // its date part, so this column nets every row up to midnight of the start day. Every
            // column below sums only rows after that instant, so a row stamped exactly at midnight
            // counts in the opening figure and in none of the flows.
            strSql.AppendFormat("a.CustomerId,b.CustomerCode,Sum(Case when a.CreatedOn<=CONVERT(varchar(10),'{0}',120) then a.Income-a.Pay else 0 end) UpDayBalance,", sDateTime);
            // Each flow column picks rows by mode id and a positive amount; when a mode is added,
            // the per-mode lists and the subtotals must be kept in step.
            strSql.AppendFormat("Sum(Case when IncomeModeId In (2,4) and Income>0 and a.CreatedOn>'{0}' then Income else 0 end) as Deposit,", sDateTime); //充值
            strSql.AppendFormat("Sum(Case when IncomeModeId In (9) and Income>0 and a.CreatedOn>'{0}' then Income else 0 end) as InCoupon,", sDateTime); //优惠券-送积分
            strSql.AppendFormat("Sum(Case when IncomeModeId In (5,10) and Income>0 and a.CreatedOn>'{0}' then Income else 0 end) as Refund,", sDateTime); //退款-退还重量差额payType 5  10
            strSql.AppendFormat("Sum(Case when IncomeModeId In (8) and Income>0 and a.CreatedOn>'{0}' then Income else 0 end) as ManagerRecharge,", sDateTime); //管理员充值金额
            strSql.AppendFormat("Sum(Case when IncomeModeId In (6) and Income>0 and a.CreatedOn>'{0}' then Income else 0 end) as unfreeze,", sDateTime); //解冻
            strSql.AppendFormat("Sum(Case when IncomeModeId In (1,3,7,11,12) and Income>0  and a.CreatedOn>'{0}' then Income else 0 end) as InOthers,", sDateTime); //其他(1、扣款3、取消优惠券-退还积分 7积分赎回 11运输费用退返 12运费退还 )
            // TotalIn sums every positive income that has any mode, so it exceeds the sum of the
            // mode columns when a mode outside their lists is used.
            strSql.AppendFormat("Sum(Case when Income>0 and a.CreatedOn>'{0}' and a.IncomeModeId is not null then Income else 0 end) as TotalIn,", sDateTime); //收入小计
            strSql.AppendFormat("Sum(Case when PaymentModeId in (3) and Pay>0 and a.CreatedOn>'{0}' then Pay else 0 end) as ForOrder,", sDateTime); //购买支出（邮寄单购买）
            strSql.AppendFormat("Sum(Case when PaymentModeId in (10) and Pay>0 and a.CreatedOn>'{0}' then Pay else 0 end) as ForLogisticsCost,", sDateTime); //购买支出(支付物流费)
            strSql.AppendFormat("Sum(Case when PaymentModeId in (8) and Pay>0 and a.CreatedOn>'{0}' then Pay else 0 end) as OutCoupon,", sDateTime); //优惠券-扣积分
            strSql.AppendFormat("Sum(Case when PaymentModeId in (5) and Pay>0 and a.CreatedOn>'{0}' then Pay else 0 end) as Freeze,", sDateTime); //冻结
            strSql.AppendFormat("Sum(Case when PaymentModeId in (6) and Pay>0 and a.CreatedOn>'{0}' then Pay else 0 end) as WithdrawCash,", sDateTime); //提现
            strSql.AppendFormat("Sum(Case when PaymentModeId in (1,2,4,7,11) and Pay>0  and a.CreatedOn>'{0}' then Pay else 0 end) as OutOthers,", sDateTime); //其他 (1、扣款2、赠送/调整（订单失误重量赔偿）4、优惠券-退还积分7积分赎回11取消批量转单退还）
            strSql.AppendFormat("Sum(Case when Pay>0 and a.CreatedOn>'{0}'and a.PaymentModeId is not null then Pay else 0 end) as TotalOut,", sDateTime); //支出小计
            // Balance nets all rows up to the end time, so it is the closing balance at the end of
            // the end day.
            strSql.Append("Sum(Income-Pay) as Balance");
            // Rows are filtered only by the end time; the start date decides which column a row
            // lands in, not whether the row is read.
            strSql.Append(" from [balance].[BalanceDetails] a LEFT JOIN Crm.Customers b On a.CustomerId=b.CustomerID where 1=1 and a.CreatedOn<=@EndTime ");
            // Where is pasted after "1=1" unchanged, so it must begin with a connector such as "
            // and" and may refer to the aliases a and b. A null Where throws on Trim, so pass an
            // empty string for no filter.
            if (Where.Trim() != "")
            {
                strSql.Append(Where);
            }
            // Row numbers follow CustomerId order, and the outer select keeps only the customers
            // on the current page.
            strSql.Append(" group by a.CustomerId,b.CustomerCode) a Where rownum between " + endRow.ToString() + " and " + startRow.ToString());
            // The second statement uses the same filter and counts the customer groups, which
            // gives the total for the pager. The DataSet therefore holds the page in table 0 and
            // the count in table 1.
            strSql.Append(";Select Count(1) as [RowCount] from (Select Count(1) as [RowCount] From [balance].[BalanceDetails] a LEFT JOIN Crm.Customers b On a.CustomerId=b.CustomerID where 1=1 and a.CreatedOn<=@EndTime ");
            if (Where.Trim() != "")
            {
                strSql.Append(Where);
            }
            strSql.Append(" group by a.CustomerId) t");
            // @EndTime is the only parameter, and both statements share it.
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.Finance, new SqlParameter("@EndTime", eDateTime));
        }

        /// <summary>
        /// 代金券流水  按天
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public static DataTable GetPerMonthEwalletStatement(string startTime, string endTime, int websiteId)
        {
            // Despite the method name, rows are grouped per day: style 102 with varchar(12) yields
            // a yyyy.mm.dd string, which serves as both the group key and the CreatedOn column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from(select ");
            strSql.Append("row_number() over(order by convert(varchar(12),a.createdon,102)) as rownum,");
            // UpDayBalance and Balance are 0.0 placeholders that GetBalance overwrites.
            strSql.Append("convert(varchar(12),a.createdon,102) as CreatedOn,0.0 as UpDayBalance,");
            strSql.Append("Sum(Case when IncomeModeId In (2,4) and Income>0   then Income else 0 end) as Deposit,"); //充值
            strSql.Append("Sum(Case when IncomeModeId In (9) and Income>0   then Income else 0 end) as InCoupon,"); //优惠券-送积分
            strSql.Append("Sum(Case when IncomeModeId In (5,10) and Income>0  then Income else 0 end) as Refund,"); //退款-退还重量差额payType 5  10
            strSql.Append("Sum(Case when IncomeModeId In (8) and Income>0   then Income else 0 end) as ManagerRecharge,"); //管理员充值金额
            strSql.Append("Sum(Case when IncomeModeId In (6) and Income>0   then Income else 0 end) as unfreeze,"); //解冻
            strSql.Append("Sum(Case when IncomeModeId In (1,3,7,11,12) and Income>0   then Income else 0 end) as InOthers,"); //其他(1、扣款3、取消优惠券-退还积分 7积分赎回 11运输费用退返 12运费退还 )
            strSql.Append("Sum(Case when Income>0 and  a.IncomeModeId is not null then Income else 0 end) as TotalIn,"); //收入小计
            strSql.Append("Sum(Case when PaymentModeId in (3) and Pay>0   then Pay else 0 end) as ForOrder,"); //购买支出（邮寄单购买）
            strSql.Append("Sum(Case when PaymentModeId in (10) and Pay>0   then Pay else 0 end) as ForLogisticsCost,"); //购买支出(支付物流费)
            strSql.Append("Sum(Case when PaymentModeId in (8) and Pay>0  then Pay else 0 end) as OutCoupon,"); //优惠券-扣积分
            strSql.Append("Sum(Case when PaymentModeId in (5) and Pay>0   then Pay else 0 end) as Freeze,"); //冻结
            strSql.Append("Sum(Case when PaymentModeId in (6) and Pay>0   then Pay else 0 end) as WithdrawCash,"); //提现
            strSql.Append("Sum(Case when PaymentModeId in (1,2,4,7,9,11,12) and Pay>0   then Pay else 0 end) as OutOthers,"); //其他 (1、扣款2、赠送/调整（订单失误重量赔偿）4、优惠券-退还积分7积分赎回11取消批量转单退还）payType 2 4 7 11
            strSql.Append("Sum(Case when Pay>0 and a.CreatedOn>@StartTime and a.PaymentModeId is not null then Pay else 0 end) as TotalOut,"); //支出小计
            // Rows are read for one site only, from the start time inclusive to the end time
            // exclusive.
            strSql.AppendFormat(" 0.0 as Balance from balance.BalanceDetails as a where a.createdon>=@StartTime and a.createdon<@EndTime and Websiteid={0} group by convert(varchar(12),a.createdon,102)) as T", websiteId);
            // A null bound is sent as an empty string rather than as a NULL parameter.
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@StartTime", (object)startTime ?? string.Empty),
                new SqlParameter("@EndTime", (object)endTime ?? string.Empty)
            };
            DataSet ds = DB.GetDataSet(strSql.ToString(), DB.DataBase.Finance, parameters);
            // The day rows are then handed to GetBalance, which fills in the balances and adds a
            // totals row.
            return GetBalance(websiteId, ds.Tables[0]);
        }

        /// <summary>
        /// 得到所有天日余额
        /// </summary>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        private static DataTable GetBalance(int websiteId, DataTable table)
        {
            // One connection and one command serve every row and only the command text changes, so
            // the database is queried once per day row on top of the grouped query.
            using (SqlConnection connection = DB.GetConnection(DB.DataBase.Finance))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    for (var i = 0; i <= (table.Rows.Count - 1); i++)
                    {
                        // Each query scans the site's whole history. UpDayBalance nets rows
                        // stamped before the day. Balance nets rows whose yyyy.mm.dd key sorts at
                        // or before the day's key; because the key is zero-padded, it sorts like
                        // the dates themselves.
                        var strSql = string.Format(
                              @"select sum(case when createdon<'{0}' then (income-pay) else 0 end) UpDayBalance,sum(case when convert(varchar(12),createdon,102)<='{0}' then (income-pay) else 0 end)  Balance
                                                                                 from balance.balancedetails where websiteId={1}", table.Rows[i]["CreatedOn"].ToString(), websiteId);
                        command.CommandText = strSql;
                        using (DataSet dataset = new DataSet())
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter())
                            {
                                da.SelectCommand = command;
                                da.Fill(dataset);
                            }
                            // An aggregate query without GROUP BY always returns one row, so
                            // Rows[0] exists even when the sums are NULL.
                            table.Rows[i]["UpDayBalance"] = dataset.Tables[0].Rows[0]["UpDayBalance"];
                            table.Rows[i]["Balance"] = dataset.Tables[0].Rows[0]["Balance"];
                        }
                    }
                }
            }
            // With no day rows, no totals row is added and the empty table is returned as it is.
            if (table.Rows.Count > 0)
            {
                var Rows = table.NewRow();
                // The totals row is marked by this label in the CreatedOn column, which lets
                // callers tell it apart from the day rows.
                Rows["CreatedOn"] = "汇总Total";
                // The totals span from the first row's opening figure to the last row's closing
                // figure.
                Rows["UpDayBalance"] = table.Rows[0]["UpDayBalance"];
                Rows["Balance"] = table.Rows[table.Rows.Count - 1]["Balance"];
                // These fourteen names must match the flow columns of the grouped query; the loop
                // bound 13 is the last index of this array.
                var r = new[] { "Deposit", "InCoupon", "Refund", "ManagerRecharge", "unfreeze", "InOthers", "TotalIn", "ForOrder", "ForLogisticsCost", "OutCoupon", "Freeze", "WithdrawCash", "OutOthers", "TotalOut" };
                for (var i = 0; i <= 13; i++)
                {
                    var strSum = string.Format("Sum({0})", r[i]);
                    // The filter "true" selects every row. The totals row is not yet in the table,
                    // so it is not summed into itself.
                    var value = table.Compute(strSum, "true");
                    Rows[r[i]] = value.ToString();
                }
                table.Rows.Add(Rows);
            }
            return table;
        }

        /// <summary>
        /// 代金券流水   按月
        /// </summary>
        /// <param name="startTime">代金券创建时间</param>
        /// <param name="endTime">代金券创建截至时间</param>
        /// <param name="websiteId">站点ID</param>
        /// <returns></returns>
        public static DataTable GetYearEwalletStatement(string startTime, string endTime, int websiteId)
        {
            // This is the same query as the daily statement but grouped per month: varchar(7) of
            // style 102 keeps only the yyyy.mm part.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from(select ");
            strSql.Append("row_number() over(order by convert(varchar(7),a.createdon,102)) as rownum,");
            strSql.Append("convert(varchar(7),a.createdon,102) as CreatedOn,0.0 as UpDayBalance,");
            strSql.Append("Sum(Case when IncomeModeId In (2,4) and Income>0   then Income else 0 end) as Deposit,"); //充值
            strSql.Append("Sum(Case when IncomeModeId In (9) and Income>0   then Income else 0 end) as InCoupon,"); //优惠券-送积分
            strSql.Append("Sum(Case when IncomeModeId In (5,10) and Income>0  then Income else 0 end) as Refund,"); //退款-退还重量差额payType 5  10
            strSql.Append("Sum(Case when IncomeModeId In (8) and Income>0   then Income else 0 end) as ManagerRecharge,"); //管理员充值金额
            strSql.Append("Sum(Case when IncomeModeId In (6) and Income>0   then Income else 0 end) as unfreeze,"); //解冻
            strSql.Append("Sum(Case when IncomeModeId In (1,3,7,11,12) and Income>0   then Income else 0 end) as InOthers,"); //其他(1、扣款3、取消优惠券-退还积分 7积分赎回 11运输费用退返 12运费退还 )
            strSql.Append("Sum(Case when Income>0 and  a.IncomeModeId is not null then Income else 0 end) as TotalIn,"); //收入小计
            strSql.Append("Sum(Case when PaymentModeId in (3) and Pay>0   then Pay else 0 end) as ForOrder,"); //购买支出（邮寄单购买）
            strSql.Append("Sum(Case when PaymentModeId in (10) and Pay>0   then Pay else 0 end) as ForLogisticsCost,"); //购买支出(支付物流费)
            strSql.Append("Sum(Case when PaymentModeId in (8) and Pay>0  then Pay else 0 end) as OutCoupon,"); //优惠券-扣积分
            strSql.Append("Sum(Case when PaymentModeId in (5) and Pay>0   then Pay else 0 end) as Freeze,"); //冻结
            strSql.Append("Sum(Case when PaymentModeId in (6) and Pay>0   then Pay else 0 end) as WithdrawCash,"); //提现
            strSql.Append("Sum(Case when PaymentModeId in (1,2,4,7,9,11,12) and Pay>0   then Pay else 0 end) as OutOthers,"); //其他 (1、扣款2、赠送/调整（订单失误重量赔偿）4、优惠券-退还积分7积分赎回11取消批量转单退还）
            strSql.Append("Sum(Case when Pay>0 and a.CreatedOn>@StartTime and a.PaymentModeId is not null then Pay else 0 end) as TotalOut,"); //支出小计
            strSql.AppendFormat(" 0.0 as Balance from balance.BalanceDetails as a where a.createdon>=@StartTime and a.createdon<@EndTime and Websiteid={0} group by convert(varchar(7),a.createdon,102)) as T", websiteId);
            SqlParameter[] parameters = new SqlParameter[] {
                new SqlParameter("@StartTime", (object)startTime ?? string.Empty),
                new SqlParameter("@EndTime", (object)endTime ?? string.Empty)
            };
            DataSet ds = DB.GetDataSet(strSql.ToString(), DB.DataBase.Finance, parameters);
            // GetYearBalance fills in the monthly balances and adds the totals row.
            return GetYearBalance(websiteId, ds.Tables[0]);
        }

        /// <summary>
        /// 得到所有月余额
        /// </summary>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        private static DataTable GetYearBalance(int websiteId, DataTable table)
        {
            // Follows GetBalance step for step except in how each row's balance query compares
            // dates.
            using (SqlConnection connection = DB.GetConnection(DB.DataBase.Finance))
            {
                using (SqlCommand command = connection.CreateCommand())
                {
                    for (var i = 0; i <= (table.Rows.Count - 1); i++)
                    {
                        // Both balances here compare yyyy.mm month keys, so UpDayBalance nets all
                        // months before this one and Balance nets everything through the end of
                        // this month.
                        var strSql = string.Format(
                              @"select sum(case when convert(varchar(7),createdon,102)<'{0}' then (income-pay) else 0 end) UpDayBalance,sum(case when convert(varchar(7),createdon,102)<='{0}' then (income-pay) else 0 end) Balance
                                                                                 from balance.balancedetails where websiteId={1}", table.Rows[i]["CreatedOn"].ToString(), websiteId);
                        command.CommandText = strSql;
                        using (DataSet dataset = new DataSet())
                        {
                            using (SqlDataAdapter da = new SqlDataAdapter())
                            {
                                da.SelectCommand = command;
                                da.Fill(dataset);
                            }
                            table.Rows[i]["UpDayBalance"] = dataset.Tables[0].Rows[0]["UpDayBalance"];
                            table.Rows[i]["Balance"] = dataset.Tables[0].Rows[0]["Balance"];
                        }
                    }
                }
            }
            if (table.Rows.Count > 0)
            {
                var Rows = table.NewRow();
                Rows["CreatedOn"] = "汇总Total";
                Rows["UpDayBalance"] = table.Rows[0]["UpDayBalance"];
                Rows["Balance"] = table.Rows[table.Rows.Count - 1]["Balance"];
                var r = new[] { "Deposit", "InCoupon", "Refund", "ManagerRecharge", "unfreeze", "InOthers", "TotalIn", "ForOrder", "ForLogisticsCost", "OutCoupon", "Freeze", "WithdrawCash", "OutOthers", "TotalOut" };
                for (var i = 0; i <= 13; i++)
                {
                    var strSum = string.Format("Sum({0})", r[i]);
                    var value = table.Compute(strSum, "true");
                    Rows[r[i]] = value.ToString();
                }
                table.Rows.Add(Rows);
            }
            return table;
        }

        /// <summary>
        /// 获得数据列表 余额数据
        /// </summary>
        /// <param name="PageIndex">当前页</param>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="Where">条件</param>
        /// <param name="OrderBy">排序</param>
        /// <returns></returns>
        public static DataSet GetBalanceDetailList(int PageIndex, int PageSize, string Where, string OrderBy)
        {
            // This method takes PageIndex before PageSize, and the arguments are swapped here to
            // match the DAL's PageSize-first order.
            return dal.GetList(PageSize, PageIndex, Where, OrderBy);
        }
    }
}
