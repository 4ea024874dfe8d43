/*
 * Reads refund audit data from the SqlTradePaymentManage database. BindRefunIncome and
 * GetRefundAduitList pick a localized status name column by appending a language code, stripped to
 * letters and digits, to the status table alias. The item queries return per-SKU rows for either a
 * return order or a refund serial number. GetRefundAduitList returns a page of balance.RefundAduit
 * rows plus a total count as two result sets.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
namespace PelbeRex.Finance.Data
{
    public class RefunAduitDAL
    {


        /// <summary>
        /// 汇总收款统计数据情况
        /// </summary>
        /// <param name="RefundSerialNo"></param>
        /// <param name="PurchaseOrderNo"></param>
        /// <returns></returns>
        public DataTable BindRefunIncome(string RefundSerialNo, string PurchaseOrderNo, string ReturnOrderNo, string language)
        {
            StringBuilder sb = new StringBuilder();
            // Stripping to letters and digits means "Cn" selects f.CnName and "zh-CN" selects
            // f.zhCNName; a null or empty language leaves f.Name.
            language = new string((language ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());

            // IncomeOn takes the journal's IncomeOn and falls back to the audit's RefundArrivedOn
            // when that is null.
            sb.Append($"select a.UniqueId,b.UniqueId as MPAJUniqueId,b.PayAccountId,c.MallPayAccountName as PayName,b.OutPaySN,d.WebsiteName,e.WareHouseName,(Case when b.IncomeOn is not null then b.IncomeOn else a.RefundArrivedOn end) IncomeOn,a.ShouldIncome,b.Income as ActualIncome,b.CreatedByName as IncomeAuditName,a.RefundIncomeStatuId,");
            //语言
            sb.AppendFormat("{0} as RefundIncomeStatuName, ", $"f.{language}Name");
            sb.Append($"b.CreatedOn as IncomeAuditOn,b.Remark as IncomeRemark,b.CurrencyCode,a.RefundId,b.PurchaseItemIds from [balance].[RefundAduit] a LEFT JOIN [trade].MallPayAccountJournals b ON a.PurchaseOrderNo=b.ORderNo LEFT JOIN  [trade].[MallPayAccounts] c ON b.PayAccountId=c.MallPayAccountId LEFT JOIN [SSO].[FrontWebsites] d ON a.WebsiteId=d.WebsiteId ");
            // The WHERE clause tests columns of b and g, so rows without a matching positive
            // BuyIncomeTypeId 2 journal or a matching return order are dropped. The LEFT JOINs on
            // b and g therefore act as inner joins. Null arguments are sent as empty strings.
            sb.Append("LEFT JOIN [logistics].[Warehouses] e ON a.WarehouseId=e.WarehouseId LEFT JOIN [DIC].[RefundIncomeStatus] f ON a.RefundIncomeStatuId=f.ID LEFT JOIN [trade].[ReturnOrders] g on a.ReturnOrderId=g.ReturnOrderId and b.ReturnOrderNo=g.ReturnOrderNo " +
                " where b.DeletionStateCode=0 and b.Income>0 and b.BuyIncomeTypeId=2 and a.RefundSerialNo=@RefundSerialNo and a.PurchaseOrderNo=@PurchaseOrderNo and g.ReturnOrderNo=@ReturnOrderNo");
            return DB.GetDataSet(sb.ToString(), DB.DataBase.SqlTradePaymentManage,
                new SqlParameter("@RefundSerialNo", RefundSerialNo ?? string.Empty),
                new SqlParameter("@PurchaseOrderNo", PurchaseOrderNo ?? string.Empty),
                new SqlParameter("@ReturnOrderNo", ReturnOrderNo ?? string.Empty)).Tables[0];
        }


        /// <summary>
        /// 根据退款单ID获取SKU关联ID
        /// </summary>
        /// <param name="ReturnOrderId"></param>
        /// <returns></returns>
        public DataTable GetReturnOrderItemsSKU(long ReturnOrderId)
        {
            StringBuilder sb = new StringBuilder();
            // For refund reasons 4 and 5, ShouldIncome is the audit's ShouldIncome. Otherwise it
            // is ReturnQuantity times PurchasePrice times the order discount, rounded to 2 places,
            // where a null or zero discount counts as 1: 2 units at 10.50 with discount 0.9 give
            // 18.90. ActualIncome and OutPaySN come back as constant 0.00 and empty values. An
            // item appears once for each RefundAduit row that shares its ReturnOrderId.
            sb.AppendFormat("select a.PurchaseItemId,b.GoodName,c.CnName,(Case When RefundReasonId=5 Or RefundReasonId=4 then d.ShouldIncome else ROUND((a.ReturnQuantity*(PurchasePrice*(case when e.Discount is null Or e.Discount=0 then 1 else e.Discount end))),2) end) as ShouldIncome,0.00 as ActualIncome,'' as OutPaySN from [trade].[ReturnOrderItems] a LEFT JOIN [trade].[PurchaseItems] b ON a.PurchaseItemId=b.PurchaseItemId \r\n" +
                            "LEFT JOIN [DIC].[RefundReasons] c ON a.RefundReasonId=c.ID LEFT JOIN [balance].[RefundAduit] d On a.ReturnOrderId =d.ReturnOrderId LEFT JOIN [trade].[PurchaseOrders] e ON b.PurchaseOrderId=e.PurchaseOrderId where a.ReturnOrderId={0}", ReturnOrderId.ToString());
            return DB.GetData(sb.ToString(), DB.DataBase.SqlTradePaymentManage);
        }

        /// <summary>
        /// 根据退款订单获取SKU
        /// </summary>
        /// <returns></returns>
        public DataTable GetRefundItemsSKU(string refund_serial_no)
        {
            StringBuilder sb = new StringBuilder();

            // The filter on refund.RefundSerialNo keeps only details linked through
            // PurchaseDetail2Refund, so that LEFT JOIN behaves as an inner join. A detail linked
            // twice to the same serial appears twice.
            sb.Append(@"select pi.goodname,de.Quantity,de.Debit,de.ActualAmount,de.feeItem,de.ID  FROM
                                    [Finance].PurchaseItem2FinanceDetails as de 
                                    LEFT JOIN  [Finance].[PurchaseDetail2Refund] AS refund on  de.ID = refund.DetailId
                                    LEFT JOIN [trade].[PurchaseItems]  as pi on de.[PurchaseItemId] = pi.purchaseItemId
                                WHERE refund.RefundSerialNo=@RefundSerialNo");

            return DB.GetDataSet(sb.ToString(), DB.DataBase.SqlTradePaymentManage, new SqlParameter("@RefundSerialNo", refund_serial_no ?? string.Empty)).Tables[0];
        }

        /// <summary>
        /// 退款审核列表（分页）
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="Where"></param>
        /// <param name="OrderBy"></param>
        /// <param name="Lauanage"></param>
        /// <returns></returns>
        public DataSet GetRefundAduitList(int PageIndex, int PageSize, string Where, string OrderBy, string Lauanage)
        {
            // Page bounds work as in the other pagers: PageIndex 2 with PageSize 50 covers rownum
            // 51 to 100. This method takes PageIndex before PageSize.
            int StartIndex = (PageIndex - 1) * PageSize + 1;
            int EndIndex = PageIndex * PageSize;
            Lauanage = new string((Lauanage ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select * from( ");
            // OrderBy is inserted verbatim as the ROW_NUMBER ordering and must be a valid
            // expression over aliases a to f, for example a.CreatedOn desc. An empty value makes
            // the statement invalid.
            strSql.Append($"select ROW_NUMBER() Over(Order by " + OrderBy + ") as rownum,");
            strSql.Append($" a.RefundId,a.PayOutBillId,a.ReturnOrderId,a.CustomerOrderNo,a.PurchaseOrderNo,a.RefundSerialNo,b.ReturnOrderNo,a.CustomerCode,a.CustomerId,a.CreatedOn,");
            strSql.Append($" a.ShouldIncome,a.ActualIncome,a.RefundIncomeStatuId,IsNull(a.ShouldTotalAmount,0) ShouldTotalAmount,IsNull(a.ShouldPayment,0) ShouldPayment,IsNull(a.ActualPayment,0) ActualPayment,a.RefundPaymentStatuId,");
            //语言
            strSql.AppendFormat(" {0} as RefundPaymentStatuName,", $"c.{Lauanage}Name");
            strSql.AppendFormat(" {0} as RefundIncomeStatuName,", $"d.{Lauanage}Name");
            strSql.Append($"a.UniqueId,IsNUll(a.TransnationalFreightAmount,0) as TransnationalFreightAmount, IsNUll(a.AbroadFreightAmount,0) as AbroadFreightAmount,IsNUll(a.CN2CNFreightAmount,0) as CN2CNFreightAmount,a.PaymentAuditOn,");
            strSql.Append($" b.ReturnOrderTypeId,b.ReturnOrderStatuId,e.ExchangeRate,IsNull(f.ActualPayment,0) as PurchaseAmount,e.UniqueId as CustomerOrderUniqueId,f.UniqueId as PurchaseUniqueId,b.UniqueId as ReturnOrderUniqueId,a.PaymentCurrencyCode,f.OutTradeSN ");
            strSql.Append($" from [balance].[RefundAduit] a ");
            strSql.Append($" LEFT JOIN [trade].[ReturnOrders] b ON a.ReturnOrderId=b.ReturnOrderId");
            strSql.Append($" LEFT JOIN DIC.RefundPaymentStatus c On a.RefundPaymentStatuId=c.ID");
            strSql.Append($" LEFT JOIN DIC.RefundIncomeStatus d ON a.RefundIncomeStatuId=d.ID ");
            strSql.Append($" LEFT JOIN [trade].[CustomerOrders] e ON a.CustomerOrderNo=e.OrderNo ");
            strSql.Append($" LEFT JOIN [trade].[PurchaseOrders] f ON a.PurchaseOrderNo=f.PurchaseOrderNo Where 1=1 ");
            // Where is prefixed with AND here and must not be null. The same text is reused in the
            // count statement, which has the same joins, so the total matches the filtered rows.
            if (Where.Trim() != "")
            {
                strSql.Append($" And " + Where);
            }

            strSql.Append(")a  Where rownum between " + StartIndex.ToString() + " and " + EndIndex.ToString());
            strSql.Append($";select count(1) as [RowCount] from [balance].[RefundAduit] a LEFT JOIN [trade].[ReturnOrders] b ON a.ReturnOrderId=b.ReturnOrderId LEFT JOIN DIC.RefundPaymentStatus c On a.RefundPaymentStatuId=c.ID LEFT JOIN DIC.RefundIncomeStatus d ON a.RefundIncomeStatuId=d.ID LEFT JOIN [trade].[CustomerOrders] e ON a.CustomerOrderNo=e.OrderNo LEFT JOIN [trade].[PurchaseOrders] f ON a.PurchaseOrderNo=f.PurchaseOrderNo Where 1=1 ");

            if (Where.Trim() != "")
            {
                strSql.Append($" And " + Where);
            }
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.SqlTradePaymentManage);
        }

    }
}
