/*
 * Reads the AccountTitles table of the FinanceDb database, either as a plain or TOP-limited list
 * or as one page plus a total count. Both queries return the same seventeen columns, including
 * Title and Description in Cn, En and Th forms, and take caller-written WHERE and ORDER BY text
 * with its parameters.
 */
using System;
using System.Data;
using Mellatec.Data.SqlClient;
using PelbeRex.Finance.Core;
using System.Data.SqlClient;
using System.Text;
using Mellatec.Framework;
using Mellatec.Utilities;


namespace PelbeRex.Finance.Data
{
	/// <summary>
	/// 数据访问类:科目表
	/// </summary>
	public class AccountTitlesDAL
	{
		 /// <summary>
		 /// Bound to FinanceDb at construction and used by both queries.
		 /// </summary>
		 Mellatec.Data.SqlClient.DbHelperSQL sqlHelper;

        public AccountTitlesDAL()
		{
            sqlHelper = new Mellatec.Data.SqlClient.DbHelperSQL("FinanceDb");
		}

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public System.Data.DataSet GetList(int Top, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" AccountCode,Title,Description,TitleCn,DescriptionCn,TitleEn,DescriptionEn,TitleTh,DescriptionTh,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,Remark ");
            strSql.Append(" FROM AccountTitles ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            return sqlHelper.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            // Page bounds are inclusive: PageSize 50 with PageIndex 2 gives rows 51 to 100.
            int startIndex = ((PageIndex - 1) * PageSize) + 1;

            int endIndex = PageIndex * PageSize;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // filedOrder goes straight into ROW_NUMBER() OVER(ORDER BY ...), so it must be a
            // non-empty ordering expression; this overload does not check it for empty text.
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum, ");
            strSql.Append(" AccountCode,Title,Description,TitleCn,DescriptionCn,TitleEn,DescriptionEn,TitleTh,DescriptionTh,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,Remark ");
            strSql.Append(" FROM AccountTitles ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(")a" + "  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString());
            // The count uses the same strWhere over the same table, so the DataSet's second table
            // is the total number of matching titles.
            strSql.Append(";Select Count(1) as [RowCount] From AccountTitles");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return sqlHelper.Query(strSql.ToString(), parameters);
        }


	}
}
