/*
 * Lists fee items from the finance database, with an optional row limit, caller filter and sort,
 * through a DbHelperSQL bound to FinanceDb.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
	/// <summary>
	/// 费用项数据操作类
	/// </summary>
	public class FeeItemsDAL
	{
        /// <summary>
        /// Created once per instance in the constructor and used by GetList.
        /// </summary>
        DbHelperSQL sqlHelper;
        public FeeItemsDAL()
        {
            this.sqlHelper = new DbHelperSQL("FinanceDb");
        }

        /// <summary>
        /// 获取可使用查询列表
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or below leaves the row count unlimited.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" FeeId,FeeCode,FeeCnName,FeeEnName,FeeType,DataIndex,IsValid,Remark,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,DeletionStateCode,UniqueId ");
            strSql.Append(" FROM dbo.FeeItems ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // strWhere must be non-null because Trim is called on it. filedOrder may be null or
            // blank, in which case no order by is added and the row order is unspecified.
            if (filedOrder != null)
            {
                if (filedOrder.Trim() != "")
                {
                    strSql.Append(" order by " + filedOrder);
                }
            }
            return sqlHelper.Query(strSql.ToString(), parameters);
        }
	}
}
