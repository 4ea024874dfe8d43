/*
 * Reads the mapping between fee items and account codes from the finance database, through a
 * DbHelperSQL each instance creates for the FinanceDb connection. One overload returns plain rows
 * with an optional row limit and sort. Two overloads return a page joined to fee names and account
 * titles, plus a total count. GetAccountTitle returns the account code mapped to one fee item and
 * borrowing type.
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
	/// 数据访问类:FeeAccountRelation
	/// </summary>
	public class FeeAccountRelationDAL
	{
        /// <summary>
        /// Created in the constructor and shared by every query of the instance.
        /// </summary>
        DbHelperSQL sqlHelper;
        public FeeAccountRelationDAL()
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
            // A Top of 0 or less means no row limit. The where and order by clauses are added only
            // for non-blank input, and both strings must be non-null because Trim is called on
            // them.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ID,FeeItemId,AccountCode,BorrowingType,CreatedById,CreatedByName,CreatedOn,ModifiedById,ModifiedByName,ModifiedOn,UniqueId,DeletionStateCode ");
            strSql.Append(" FROM dbo.FeeAccountRelation ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            if (filedOrder.Trim() != "")
            {
                strSql.Append(" order by " + filedOrder);
            }
            // The caller's parameters are passed through, so strWhere can refer to @-named
            // placeholders instead of literal values.
            return sqlHelper.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获取查询明细列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, SqlParameter[] parameters)
        {
            // For example, PageSize 10 and PageIndex 1 yield rownum 1 to 10.
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // filedOrder must not be blank, because ROW_NUMBER requires an order by. strWhere may
            // use the aliases a, b and c, since the count statement repeats the same joins.
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum, ");
            strSql.Append(" a.ID,a.FeeItemId,b.FeeCnName,a.AccountCode,c.Title,a.BorrowingType,a.CreatedById,a.CreatedByName,a.CreatedOn,a.ModifiedById,a.ModifiedByName,a.ModifiedOn,a.UniqueId,a.DeletionStateCode ");
            strSql.Append("from dbo.FeeAccountRelation a LEFT OUTER JOIN dbo.FeeItems b ON a.FeeItemId=b.FeeId LEFT OUTER JOIN dbo.AccountTitles c ON a.AccountCode=c.AccountCode ");
            if (strWhere.Trim() != "")
            {
                // The filter is introduced with where, so strWhere must be a bare condition with
                // no leading keyword.
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
            // The count statement uses the same joins and filter, so its total matches the rows
            // being paged. It lands in the second table of the result.
            strSql.Append(";Select Count(1) as [RowCount] From dbo.FeeAccountRelation a LEFT OUTER JOIN dbo.FeeItems b ON a.FeeItemId=b.FeeId LEFT OUTER JOIN dbo.AccountTitles c ON a.AccountCode=c.AccountCode ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return sqlHelper.Query(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 获取查询明细列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum, ");
            strSql.Append(" a.ID,a.FeeItemId,b.FeeCnName,a.AccountCode,c.Title,a.BorrowingType,a.CreatedById,a.CreatedByName,a.CreatedOn,a.ModifiedById,a.ModifiedByName,a.ModifiedOn,a.UniqueId,a.DeletionStateCode ");
            strSql.Append("from dbo.FeeAccountRelation a LEFT OUTER JOIN dbo.FeeItems b ON a.FeeItemId=b.FeeId LEFT OUTER JOIN dbo.AccountTitles c ON a.AccountCode=c.AccountCode ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
            strSql.Append(";Select Count(1) as [RowCount] From dbo.FeeAccountRelation a LEFT OUTER JOIN dbo.FeeItems b ON a.FeeItemId=b.FeeId LEFT OUTER JOIN dbo.AccountTitles c ON a.AccountCode=c.AccountCode ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The SQL is identical to the overload above but runs without parameters. strWhere
            // must therefore carry literal values and no @ placeholders.
            return sqlHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// Both integers are formatted into the text. c is left-joined, so a relation whose
        /// AccountCode has no row in AccountTitles yields a null AccountCode column.
        /// </summary>
        public object GetAccountTitle(int FeeItemId, int BorrowingType)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(@"select c.AccountCode from FeeAccountRelation a LEFT OUTER JOIN dbo.FeeItems b ON a.FeeItemId=b.FeeId 
                LEFT OUTER JOIN dbo.AccountTitles c ON a.AccountCode=c.AccountCode Where a.FeeItemId={0} And a.BorrowingType={1}", FeeItemId.ToString(), BorrowingType.ToString());
            return sqlHelper.GetSingle(strSql.ToString());
        }
    }

}
