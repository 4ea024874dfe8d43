/*
 * Queries express freight records on the work database for listing and export screens. Each method
 * turns PageSize and PageIndex into an inclusive ROW_NUMBER window. The window runs over a
 * subquery that joins the records to status, company, return-pay-mode and receive-mode lookups,
 * excludes deleted rows, and is ordered by the caller. The list methods return a DataSet whose
 * second table holds a total count. The Excel methods return only the page as a DataTable. Caller
 * filters are added with And after the fixed conditions, so they must be bare conditions that use
 * the aliases the query defines.
 */
using System;
using System.Data;
using System.Text;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// 数据访问类:ExpressFreightRecords
    /// </summary>
    public class ExpressFreightRecordsDAL
    {
        /// <summary>
        /// 获取明细查询列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, string language)
        {
            // This uses the same 1-based window as the other lists. For example, PageSize 50 and
            // PageIndex 2 select rownum 51 to 100.
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            strSql.Append(" a.RecordId,a.CompanyId,");
            // The company name column is chosen at run time. A language of "Cn" selects c.CnName.
            // Any other value must also name an existing ...Name column of Companies, or the
            // statement fails.
            strSql.AppendFormat("{0} as CompanyName,",string.Format("c.{0}Name", language));
            strSql.Append(" a.ExpressNo,a.FreightAmount,a.ActualFreightAmount,a.ExtraAmount,a.CurrencyCode,a.ExpressOrderId,a.PackageReceiveFreightModeId,e.CnName as PackageReceiveFreightModeName,a.ReturnOrderId,a.ReturnFreightPayModeId,d.CnName as ReturnFreightPayModeName,a.CreatedOn,");
            strSql.Append(" a.ExpressFreightTypeId,a.IsPaymentByVCB,a.FreightRecordStatuId,b.CnName as FreightRecordStatusName,a.AuditByName,a.AuditById,a.AuditOn,a.AlipayPaymentOn,a.UniqueId,a.PaymentAmount from balance.ExpressFreightRecords a LEFT JOIN [DIC].[FreightRecordStatus] b ON a.FreightRecordStatuId=b.ID");
            strSql.Append(" LEFT JOIN [basic].[Companies] c ON a.CompanyId=c.CompanyId LEFT JOIN [DIC].[ReturnFreightPayMode] d ON a.ReturnFreightPayModeId=d.ID LEFT JOIN [DIC].[PackageReceiveFreightModes] e ON a.PackageReceiveFreightModeId=e.ID where a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                // The filter is prefixed with And here. strWhere must therefore be a bare
                // condition, unlike in the seller-order list.
                strSql.Append(" And "+strWhere);
            }
            strSql.Append(")a  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
            // The count statement reads ExpressFreightRecords alone, without the lookup joins. A
            // filter on the aliases b to e works in the page statement but fails here, so strWhere
            // is limited to alias a.
            strSql.Append(";Select Count(1) as [RowCount] From balance.ExpressFreightRecords as a where a.DeletionStateCode=0");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And "+strWhere);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.Fnc_Work_Db);
        }

        /// <summary>
        /// Returns one page of freight records shaped for export, with no count. The purchase order
        /// number comes from ExpressOrders, matched on both express number and express order id.
        /// </summary>
        public DataTable SignInExpressFreightExcel(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            strSql.Append(" c.CnName as CompanyName,a.ExpressNo,f.PurchaseOrderNo,a.FreightAmount,a.ExtraAmount,a.PaymentAmount,a.CurrencyCode,e.CnName as PackageReceiveFreightModeName,b.CnName as FreightRecordStatusName,a.CreatedOn ");
            strSql.Append("  from balance.ExpressFreightRecords a LEFT JOIN [DIC].[FreightRecordStatus] b ON a.FreightRecordStatuId=b.ID LEFT JOIN [basic].[Companies] c ON a.CompanyId=c.CompanyId LEFT JOIN [DIC].[ReturnFreightPayMode] d ON a.ReturnFreightPayModeId=d.ID ");
            strSql.Append(" LEFT JOIN [DIC].[PackageReceiveFreightModes] e ON a.PackageReceiveFreightModeId=e.ID LEFT JOIN trade.ExpressOrders f ON f.ExpressNo=a.ExpressNo and f.ExpressOrderId=a.ExpressOrderId where a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
            return DB.GetData(strSql.ToString(), DB.DataBase.Fnc_Work_Db);
        }

        /// <summary>
        /// 获取入库退货信息查询列表 Freight Amount ， Actual Freight Amount，Extra Amount 任一为空的记录
        /// </summary>
        public DataSet WarehousingReturnRecords(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql=new StringBuilder();

            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            strSql.Append(" a.RecordId,a.CompanyId,c.CnName as CompanyName,a.ExpressNo,a.FreightAmount,a.ActualFreightAmount,a.ExtraAmount,a.CurrencyCode,a.ExpressOrderId,a.PackageReceiveFreightModeId,e.CnName as PackageReceiveFreightModeName,a.ReturnOrderId,a.ReturnFreightPayModeId,d.CnName as ReturnFreightPayModeName,a.CreatedOn,");
            strSql.Append(" a.ExpressFreightTypeId,a.IsPaymentByVCB,a.FreightRecordStatuId,b.CnName as FreightRecordStatusName,a.AuditByName,a.AuditById,a.AuditOn,a.AlipayPaymentOn,a.UniqueId,a.PaymentAmount from balance.ExpressFreightRecords a LEFT JOIN [DIC].[FreightRecordStatus] b ON a.FreightRecordStatuId=b.ID");
            // Lists only records that lack at least one of FreightAmount, ActualFreightAmount or
            // ExtraAmount. The company name here is always CnName, with no language choice.
            strSql.Append(" LEFT JOIN [basic].[Companies] c ON a.CompanyId=c.CompanyId LEFT JOIN [DIC].[ReturnFreightPayMode] d ON a.ReturnFreightPayModeId=d.ID LEFT JOIN [DIC].[PackageReceiveFreightModes] e ON a.PackageReceiveFreightModeId=e.ID where a.DeletionStateCode=0 and (a.FreightAmount is null or a.ActualFreightAmount is null or a.ExtraAmount is null) ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
            // The count repeats the null-amount condition so the total matches the page. Like the
            // general list, it omits the joins, so strWhere may only use alias a.
            strSql.Append(";Select Count(1) as [RowCount] From balance.ExpressFreightRecords as a where a.DeletionStateCode=0 and (a.FreightAmount is null or a.ActualFreightAmount is null or a.ExtraAmount is null)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.Fnc_Work_Db);
        }

        /// <summary>
        /// 获取明细查询列表
        /// </summary>
        public DataSet ReturnOrderExpressFreightList(int PageSize, int PageIndex, string strWhere, string filedOrder, string language)
        {
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,"); 
            strSql.Append(" a.RecordId,a.CompanyId,");
            // The language argument picks the company name column, just as in the general list.
            strSql.AppendFormat(" {0} as CompanyName,", string.Format("c.{0}Name", language));
            strSql.Append(" a.ExpressNo,a.FreightAmount,a.ActualFreightAmount,a.ExtraAmount,a.CurrencyCode,a.ExpressOrderId,a.PackageReceiveFreightModeId,e.CnName as PackageReceiveFreightModeName,a.ReturnOrderId,a.ReturnFreightPayModeId,d.CnName as ReturnFreightPayModeName,a.CreatedOn,");
            strSql.Append(" a.ExpressFreightTypeId,a.IsPaymentByVCB,a.FreightRecordStatuId,b.CnName as FreightRecordStatusName,a.AuditByName,a.AuditById,a.AuditOn,a.AlipayPaymentOn,a.UniqueId,a.PaymentAmount from balance.ExpressFreightRecords a LEFT JOIN [DIC].[FreightRecordStatus] b ON a.FreightRecordStatuId=b.ID");
            // ExpressOrders is joined on ExpressOrderId only, which makes alias f available to
            // strWhere. The count statement below also joins f, so filters on a and f work in both
            // statements. Filters on b to e fail in the count.
            strSql.Append(" LEFT JOIN [basic].[Companies] c ON a.CompanyId=c.CompanyId LEFT JOIN [DIC].[ReturnFreightPayMode] d ON a.ReturnFreightPayModeId=d.ID LEFT JOIN [DIC].[PackageReceiveFreightModes] e ON a.PackageReceiveFreightModeId=e.ID LEFT JOIN [trade].[ExpressOrders] f ON f.[ExpressOrderId]=A.[ExpressOrderId] where a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
            strSql.Append(";Select Count(1) as [RowCount] From balance.ExpressFreightRecords as a  LEFT JOIN [trade].[ExpressOrders] f ON f.[ExpressOrderId]=a.[ExpressOrderId] where a.DeletionStateCode=0");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.Fnc_Work_Db);
        }

        /// <summary>
        /// Export page for return-order freight. It uses the same joins as the return-order list
        /// and returns the Chinese company name, purchase order number, amounts, audit fields and
        /// payment time, but no count.
        /// </summary>
        public DataTable ReturnOrderExpressFreightExcel(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql = new StringBuilder();

            strSql.Append(" Select * From( ");
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            strSql.Append(" c.CnName as CompanyName,a.ExpressNo,f.PurchaseOrderNo, a.FreightAmount,a.ActualFreightAmount,a.CurrencyCode,d.CnName as ReturnFreightPayModeName,a.CreatedOn,b.CnName as FreightRecordStatusName,a.AuditByName,a.AuditOn,a.AlipayPaymentOn");
            strSql.Append(" from balance.ExpressFreightRecords a LEFT JOIN [DIC].[FreightRecordStatus] b ON a.FreightRecordStatuId=b.ID");
            strSql.Append(" LEFT JOIN [basic].[Companies] c ON a.CompanyId=c.CompanyId LEFT JOIN [DIC].[ReturnFreightPayMode] d ON a.ReturnFreightPayModeId=d.ID LEFT JOIN [DIC].[PackageReceiveFreightModes] e ON a.PackageReceiveFreightModeId=e.ID LEFT JOIN [trade].[ExpressOrders] f ON f.[ExpressOrderId]=A.[ExpressOrderId] where a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" And " + strWhere);
            }
            strSql.Append(")a  Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
          
            // DB.GetData returns a single table, so only the page statement is built, without a
            // count.
            return DB.GetData(strSql.ToString(), DB.DataBase.Fnc_Work_Db);
        }
    }
}
