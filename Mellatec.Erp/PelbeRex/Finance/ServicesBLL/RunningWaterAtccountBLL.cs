/*
 * Builds T-SQL text for paged finance listings and runs it as one batch through DB.GetDataSet or
 * GetData. Each paged method numbers rows with ROW_NUMBER in a derived table and keeps those
 * between a start and end computed from PageIndex and PageSize. Most methods then add a RowCount
 * statement, and some add a totals statement; these come back as further tables in that order.
 * Caller-supplied where text and language codes are spliced in verbatim. A where fragment
 * therefore has to begin with " and" and use only aliases present in every statement it is
 * appended to.
 */
using PelbeRex.Finance.Data;
using Microsoft.SqlServer.Server;
using System;
using System.Data;
using System.Linq;
using System.Text;
using Mellatec.Data.SqlClient;
using static Mellatec.Data.SqlClient.DB;

namespace PelbeRex.Finance.ServicesBLL
{
    public class RunningWaterAtccountBLL
    {
        public static DataSet GetPurchaseOrdersAndPayRunningWater(int PageIndex, int PageSize, string where, string language)
        {
            // PageIndex is 1-based: PageIndex 3 with PageSize 20 gives start 41 and end 60, while
            // PageIndex 0 gives start -19 and end 0, an empty page.
            int strat = (PageIndex - 1) * PageSize + 1;
            int end = PageIndex * PageSize;
            StringBuilder str = new StringBuilder();
            // Lists paid purchase orders with their payment running water, ordered by pay time.
            // cha is ActualPayment minus the top-level credits (parentid NULL) for the order, and
            // it is NULL when there are none. sumCredit holds those top-level credits, and
            // CreditFree holds the credits of child rows.
            str.Append("  Select * From( SELECT ROW_NUMBER() Over(order by po.payon) ");
            str.Append("  as rownum, mall.mallname , agent.accountname,po.customerorderno , po.purchaseorderno , (po.ActualPayment - isnull((select sum(credit) from  [PelbeRex_Finance].[dbo].[RunningWaterAccount] ");
            str.Append(" where parentid is null and  purchaseorderno=po.purchaseorderno),null)) as cha ");
            // The language code becomes part of a column name, so "CN" selects rw.CNName; orders
            // with no status row show a fixed label instead.
            str.AppendFormat("   , po.payon , OutPaySN  , po.ActualPayment , isnull(rw.{0}Name,'未确认') as StatusName ,(select sum(credit) from ", language);
            str.Append(" [PelbeRex_Finance].[dbo].[RunningWaterAccount] where parentid is null and  purchaseorderno=po.purchaseorderno   )as sumCredit ,(select sum(credit) from ");
            str.Append(" [PelbeRex_Finance].[dbo].[RunningWaterAccount] where  parentid is not null and  purchaseorderno=po.purchaseorderno ) as CreditFree  FROM ");
            str.Append(" [PelbeRex_Develope].[trade].[PurchaseOrders] as po LEFT JOIN [PelbeRex_Finance].[dbo].[RunningWaterAccount]  ");
            str.Append(" as ru on po.PurchaseOrderNo = ru.PurchaseOrderNo  LEFT JOIN PelbeRex_develope.[goods].[Malls] as mall ");
            str.Append(" on po.mallid =mall.mallid LEFT JOIN PelbeRex_Develope.trade.customerorders as co on ");
            str.Append(" po.customerorderno = co.orderno LEFT JOIN [PelbeRex_Finance].[DIC].[RunningWaterStatus] rw on ");
            // An order passes when it has no linked finance row (Financeid NULL) or when the
            // linked row has Credit above 0; the where text is appended right after this test.
            str.Append(" ru.status = rw.id  left join [trade].[MallAgentAccounts] as agent on po.[MallAgentAccountsId] = agent.accountid where po.payon is not null  and (case when ru.Financeid is not null then  ");
            str.AppendFormat(" (case when ru.Credit>0 then 1 else 0 end)  else 1 end =1) {0}", where);
            // Grouping folds the several running-water rows an order can join to into one row per
            // order.
            str.Append(" group by po.payon, mall.mallname ,agent.accountname, po.customerorderno , po.purchaseorderno");
            str.Append(" ,po.purchasedon , OutPaySN ,  po.ActualPayment , rw.CNName,ru.purchaseorderno");
            str.AppendFormat(" ) t Where rownum between {0} and {1} ", strat, end);
            // The count statement uses the same paid and credit test and the same where text, but
            // it has no mall, status or agent joins and no grouping, so the where text may only
            // use po, ru and co.
            str.Append(";Select Count(1) as [RowCount] from [PelbeRex_Develope].[trade].[PurchaseOrders] as po "); 
            str.Append(" LEFT JOIN [PelbeRex_Finance].[dbo].[RunningWaterAccount] as ru on po.PurchaseOrderNo = ru.PurchaseOrderNo ");
            str.Append(" LEFT JOIN PelbeRex_Develope.trade.customerorders as co on po.customerorderno = co.orderno ");
            str.AppendFormat("WHERE po.payon is not null and(case when ru.Financeid is not null then  (case when ru.Credit>0 then 1 else 0 end)  else 1 end =1)   {0} ", where);
            return DB.GetDataSet(str.ToString(), DataBase.PelbeRex_Finance);
        }
        /// <summary>
        /// 获取支付流水(PAY)
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DataSet GetPayRunningWater(int PageIndex, int PageSize, string where, string Language)
        {
            // Lists pay running water with status text, the finance account SignCode and
            // company-type data. Because the WHERE tests c.typeId = 3, a row whose BankId has no
            // type-3 company link drops out even though c is left-joined. Returns the page, then
            // RowCount, then a totals row.
            int strat = (PageIndex - 1) * PageSize + 1;
            int end = PageIndex * PageSize;
            StringBuilder str = new StringBuilder();
            str.AppendFormat(" Select * From( ");
            str.AppendFormat(" SELECT ROW_NUMBER() Over(Order by a.OperationTime desc) as rownum,a.FinanceId,a.AuditedByName,a.AuditedOn, [OperationTime],BackBankTime,[CustomerCode],[CustomerOrderNo],PurchaseOrderNo,Description,Debit,Credit,Balance,Channel,a.AccountNo,OutId ,a.status,b.{0}Name as StatusName,d.SignCode", Language);
            str.AppendFormat(" FROM [PelbeRex_Finance].[dbo].[RunningWaterAccount] AS a LEFT JOIN [PelbeRex_Finance].[DIC].[RunningWaterStatus] AS b ON a.status=b.Id ");
            str.AppendFormat(" left join PelbeRex_Develope.finance.FinanceAccounts as d on a.financeAccountId=d.financeaccountid  ");
            str.AppendFormat(" LEFT JOIN [PelbeRex_Develope].[basic].[Company2CompanyTypes] AS c on c.companyId =a.BankId  WHERE c.typeId={0}  ",3);
            // The where text is appended only when it is non-blank; a null where throws at Trim.
            if (where.Trim() != "")
            {
                str.Append(where);
            }
            str.AppendFormat(" ) t Where rownum between " + strat.ToString() + " and " + end.ToString());
            str.AppendFormat(";Select Count(1) as [RowCount] from [PelbeRex_Finance].[dbo].[RunningWaterAccount] a LEFT JOIN [PelbeRex_Finance].[DIC].[RunningWaterStatus] AS b ON a.status=b.Id ");
            str.AppendFormat(" left join PelbeRex_Develope.finance.FinanceAccounts as d on a.financeAccountId=d.financeaccountid  ");
            str.AppendFormat(" LEFT JOIN [PelbeRex_Develope].[basic].[Company2CompanyTypes] AS c on c.companyId =a.BankId  WHERE c.typeId={0}  ", 3);
            if (where.Trim() != "")
            {
                str.Append(where);
            }

            // The totals statement has no status join, so where text used here may not refer to
            // alias b; ISNULL turns sums over no rows into 0.
            str.Append(";Select IsNull(Sum(Debit),0) TotalDebit,IsNull(Sum(Credit),0) TotalCredit,IsNull(Sum(Balance),0) TotalBalance ");
            str.AppendFormat(" From  [PelbeRex_Finance].[dbo].[RunningWaterAccount] as a "); 
            str.AppendFormat(" left join PelbeRex_Develope.finance.FinanceAccounts as d on a.financeAccountId=d.financeaccountid  ");
            str.AppendFormat(" LEFT JOIN [PelbeRex_Develope].[basic].[Company2CompanyTypes] AS c on c.companyId =a.BankId  WHERE c.typeId={0}  ", 3);
            if (where.Trim() != "")
            {
                str.Append(where);
            }
            return DB.GetDataSet(str.ToString(), DataBase.PelbeRex_Finance);
        }
        /// <summary>
        /// 获取客户充值流水
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DataSet GetCustomerRechargeRecord(int PageIndex, int PageSize, string where, string Language)
        {
            // Pages non-deleted customer recharge records, newest first, with a status name in the
            // given language, then counts them. The count statement keeps the status join, so the
            // where text may use a and b in both statements.
            int strat = (PageIndex - 1) * PageSize + 1;
            int end = PageIndex * PageSize;
            StringBuilder str = new StringBuilder();
            str.AppendFormat(" Select * From( ");
            str.AppendFormat(" SELECT ROW_NUMBER() Over(Order by a.OperationTime desc) as rownum,a.RecordId, [OperationTime],RechargeNo,Description,Debit,AccountNo ,a.status,b.{0}Name as StatusName ", Language);
            str.AppendFormat(" FROM [PelbeRex_Finance].[dbo].[CustomerRechargeRecords] AS a LEFT JOIN [PelbeRex_Finance].[DIC].[CustomerRechargeStatus] AS b ON a.status=b.Id  where a.[DeletionStateCode]=0 ");
            if (where.Trim() != "")
            {
                str.Append(where);
            }
            str.AppendFormat(" ) t Where rownum between " + strat.ToString() + " and " + end.ToString());

            str.AppendFormat(";Select Count(1) as [RowCount] from [PelbeRex_Finance].[dbo].[CustomerRechargeRecords] a LEFT JOIN [PelbeRex_Finance].[DIC].[CustomerRechargeStatus] AS b ON a.status=b.Id where a.[DeletionStateCode]=0 ");
            if (where.Trim() != "")
            {
                str.Append(where);
            }
            return DB.GetDataSet(str.ToString(), DataBase.PelbeRex_Finance);
        }
        /// <summary>
        /// 获取流水
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static DataSet GetRunningWaterAtccount(int PageIndex, int PageSize, string Where,string language)
        {
            // Pages the ledger newest first against the cluster database, adding the bank name and
            // AddAmount. AddAmount is the sum of detail Amount for the row's FinanceId, or 0 when
            // the row has no details. The '' columns return those column names with empty values.
            int strat = (PageIndex - 1) * PageSize + 1;
            int end = PageIndex * PageSize;
            StringBuilder str = new StringBuilder();
            str.Append(" Select * From( ");
            str.Append("select ROW_NUMBER() Over(Order by a.OperationTime desc) as rownum,");
            str.AppendFormat("a.FinanceId,a.UniqueId,a.BankId,c.CnName as BankName,a.OperationTime,'' as EwalletDate,a.CustomerCode,a.CustomerOrderNo,'' as DealNumber,'' as SerialNo,'' as FeeItmeName,a.Debit,a.Credit,a.Balance,a.[Description],a.BalanceDetailAuditStatusId,a.Channel,a.Status,a.AccountNo,a.OutId,");
            // Equivalent to b.{0}Name, so language "CN" yields b.CNName.
            str.AppendFormat("b.{0} as StatusName,", string.Format("{0}Name", language));
            str.Append("(select IsNull(Sum(Amount),0) from [dbo].[RunningWaterAccountDetails] where FinanceId=a.FinanceId) as AddAmount  from [dbo].[RunningWaterAccount] a");
            str.Append(" LEFT JOIN [DIC].[RunningWaterStatus] b ON a.Status=b.ID");
            str.Append(" LEFT JOIN [PelbeRex_Develope].[basic].[Companies] c ON a.bankId=c.CompanyId ");
            // where 1=1 lets the where text always start with " and".
            str.Append(" where 1=1 ");
            if (Where.Trim() != "")
            {
                str.Append(Where);
            }
            str.Append(") t Where rownum between " + strat.ToString() + " and " + end.ToString());
            // The count statement has no joins, so where text may only use alias a.
            str.Append(";Select Count(1) as [RowCount] from [dbo].[RunningWaterAccount] a  where 1=1 ");
            if (Where.Trim() != "")
            {
                str.Append(Where);
            }
           
            // Totals are taken over a derived table so that the per-row AddAmount can be summed;
            // the result order is page, RowCount, then totals.
            str.Append(";Select IsNull(Sum(Debit),0) TotalDebit,IsNull(Sum(Credit),0) TotalCredit,IsNull(Sum(Balance),0) TotalBalance,IsNull(Sum(AddAmount),0) as TotalAddAmount ");
            str.Append(" From (select a.Debit,a.Credit,a.Balance,(select IsNull(Sum(Amount),0) from [dbo].[RunningWaterAccountDetails] where FinanceId=a.FinanceId) as AddAmount");
            str.Append(" from [dbo].[RunningWaterAccount] a LEFT JOIN [DIC].[RunningWaterStatus] b ON a.Status=b.ID ");
            str.Append(" LEFT JOIN [PelbeRex_Develope].[basic].[Companies] c ON a.bankId=c.CompanyId  where 1=1 ");
            if (Where.Trim() != "")
            {
                str.Append(Where);
            }
            str.Append(" ) t ");
            // This method and the ones after it run on PelbeRex_Finance_Cluster, where the
            // unqualified [dbo] and [DIC] names resolve.
            return DB.GetDataSet(str.ToString(), DataBase.PelbeRex_Finance_Cluster);
        }

