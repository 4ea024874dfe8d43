/*
 * Reads remittance records and settlement accounts from the SqlDailySummaryDataApi database. The
 * two list methods follow the same two-statement pattern as the other pagers. Each builds a
 * ROW_NUMBER page ordered by caller-supplied text, then a count, both filtered by caller-supplied
 * SQL and returned together as one DataSet.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Data.SqlClient;
namespace PelbeRex.Finance.Data
{
    //汇款信息
    public class RemittancesDAL
    {
        #region 业务获取收汇信息列表
        /// <summary>
        /// 业务获取收汇信息列表
        /// </summary>
        /// <returns></returns>
        public DataSet BusinessRemittancesList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            // PageIndex 1 with PageSize 10 covers rownum 1 to 10.
            int StartIndex = (PageIndex - 1) * PageSize + 1;
            int EndIndex = PageIndex * PageSize;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from( ");
            // filedOrder is inserted verbatim as the ROW_NUMBER ordering and must be valid ORDER
            // BY text.
            strSql.Append($"select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            strSql.Append(" a.CustomerOrderNo,a.PurchaseOrderNo,a.[RemittanceOn],a.PayAccount,a.[IncomeAccount],a.RemittanceBank,a.Amount,a.[AgencyFee]");
            strSql.Append(" ,a.WaterOrderNo,a.Operator,a.CreatedByName,a.CreatedOn from [dbo].[Remittances] a where 1=1 and a.[DeletionStateCode]=0");
            // strWhere is prefixed with AND. The count statement names dbo.Remittances without the
            // alias a, so filters must use unqualified column names to work in both statements.
            if (strWhere.Trim() != "")
            {
                strSql.Append($" And " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + StartIndex.ToString() + " and " + EndIndex.ToString());
            strSql.Append($";select count(1) as [RowCount] from [dbo].[Remittances] where 1=1 and [DeletionStateCode]=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append($" And " + strWhere);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.SqlDailySummaryDataApi);
        }
        #endregion
        #region 业务查询客户账户核销付款信息
        /// <summary>
        /// 业务查询客户账户核销付款信息
        /// </summary>
        /// <param name="PageSize">每页条数</param>
        /// <param name="PageIndex">当前页码</param>
        /// <param name="strWhere">过滤条件</param>
        /// <param name="filedOrder">排序条件</param>
        /// <returns></returns>
        public DataSet CustomerAccountRemittanceList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            int StartIndex = (PageIndex - 1) * PageSize + 1;
            int EndIndex = PageIndex * PageSize;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from( ");
            strSql.Append($"select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            strSql.Append($" a.CustomerId,a.CustomerCode,a.AccountId,a.AccountName,a.AccountNo,a.BankName,a.VerifyAmount,a.RemittancesStatuId ,a.Remark,b.[CnName],");
            // RemittancesAccount is the name of the first BalanceAccounts row whose AccountId
            // equals the stored RemittancesAccount id, or null if none matches.
            strSql.Append(" a.CreatedByName,a.CreatedOn,a.WaterOrderNo,a.Operator,a.[UniqueId],(select top 1 [AccountName] from [dbo].[BalanceAccounts]  where [AccountId]=a.[RemittancesAccount]) as RemittancesAccount from [dbo].[CustomerAccountVerifyRemittance] a left join [DIC].[RemittancesStatus] b on b.[ID]=a.RemittancesStatuId where 1=1 and a.[DeletionStateCode]=0 ");

            // Unlike BusinessRemittancesList, strWhere is appended after only a space, so it must
            // begin with AND itself. The count statement keeps aliases a and b, so filters may use
            // them.
            if (strWhere.Trim() != "")
            {
                strSql.Append($" " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + StartIndex.ToString() + " and " + EndIndex.ToString());
            strSql.Append($";select count(1) as [RowCount] from [dbo].[CustomerAccountVerifyRemittance] a left join [DIC].[RemittancesStatus] b on b.[ID]=a.RemittancesStatuId where 1=1 and a.[DeletionStateCode]=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append($" " + strWhere);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.SqlDailySummaryDataApi);
        }
        #endregion
        #region 获取账户
        /// <summary>
        /// 获取账户
        /// </summary>
        /// <returns></returns>
        public DataSet GetAccounts()
        {
            StringBuilder strSql = new StringBuilder();
            // Only accounts with AccountType 1 and PayPalTypeId 4 are listed, as one table inside
            // the returned DataSet.
            strSql.Append("select AccountId,AccountName from [dbo].[BalanceAccounts] where  AccountType=1 and PayPalTypeId=4");
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.SqlDailySummaryDataApi);
        }
        #endregion
    }
}
