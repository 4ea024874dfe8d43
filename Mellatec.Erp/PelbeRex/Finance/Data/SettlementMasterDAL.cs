/*
 * Builds SQL read queries over settlement masters and their order lines. GetList and
 * GetDetailsList number the filtered rows with ROW_NUMBER and keep only the requested page.
 * GetList also appends a second statement, so its DataSet holds the page rows first and the total
 * matching count second. GetDetailsRefund works out a refund amount for each row of a customer
 * order item's returns.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Mellatec.Server;
using PelbeRex.Data.Finance.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// Instances hold no fields, so one instance can serve any number of calls.
    /// </summary>
    public class SettlementMasterDAL
    {
        /// <summary>
        /// 得到结算单列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            // Pages start at 1. PageSize 20 with PageIndex 3 gives rows 41 through 60. PageIndex 0
            // gives -19 through 0, which returns no rows.
            int pageBeginRow = (PageIndex - 1) * PageSize + 1;//起始行  
            int pageEndRow = PageIndex * PageSize;//结束行 

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // filedOrder goes into ORDER BY exactly as given. It must be a non-empty expression
            // over the aliases a, b, c or d.
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum,");
            strSql.Append("a.UniqueId,a.SettlementMasterId,a.SettlementMasterNo,a.SigningUnitAccount,b.AccountName as SigningUnitAccountName,a.BalanceUnitAccount,c.AccountName as BalanceUnitAccountName,a.ShopId,a.Income,a.ActualIncome,a.Pay,a.ActualPay,a.CurrencyCode,a.StatusId,d.CnName as StatusName,a.WebSiteId,a.CreatedByName,a.CreatedOn,a.ModifiedByName,a.ModifiedOn,a.AuditByName,a.AuditedOn ");
            // The LEFT JOINs keep masters that have no matching account or status row, and those
            // name columns come back null.
            strSql.Append(" FROM [dbo].[SettlementMaster] a LEFT JOIN [dbo].[BalanceAccounts] b ON a.SigningUnitAccount=b.AccountId LEFT JOIN [dbo].[BalanceAccounts] c ON a.BalanceUnitAccount=c.AccountId LEFT JOIN [DIC].[SettlementMasterStatus] d ON a.StatusId=d.ID ");
            // strWhere must not be null, because Trim would throw NullReferenceException.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Row numbers are assigned after the where filter, so paging counts only matching
            // rows.
            strSql.Append(")a  Where rownum between " + pageBeginRow + " and " + pageEndRow + "");

            // The count query joins nothing. A strWhere that refers to b, c or d works for the
            // page query but fails here.
            strSql.Append(";Select Count(1) as [RowCount] from [dbo].[SettlementMaster] as a");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.FinanceReportForm);
        }

        public DataSet GetDetailsList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            int pageBeginRow = (PageIndex - 1) * PageSize + 1;//起始行  
            int pageEndRow = PageIndex * PageSize;//结束行 

            StringBuilder strSql = new StringBuilder();
            strSql.Append(" Select * From( ");
            // The order is fixed on a.OrderId. The trailing where 1=1 means strWhere must begin
            // with its own " and ".
            strSql.Append("select ROW_NUMBER() Over(Order by a.OrderId) as rownum,a.RelevanceID,a.OrderId,a.SellerOrderSerialNo as SerialNo,a.SellerOrderId,a.CustomerOrderNo as OrderNo,a.OrderCreatedOn as CreatedOn,a.CustomerId,a.CustomerCode,");
            strSql.Append(" a.OrderRate as Rate,a.GoodsAmount,a.CN2CNFreight,a.RefundGoodsAmount,a.RefundCN2CNFreight,a.DiscountTypeAmount,a.DiscountAmount from [dbo].[SettlementOrderRelevance] a  where 1=1 ");
            if (strWhere.Trim() != "")
            {
                // strWhere is appended with no space or keyword added.
                strSql.Append(strWhere);
            }
            strSql.Append(")a  Where rownum between " + pageBeginRow + " and " + pageEndRow + "");
            // No count statement is appended, so the DataSet holds only the page rows.
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.FinanceReportForm);
        }

        //获得退换货退款总额
        public DataTable GetDetailsRefund(Guid CustomerOrderItemId)
        {
            StringBuilder strSql = new StringBuilder();
            // Refund is ReturnQuantity times PurchasePrice, with null treated as 0. For example, 2
            // returned at 15.5 gives 31.0. A match can produce several rows, one per return and
            // purchase pairing.
            strSql.Append("select (IsNull(c.ReturnQuantity,0)*IsNUll(d.PurchasePrice,0)) as Refund  from [seller].[SellerOrderItems] a lEFT JOIN [trade].[CustomerOrderItems] b ON a.CustomerOrderItemId=b.UniqueId LEFT JOIN [trade].[ReturnOrderItems] c ON b.ItemId=c.CustomerOrderItemId LEFT JOIN [trade].[PurchaseItems] d ON c.PurchaseItemId=d.PurchaseItemId ");
            // The Guid is written in its default hyphenated form inside quotes.
            strSql.AppendFormat(" where a.CustomerOrderItemId='{0}'", CustomerOrderItemId);            
            // This query runs against DB.DataBase.Passport instead of the FinanceReportForm used
            // by the other methods here.
            return DB.GetData(strSql.ToString(), DB.DataBase.Passport);
        }
    }
}
