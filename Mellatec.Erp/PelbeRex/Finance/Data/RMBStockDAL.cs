/*
 * Builds paged SQL list queries over two finance ledgers and runs each one as a single batch
 * through DB.GetDataSet against the Finance database. RMBStockDAL.GetRMBStockList takes its filter
 * and sort order as ready-made SQL text. It returns one page of RMBStock rows plus totals for the
 * whole filtered set. RunningWaterAccountDAL.GetList instead builds its filter from typed
 * arguments and binds the free-text ones as LIKE parameters. It returns one page of running-water
 * rows with status 3 plus their total count. In both methods the page rows come back as the first
 * result set and the totals as the second.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// RMB账户的进出账(中行RMB账户):渣打台币RMB托收换RMB账户  RMB账户换RMB现金账户
    /// </summary>
    public class RMBStockDAL
    {
        DbHelperSQL sqlHelper;

        public RMBStockDAL()
        {
            // Binds the helper to the connection name "FinanceDb"; GetRMBStockList itself runs its
            // batch through the static DB.GetDataSet.
            this.sqlHelper = new DbHelperSQL("FinanceDb");
        }

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="strWhere"></param>
        /// <param name="filedOrder"></param>
        /// <returns></returns>
        public DataSet GetRMBStockList(int PageIndex, int PageSize, string strWhere, string filedOrder)
        {
            // Pages are 1-based and both bounds are inclusive, matching the BETWEEN on rownum
            // below. For example, PageIndex 3 with PageSize 20 gives rows 41 to 60.
            int _pageBegin = (PageIndex - 1) * PageSize + 1;
            int _pageEnd = PageIndex * PageSize;
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" select * from ( ");
            // filedOrder is spliced in as the ROW_NUMBER ordering, so it must be a valid ORDER BY
            // list over the joined columns. It alone decides which rows land on which page.
            SQL.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            // The LEFT JOIN keeps stock rows whose RMBStockStatusId has no dictionary entry, with
            // CnName and EnName null. Rows whose DeletionStateCode is not 0 are never listed or
            // counted.
            SQL.Append(@" a.ID,a.InOutStockNo,a.Rate,a.InAmount,a.OutAmount,a.InOutAmountTHB,a.IncomePayOn,a.RMBStockStatusId,b.CnName,b.EnName,
                           a.CreatedById,a.CreatedByName,a.CreatedOn,a.InternalFileName,a.[FileName],a.UniqueId from [dbo].[RMBStock] a LEFT JOIN  [DIC].[RMBStockStatus] b ON a.RMBStockStatusId=b.ID where 1=1 and a.[DeletionStateCode]=0");
            // A blank or whitespace-only strWhere adds no condition; a null strWhere throws at
            // Trim before any SQL runs.
            if (strWhere.Trim() != "")
            {
                // strWhere is appended as raw SQL after AND, once here and once in the totals
                // query. The totals query only has alias a, so a condition that names b columns
                // works here but breaks the second statement.
                SQL.Append(" And " + strWhere);
            }
            // Closes the numbered derived table and keeps only the rows of the requested page.
            SQL.Append(" )a  Where rownum between " + _pageBegin.ToString() + " and " + _pageEnd.ToString());
            // The second statement computes totals over every row matching the filter, not just
            // the page. THB is signed by direction: a row with InAmount 100 and InOutAmountTHB 450
            // adds 450, while a row with InAmount 0 and InOutAmountTHB 220 subtracts 220, giving
            // 230.
            SQL.Append(";select count(1) as [RowCount],Sum(a.InAmount) as SumInAmount,Sum(a.OutAmount) as SumOutAmount,Sum(Case when a.InAmount>0 then a.InOutAmountTHB else -a.InOutAmountTHB end) SumInOutAmountTHB from [dbo].[RMBStock] a where 1=1 and a.[DeletionStateCode]=0 ");
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            // The batch yields the page rows as the first result table and the single totals row
            // as the second.
            return DB.GetDataSet(SQL.ToString(), DB.DataBase.Finance);
        }
    }

    /// <summary>
    /// RunningWaterAccountDAL
    /// </summary>
    public class RunningWaterAccountDAL
    {
        /// <summary>
        /// 获取搜索条件内容
        /// </summary>
        /// <param name="PageSize">当前页面展示的数据为</param>
        /// <param name="PageIndex">当前页面为第几页</param>
        /// <param name="FromDate">开始时间 Datatime类型</param>
        /// <param name="OutDate">结束日期 Datatime类型</param>
        /// <param name="Bank">银行选择 long类型</param>
        /// <param name="AccountNo">银行账户 string类型</param>
        /// <param name="OrderNo">订单编号 string类型</param>
        /// <param name="Funds">账目类型 int类型 1 ：入账和退款:0(全部) ：2：出账或退费</param>
        /// <param name="CustomerCode">客户编号 string类型</param>
        /// <param name="Channel">成交人 string类型</param>
        /// <param name="Description">摘要 string类型</param>
        /// <param name="FeeItems">费用项目 string类型</param>
        /// <returns></returns>
        public static DataSet GetList(int PageSize, int PageIndex, DateTime? FromDate, DateTime? OutDate, long Bank, string AccountNo,
                                      string OrderNo, int Funds, string CustomerCode, string Channel, string Description, long FeeItems)
        {
            //声明当前页面展示的数据为
            int _pageBegin = (PageIndex - 1) * PageSize + 1;

            //声明当前页面为第几页
            int _pageEnd = PageIndex * PageSize;

            //声明入口参数，SQL语句和分页传参
            StringBuilder SQL = new StringBuilder();

            //声明字段链接（搜索条件）
            StringBuilder strWhere = new StringBuilder();

            //搜索条件参数
            List<SqlParameter> parameters = new List<SqlParameter>();

            //账目日期 ；条件为获取不等于null时执行
            if (FromDate != null)
            {
                //生存等于条件
                strWhere.AppendFormat(" and a.OperationTime >'{0}'", FromDate);
            }
            //账目日期 ；条件为获取不等于null时执行
            if (OutDate != null)
            {
                //账目日期获取w当天的日期
                DateTime temDate = DateTime.Parse(OutDate.ToString()).AddDays(1);
                //生存等于条件
                strWhere.AppendFormat(" and a.OperationTime<'{0}'", temDate);
            }
            //银行选择 ；条件为获取不为0时执行
            if (Bank != 0)
            {
                //银行选择
                strWhere.AppendFormat(" and a.BankId={0}", Bank);
            }
            //银行账号 ；条件为获取不等于空时执行
            if (!string.IsNullOrEmpty(AccountNo))
            {
                //生存等于条件
                strWhere.Append(" and a.AccountNo like @AccountNo");
                // The value is wrapped in % so LIKE matches it anywhere in the column: "123"
                // becomes "%123%". The other text filters below use the same pattern.
                parameters.Add(new SqlParameter("@AccountNo", "%" + AccountNo + "%"));
            }
            //订单编号 ；条件为获取不等于空时执行
            if (!string.IsNullOrEmpty(OrderNo))
            {
                //生存等于条件
                strWhere.Append(" and a.CustomerOrderNo like @OrderNo");
                parameters.Add(new SqlParameter("@OrderNo", "%" + OrderNo + "%"));
            }
            //账目类型 ；条件为获取不等于0 时执行
            if (Funds != 0)
            {
                //收入账目
                if (Funds == 1)
                {
                    //生成收入账目条件为不等于0条件
                    strWhere.Append(" and a.Credit not in (0)");
                }
                //出账账目
                else
                {
                    //生成出账账目条件为不等于0条件
                    strWhere.Append(" and a.Debit not in (0)");
                }
            }
            //客户编码 ；条件为获取不等于空时执行
            if (!string.IsNullOrEmpty(CustomerCode))
            {
                //生存等于条件
                strWhere.Append(" and a.CustomerCode like @CustomerCode");
                parameters.Add(new SqlParameter("@CustomerCode", "%" + CustomerCode + "%"));
            }
            //成交人 ；条件为获取不等于空时执行
            if (!string.IsNullOrEmpty(Channel))
            {
                //声成交人条件
                strWhere.Append(" and a.Channel like @Channel");
                parameters.Add(new SqlParameter("@Channel", "%" + Channel + "%"));
            }
            //摘要 ；条件为获取不等于空时执行
            if (!string.IsNullOrEmpty(Description))
            {
                //声成摘要条件条件
                strWhere.Append(" and a.Description like @Description");
                parameters.Add(new SqlParameter("@Description", "%" + Description + "%"));
            }
            //费用项目 ；条件为获取不等于0 时执行
            if (FeeItems > 0)
            {
                //声成费用项目条件条件
                strWhere.AppendFormat(" and b.FeeItme={0}", FeeItems);
            }

            //拼接SQL语句 ；Select * 小表 barid 银行选择
            SQL.Append(@"select * from("
                + "select a.FinanceId,e.CnName as Bank,a.OperationTime,b.[CustomerCode],b.CustomerOrderNo,b.PurchaseInvoice,"
                + "a.Debit,-a.Credit as Credit,a.Channel,a.[Description],d.FeeCnName,a.OutId,a.ClaimRemark,AccountNo,b.Amount,row_number()over(order by a.OperationTime desc)rn"
                //from表           //left join 左联合       //left join 表 左联合                        //left join  
                + "  from [dbo].[RunningWaterAccount] as a left join [dbo].[RunningWaterAccountDetails] as b on a.FinanceId=b.FinanceId left join [dbo].[FeeItems] as d on b.FeeItme=d.[FeeId] left join [PelbeRex_Develope].[basic].[Companies] as e on a.BankId=e.CompanyId where a.[status]=3  "
                //判断搜索条件是否为搜索状态
                //在继续把字符串拼接到一起
                + strWhere + ")");
            //分页条件
            SQL.AppendFormat(" retun where rn between {0} and {1} ", _pageBegin, _pageEnd);

            //统计总条数
            SQL.Append("; select count(*) from [dbo].[RunningWaterAccount] as a left join [dbo].[RunningWaterAccountDetails] as b on a.FinanceId=b.FinanceId left join [dbo].[FeeItems] as d on b.FeeItme=d.[FeeId] left join [PelbeRex_Develope].[basic].[Companies] as e on a.BankId=e.CompanyId where a.[status]=3"
                + strWhere);

            // The collected parameters bind every @ placeholder in strWhere, and because strWhere
            // is reused in the count statement, both statements see the same values. The count is
            // taken over the joined rows, so an account with several detail rows counts once per
            // detail row, the same way it is numbered for paging.
            return DB.GetDataSet(SQL.ToString(), DB.DataBase.Finance, parameters.ToArray());
        }
    }
}