        /// <summary>
        /// Returns only the page, as one DataTable, with no count. Purchase items match when their
        /// GoodName occurs inside the ledger Description. A ledger row naming two items therefore
        /// appears twice, each time with its own rownum, and a row naming none keeps NULL order
        /// numbers.
        /// </summary>
        public static DataTable GetRunningWaterAtccountSelect(int PageIndex, int PageSize, string Where)
        {
            int strat = (PageIndex - 1) * PageSize + 1;
            int end = PageIndex * PageSize;
            StringBuilder str = new StringBuilder();
            str.Append(" Select * From( ");
            str.Append("select ROW_NUMBER() Over(Order by a.OperationTime desc) as rownum,");
            str.Append("c.CnName as BankName,a.OperationTime,a.CustomerCode,e.CustomerOrderNo,e.PurchaseOrderNo,'' as FeeItmeName,a.Debit,a.Credit,a.Balance,a.[Description],a.Channel,a.AccountNo,a.OutId,");
            // The status name always comes from CnName here; there is no language parameter.
            str.Append("b.CnName as StatusName from [dbo].[RunningWaterAccount] a ");
            str.Append("LEFT JOIN [DIC].[RunningWaterStatus] b ON a.Status=b.ID ");
            str.Append("LEFT JOIN [PelbeRex_Develope].[basic].[Companies] c ON a.bankId=c.CompanyId ");
            str.Append("LEFT JOIN [PelbeRex_Develope].[trade].[PurchaseItems] d ON CharIndex(d.GoodName,a.[Description])>0 ");
            str.Append("LEFT JOIN [PelbeRex_Develope].[trade].[PurchaseOrders] e ON d.PurchaseOrderId=e.PurchaseOrderId ");
            str.Append("where 1=1 and a.DeletionStateCode=0 ");
            if (Where.Trim() != "")
            {
                str.Append(Where);
            }
            str.Append(") t Where rownum between " + strat.ToString() + " and " + end.ToString());
            return GetData(str.ToString(), DataBase.PelbeRex_Finance_Cluster);
        }

