/*
 * Builds a monthly summary of withdrawal audits with status id 200 from the OMS database. It
 * returns one row per audit month with the transaction count, the total amount, and a breakdown of
 * counts and sums into bands 1000 wide. The optional argument restricts the result to one audit
 * year and is passed as a SQL parameter rather than inserted into the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// 客户提现数据访问类
    /// </summary>
    public class CustomerWithdrawDepositDAL
    {
        /// <summary>
        /// 获取充值金额统计查询列表
        /// </summary>
        public DataSet GetList(string strWherer)
        {
            StringBuilder strSql=new StringBuilder();
            List<SqlParameter> parameters = new List<SqlParameter>();

            // Convert style 120 writes AuditOn as yyyy-mm-dd hh:mi:ss. Cutting it to char(7) keeps
            // yyyy-mm, so rows group by month. The group by must use the same expression.
            strSql.Append(" select Convert(char(7),a.AuditOn,120) AuditOn,Count(*) TransactionQty, ");
            // Each of the bands A to E excludes its lower bound and includes its upper bound. An
            // amount of exactly 1000 counts in A, and 1000.01 counts in B. Amounts of 0 or below
            // fall in no band, so A to F need not add up to TransactionQty, while Total always
            // equals WithdrawAmount.
            strSql.Append(" Sum(Amount) WithdrawAmount,Sum(Case when Amount>0 and Amount<=1000 then 1 else 0 end) A, ");
            strSql.Append(" Sum(Case when Amount>1000 and Amount<=2000 then 1 else 0 end) B, ");
            strSql.Append(" Sum(Case when Amount>2000 and Amount<=3000 then 1 else 0 end) C, ");
            strSql.Append(" Sum(Case when Amount>3000 and Amount<=4000 then 1 else 0 end) D, ");
            strSql.Append(" Sum(Case when Amount>4000 and Amount<=5000 then 1 else 0 end) E, ");
            strSql.Append(" Sum(Case when Amount>5000 then 1 else 0 end) F, ");
            strSql.Append(" Sum(Case when Amount>0 and Amount<=1000 then Amount else 0 end) SumA, ");
            strSql.Append(" Sum(Case when Amount>1000 and Amount<=2000 then Amount else 0 end) SumB,");
            strSql.Append(" Sum(Case when Amount>2000 and Amount<=3000 then Amount else 0 end) SumC,");
            strSql.Append(" Sum(Case when Amount>3000 and Amount<=4000 then Amount else 0 end) SumD,");
            strSql.Append(" Sum(Case when Amount>4000 and Amount<=5000 then Amount else 0 end) SumE, ");
            strSql.Append(" Sum(Case when Amount>5000 then Amount else 0 end) SumF,Sum(Amount) Total ");
            strSql.Append("  from [balance].[WithdrawCashAudits] a where a.WithdrawCashStatuId=200 ");

            if (!string.IsNullOrEmpty(strWherer))
            {
                // char(4) in the same style yields the four-digit year. A non-empty strWherer must
                // therefore be a four-character year string, or it will match nothing.
                strSql.Append(" and Convert(char(4),a.AuditOn,120)=@AuditYear");
                parameters.Add(new SqlParameter("@AuditYear", strWherer));
            }
                        
            strSql.Append(" group by Convert(char(7),a.AuditOn,120) ");
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.Fnc_Mellatec_OMS_Db, parameters.ToArray());
        }
    }
}
