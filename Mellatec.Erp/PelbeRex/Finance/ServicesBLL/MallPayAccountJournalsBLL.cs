/*
 * A thin business layer over MallPayAccountJournalsDAL. The paged list query passes straight
 * through. The two lookups read balance and rate figures from the first row the DAL returns and
 * write them into out parameters, which stay at zero when the account ID is not positive or
 * nothing is found.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using PelbeRex.Finance.Data;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// 业务逻辑类 
    /// </summary>
    public class MallPayAccountJournalsBLL
    {
        private static readonly MallPayAccountJournalsDAL dal = new MallPayAccountJournalsDAL();      

        /// <summary>
        /// 根据条件获取列表
        /// </summary>
        public static DataSet GetList(int PageSize,int PageIndex,string strWhere,SqlParameter[] parameters,out string ss)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, parameters, out ss);
        }		
        
        //按支付账户返回功能 ： 支付金额，返回  支付方式Id, 余额，汇率
        public static void GetPayRateByAccount(long PayAccountId,decimal PayAmount,string CurrencyCode,out long MallPayAccountJournalId,out decimal Balance, out decimal Rate)
        {
            // All out values are set to zero first, so every early return leaves them defined.
            MallPayAccountJournalId = 0;
            Balance = 0;
            Rate = 0;
            if (PayAccountId <= 0) return;
            DataTable dt = dal.GetPayRateByAccount(PayAccountId,PayAmount,CurrencyCode);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is read. Each column is turned into a string and then parsed,
                // so these columns must hold numeric values in that row.
                MallPayAccountJournalId = Convert.ToInt64(dt.Rows[0]["MallPayAccountJournalId"].ToString());
                Balance = Convert.ToDecimal(dt.Rows[0]["Balance"].ToString());
                Rate = Convert.ToDecimal(dt.Rows[0]["Rate"].ToString());
            }
        }

        /// <summary>
        /// Follows the same pattern as GetPayRateByAccount, but calls the DAL overload that takes
        /// only the account ID and yields no journal ID.
        /// </summary>
        public static void GetPayAccountRate(long PayAccountId, out decimal Balance,  out decimal Rate)
        {
            Balance = 0;
            Rate = 0;
            if (PayAccountId <= 0) return;
            DataTable dt = dal.GetPayRateByAccount(PayAccountId);
            if (dt != null && dt.Rows.Count > 0)
            {
                Balance = Convert.ToDecimal(dt.Rows[0]["Balance"].ToString());
                Rate = Convert.ToDecimal(dt.Rows[0]["Rate"].ToString());
            }
        }
    }
}
