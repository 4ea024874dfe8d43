/*
 * Queries the trade.MallPayAccountJournals ledger in the SqlTradePaymentManage database. GetList
 * returns one page of journal rows plus a total count as two result sets in one DataSet, and the
 * caller supplies raw SQL filter text. The two GetPayRateByAccount overloads list an account's
 * journals together with the amount still unspent on each. That amount is the income minus all
 * positive Pay rows that point back to it through RefMallPayAccountJournalId, and each row also
 * carries its recorded Rate.
 */
using Mellatec.Data.SqlClient;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// 账户交易明细
    /// </summary>
    public class MallPayAccountJournalsDAL
    {
        #region 分页带条件查询
        /// <summary>
        /// 分页带条件查询
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, SqlParameter[] parameters, out string ss)
        {
            // Rows are numbered from 1, so page 3 of size 20 covers rownum 41 to 60; a PageIndex
            // below 1 gives a range that matches no rows.
            int StartIndex = (PageIndex - 1) * PageSize + 1;
            int EndIndex = PageIndex * PageSize;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From ( ");
            // Pages are ordered newest CreatedOn first. InOutTypeName and InOutDate come from the
            // income side when Income is positive and from the pay side otherwise.
            strSql.Append($"select ROW_NUMBER() Over(Order by a.CreatedOn Desc) as rownum,");
            strSql.Append($@" a.UniqueId,a.MallPayAccountJournalId,a.MallPayAccountJournalNo,a.OutTradeSN,a.OutPaySN,b.MallPayAccountName,a.OrderNo,a.Income,a.Pay,a.Balance,CurrencyCode,a.Rate,(Case when a.Income>0 then c.CnName else d.CnName end) as InOutTypeName,(Case when a.Income>0 then a.IncomeOn else a.PayOn end) as InOutDate,a.CreatedOn,Isnull(f.OrderNo,'') as CustomerOrderNo,IsNull(f.CustomerId,0) as CustomerId,isNull(f.CustomerCode,'') as CustomerCode
            ,case when e.IsOfflineOrder=0  then '否' else '是' end as IsOfflineOrder ");
            strSql.Append($@" From [trade].[MallPayAccountJournals] a LEFT JOIN [trade].[MallPayAccounts] b On a.PayAccountId=b.MallPayAccountId LEFT JOIN [DIC].[BuyIncomeTypes] c On a.BuyIncomeTypeId=c.ID 
                             LEFT JOIN [DIC].[BuyPaymentTypes] d On a.BuyPaymentTypeId=d.ID LEFT JOIN [trade].[PurchaseOrders] e ON a.OrderNO=e.PurchaseORderNo 
                             LEFT JOIN [trade].[CustomerOrders] f ON e.CustomerORderNo=f.OrderNo
                             where a.DeletionStateCode=0 ");
            // strWhere is appended right after the DeletionStateCode test, so it must start with
            // AND and may use aliases a to f. A null strWhere throws here.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(") t  Where rownum between " + StartIndex.ToString() + " and " + EndIndex.ToString());
            // The second statement counts rows for the pager, but it joins only a, b and e and
            // also requires a.WarehouseId=4. The same strWhere is appended to it, so it must use
            // only those aliases.
            strSql.Append($@";Select Count(1) as [RowCount] From [trade].[MallPayAccountJournals] a  
                               left join  trade.mallpayaccounts b on a.PayAccountId=b.mallpayaccountid 
                               LEFT JOIN [trade].[PurchaseOrders] e ON a.OrderNO=e.PurchaseORderNo  where a.DeletionStateCode=0 and a.WarehouseId=4 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            // ss receives the full SQL text of both statements.
            ss = strSql.ToString();
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.SqlTradePaymentManage);
        }
        #endregion
        #region 根据账户获取充值汇率
        /// <summary>
        /// 根据账户获取充值汇率
        /// </summary>
        /// <param name="PayAccountId">账户ID</param>
        /// <param name="PayAmount">支付金额</param>
        /// <param name="CurrencyCode">币种</param>
        /// <returns></returns>
        public DataTable GetPayRateByAccount(long PayAccountId, decimal PayAmount, string CurrencyCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Balance is what remains of each income: Income 1000 with positive Pay rows of 300
            // and 200 referencing it gives 500.
            strSql.Append("select a.MallPayAccountJournalId,a.Income-IsNull((Select Sum(Pay) from [trade].[MallPayAccountJournals] b where b.Pay>0 And b.RefMallPayAccountJournalId=a.MallPayAccountJournalId),0) as Balance,a.Rate from [trade].[MallPayAccountJournals] a ");
            strSql.Append($"where a.BuyIncomeTypeId=3 and a.DeletionStateCode=0 ");
            // Only BuyIncomeTypeId 3 incomes of this account are kept, and only those whose
            // remaining balance is strictly greater than PayAmount and whose currency matches,
            // newest IncomeOn first. A null CurrencyCode is sent as an empty string.
            strSql.AppendFormat(" and a.PayAccountId={0}  and a.Income>0 and a.Income-IsNull((Select Sum(Pay) from [trade].[MallPayAccountJournals] b where b.Pay>0 And b.RefMallPayAccountJournalId=a.MallPayAccountJournalId),0)>{1} and CurrencyCode=@CurrencyCode Order by a.IncomeOn desc ", PayAccountId.ToString(), PayAmount.ToString());
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.SqlTradePaymentManage, new SqlParameter("@CurrencyCode", CurrencyCode ?? string.Empty)).Tables[0];
        }
        #endregion
        #region 获取账户中的可用账户
        /// <summary>
        /// 获取账户中的可用账户
        /// </summary>
        /// <param name="PayAccountId"></param>
        /// <returns></returns>
        public DataTable GetPayRateByAccount(long PayAccountId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.MallPayAccountJournalId,a.Income-IsNull((Select Sum(Pay) from [trade].[MallPayAccountJournals] b where b.Pay>0 And b.RefMallPayAccountJournalId=a.MallPayAccountJournalId),0) as Balance,a.Rate from [trade].[MallPayAccountJournals] a ");
            // Unlike the other overload, no balance threshold applies. Every undeleted RMB journal
            // with FeeItemId 37 for the account is returned, newest CreatedOn first, including
            // ones already used up.
            strSql.AppendFormat("where a.DeletionStateCode=0 and a.PayAccountId={0} and a.CurrencyCode='RMB' and a.FeeItemId=37 Order by a.CreatedOn desc ", PayAccountId.ToString());
            return DB.GetData(strSql.ToString(), DB.DataBase.SqlTradePaymentManage);
        }
        #endregion
    }

}