        /// <summary>
        /// 流水明细
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="Where"></param>
        /// <returns></returns>
        public static DataSet GetRunningWaterAtccountDetails(int PageIndex, int PageSize, string Where)
        {
            // Pages non-deleted detail rows, newest CreatedOn first, with fee names joined from
            // FeeItems on FeeItme, then counts them. The count statement has no join, so the where
            // text may only use alias a.
            int strat = (PageIndex - 1) * PageSize + 1;
            int end = PageIndex * PageSize;
            StringBuilder str = new StringBuilder();
            str.Append(" Select * From( ");
            str.Append("select ROW_NUMBER() Over(Order by a.CreatedOn desc) as rownum, ");
            str.AppendFormat("a.BankDetailId,a.UniqueId,a.PaymentVoucherNo,a.ReferenceNo,a.CustomerCode,a.CustomerOrderNo,a.PurchaseInvoice,a.ChequeNo,a.ReceiptNo,a.FeeItme,b.FeeCnName,b.FeeEnName,a.Amount,a.CurrencyCode,a.Remark,a.CreatedByName,a.CreatedOn from [dbo].[RunningWaterAccountDetails] a LEFT JOIN [dbo].[FeeItems] b ON a.FeeItme=b.FeeId where a.DeletionStateCode=0 ");
            if (Where.Trim() != "")
            {
                str.Append(Where);
            }
            str.Append(") t Where rownum between " + strat.ToString() + " and " + end.ToString());
            str.Append(";Select Count(1) as [RowCount] from [dbo].[RunningWaterAccountDetails] a  where 1=1 ");
            if (Where.Trim() != "")
            {
                str.Append(Where);
            }
            return DB.GetDataSet(str.ToString(), DataBase.PelbeRex_Finance_Cluster);
        }

        /// <summary>
        /// 获取流水数据
        /// </summary>
        /// <param name="PageSize">每页显示行数</param>
        /// <param name="PageIndex">当前页码</param>
        /// <param name="FromDate">操作日期开始时间</param>
        /// <param name="OutDate">操作日期结束时间</param>
        /// <param name="Bank">银行</param>
        /// <param name="AccountNo">账户</param>
        /// <param name="Funds">资金方</param>
        /// <param name="CustomerCode">客户ID</param>
        /// <param name="Channel">渠道</param>
        /// <param name="Description">摘要</param>
        /// <param name="FeeItems">费用性质</param>
        /// <returns></returns>
        public static DataSet GetRunningWaterAccountList(int PageSize, int PageIndex, DateTime? FromDate, DateTime? OutDate, long Bank, string AccountNo, string OrderNo, int Funds, string CustomerCode, string Channel, string Description, long FeeItems)
        {
            // Passes every filter straight to RunningWaterAccountDAL.GetList; unlike the other
            // methods here, PageSize comes before PageIndex.
            return RunningWaterAccountDAL.GetList(PageSize, PageIndex, FromDate, OutDate, Bank, AccountNo,OrderNo, Funds, CustomerCode, Channel, Description, FeeItems);
        }
    }
}
