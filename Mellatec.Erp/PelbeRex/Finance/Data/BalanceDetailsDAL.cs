/*
 * Pages through balance.BalanceDetails with customer codes and the income mode, payment mode and
 * detail type names joined in, returning one page and a total count in a single DataSet. The query
 * runs through DB.GetDataSet against DB.DataBase.Crm2 with no parameters, so any values in
 * strWhere must be written into its text.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Mellatec.Data;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    public class BalanceDetailsDAL
    {
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            // Bounds are inclusive: PageSize 10 with PageIndex 1 gives rows 1 to 10.
            int startIndex = ((PageIndex - 1) * PageSize) + 1;

            int endIndex = PageIndex * PageSize;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // filedOrder must be a non-empty ordering expression and may use the aliases a to e.
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum, ");
            strSql.Append(" a.ChargeId,a.WebsiteId,a.SerialNo,a.SerialId,a.CustomerId,a.CustomerName,a.BalanceDetailTypes,a.Income,a.IncomeModeId,a.Pay,a.PaymentModeId,a.Balance,a.CurrencyCode,a.Rate,");
            strSql.Append(" a.CurrentBalance,a.OrderNo,a.ReturnOrderNo,a.CreatedOn,a.CreatedById,a.CreatedByName,a.UniqueId,a.SystemAuditOn,a.BoxSerialNo,a.Remark,a.BalanceDetailAuditStatusId,b.CustomerCode,c.CnName as IncomeModeName,d.CnName as PaymentModeName,e.CnName as BalanceDetailTypeName ");
            strSql.Append(" from [balance].[BalanceDetails] a LEFT JOIN [CRM].[Customers] b ON a.CustomerId=b.CustomerId LEFT JOIN DIC.IncomeModes c ON a.IncomeModeId=c.ID LEFT JOIN DIC.PaymentModes d On a.PaymentModeId=d.ID LEFT JOIN DIC.BalanceDetailTypes e On a.BalanceDetailTypes=e.ID ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where " + strWhere);
            }
            strSql.Append(") a Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString());
            // The count repeats the same joins and aliases, so a strWhere naming b, c, d or e
            // works in both statements.
            strSql.Append(";Select Count(1) as [RowCount] from [balance].[BalanceDetails] a LEFT JOIN [CRM].[Customers] b ON a.CustomerId=b.CustomerId LEFT JOIN DIC.IncomeModes c ON a.IncomeModeId=c.ID LEFT JOIN DIC.PaymentModes d On a.PaymentModeId=d.ID LEFT JOIN DIC.BalanceDetailTypes e On a.BalanceDetailTypes=e.ID ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" Where " + strWhere);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.Crm2);
        }
    }
}
