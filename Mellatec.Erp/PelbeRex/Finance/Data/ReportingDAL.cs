/*
 * Builds paged finance report queries that join ERP1 trade, balance and dictionary tables with the
 * running-water ledger, reached by the three-part name
 * [PelbeRex_Finance].[dbo].[RunningWaterAccount]. Every method sends one batch to ERP1 through
 * DB.GetDataSet: a ROW_NUMBER-paged SELECT, then a row count. Both statements carry the same
 * status exclusion, website or DeletionStateCode condition and caller-supplied strWhere. GetList
 * reports one row per order item, with its purchase order and ledger payment and refund amounts.
 * The other three group rows per order in an inner query, then derive totals, RMB conversions or
 * differences in an outer SELECT over those aliases.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    /// <summary>
    /// 报表主数据层
    /// </summary>
    public class ReportingDAL
    {
        DbHelperSQL sqlHelper;

        public ReportingDAL()
        {
            // Binds the helper to "FinanceDb"; the report methods below run their batches through
            // DB.GetDataSet with DB.DataBase.ERP1.
            this.sqlHelper = new DbHelperSQL("FinanceDb");
        }

        /// <summary>
        /// 创建报表主方法
        /// 财务管理 > 订单收付 ：涉及ERP1、ERP2
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="websiteId">货币(COM_USD   COM_TWD)</param>
        /// <returns></returns>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string websiteId)
        {
            // All four reports use 1-based inclusive paging: PageIndex 2 with PageSize 50 selects
            // rownum 51 to 100.
            int _pageBegin = (PageIndex - 1) * PageSize + 1;
            int _pageEnd = PageIndex * PageSize;
            StringBuilder SQL = new StringBuilder();
            SQL.Append(" Select * From( ");
            // Rows are numbered by purchase order number, then newest item first. Items with no
            // purchase order have a null PurchaseOrderNo, which SQL Server sorts ahead of all
            // others in ascending order.
            SQL.Append("select ROW_NUMBER() Over(Order by d.PurchaseOrderNo,a.CreatedOn desc) as rownum,");
            // NeedPrice totals Price*Quantity of every customer item linked to the same purchase
            // order, so all items of one purchase order show the same figure. PurchasePrice and
            // ReturnAmount come from ledger credits containing '支付' and debits containing '退款',
            // matched on OutPaySN and defaulting to 0. When several ledger rows match, the item
            // row repeats once per match. HandlingFee is always 0.00. websiteId is written into
            // the text as-is.
            SQL.AppendFormat(@"a.CreatedOn,b.OrderNo,d.PurchaseOrderNo,d.OutTradeSN,d.OutPaySN,a.ItemId,b.CustomerCode,b.CustomerName,a.[Status],
                                    c.CnName as StatusName,e.AccountName,f.MallPayAccountName,b.ExchangeRate,
                                    (select Sum(Price*Quantity) from [trade].[CustomerOrderItems] where ItemId in (Select OrderGoodId from [trade].[PurchaseItems] where PurchaseOrderId=d.PurchaseOrderId)) as NeedPrice,
                                    b.CustomerCurrencyCode,IsNull(r.Credit,0) as PurchasePrice,'RMB' as PurchasePriceCurrency,
                                    a.shopId,a.GoodsURL,a.GoodsName,h.Cn2CnFreight, isNull(d.Cn2CnFreightAmount,0) Cn2CnFreightAmount,
                                    IsNull(a.PurchaseServiceFees,0) PurchaseServiceFees,0.00 as 'HandlingFee',IsNULL(t.Debit,0) as ReturnAmount  
                                    from [trade].[CustomerOrderItems] a 
                                    LEFT JOIN [trade].[CustomerOrders] b ON a.OrderId=b.OrderId 
                                    LEFT JOIN [DIC].[MemberOrdersStatus] c ON a.[Status]=c.Id
                                    LEFT JOIN [trade].[PurchaseItems] g ON g.OrderGoodId=a.ItemId 
                                    LEFT JOIN [trade].[CustomerOrder2Shops] h ON b.OrderId=h.OrderId and a.ShopId=h.ShopId 
                                    LEFT JOIN [trade].[PurchaseOrders] d ON g.PurchaseOrderId=d.PurchaseOrderId 
                                    LEFT JOIN [trade].[MallAgentAccounts] e ON d.MallAgentAccountsId=e.AccountId 
                                    LEFT JOIN [trade].[MallPayAccounts] f ON d.PayAccountId=f.MallPayAccountId
                                    LEFT JOIN [PelbeRex_Finance].[dbo].[RunningWaterAccount]  r ON d.OutPaySN=r.OutId and r.Credit>0 and  Charindex('支付',r.[Description])>0
                                    LEFT JOIN [PelbeRex_Finance].[dbo].[RunningWaterAccount]  t ON d.OutPaySN=t.OutId and t.Debit>0 and  Charindex('退款',t.[Description])>0
                                    Where b.WebsiteId={0} And a.[Status] not in (1,2,3,201,202,252,255) ", websiteId);
            // A blank strWhere adds nothing. A non-blank one may use any alias a to h, r or t,
            // because the count statement repeats the same joins.
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            SQL.Append(") a  Where rownum between " + _pageBegin.ToString() + " and " + _pageEnd.ToString());
            // The count repeats every join, the website condition and the status list. It
            // therefore counts exactly the rows that were numbered, including repeats caused by
            // multiple ledger matches.
            SQL.Append(@";Select Count(1) as [RowCount] from [trade].[CustomerOrderItems] a 
                             LEFT JOIN [trade].[CustomerOrders] b ON a.OrderId=b.OrderId 
                             LEFT JOIN [DIC].[MemberOrdersStatus] c ON a.[Status]=c.Id
                             LEFT JOIN [trade].[PurchaseItems] g ON g.OrderGoodId=a.ItemId 
                             LEFT JOIN [trade].[CustomerOrder2Shops] h ON b.OrderId=h.OrderId and a.ShopId=h.ShopId 
                             LEFT JOIN [trade].[PurchaseOrders] d ON g.PurchaseOrderId=d.PurchaseOrderId 
                             LEFT JOIN [trade].[MallAgentAccounts] e ON d.MallAgentAccountsId=e.AccountId 
                             LEFT JOIN [trade].[MallPayAccounts] f ON d.PayAccountId=f.MallPayAccountId
                             LEFT JOIN [PelbeRex_Finance].[dbo].[RunningWaterAccount]  r ON d.OutPaySN=r.OutId and r.Credit>0 and Charindex('支付',r.[Description])>0
                             LEFT JOIN [PelbeRex_Finance].[dbo].[RunningWaterAccount]  t ON d.OutPaySN=t.OutId and t.Debit>0 and  Charindex('退款',t.[Description])>0
                             Where b.WebsiteId=" + websiteId + " And a.[Status] not in (1,2,3,201,202,252,255) ");
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            // The first result table holds the page of item rows; the second holds the single
            // RowCount value.
            return DB.GetDataSet(SQL.ToString(), DB.DataBase.ERP1);
        }

        /// <summary>
        /// 客户错单简易订单收付表
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetOrderFeeDetails(int PageSize, int PageIndex, string strWhere)
        {
            int _pageBegin = (PageIndex - 1) * PageSize + 1;
            int _pageEnd = PageIndex * PageSize;
            StringBuilder SQL = new StringBuilder();
            // The outer SELECT adds computed columns on top of the grouped per-order rows. Its
            // expressions can only use the column aliases produced by the inner query.
            SQL.Append(@"Select *,");
            // Foreign-currency amounts are divided by the order rate to get RMB: YsInCn2HW 450 at
            // ExchangeRate 4.5 gives 100. A null rate was replaced by 1 in the inner query, which
            // leaves the amount unchanged. A stored 0 makes SQL Server raise a divide-by-zero
            // error for the batch.
            SQL.Append(@"(YsInCn2HW/ExchangeRate) as YsCn2HWRMB,");
            SQL.Append(@"(YsInFWF/ExchangeRate) as YsFWFRMB,");
            // The service fee actually received is the expected fee less coupon payments: YsInFWF
            // 30 with CouponFee 10 gives 20.
            SQL.Append(@"(YsInFWF-CouponFee) as SsInFWF,");
            SQL.Append(@"(YtOutHK/ExchangeRate) as YtHKRMB,");
            SQL.Append(@"(YtOutCn2HW/ExchangeRate) as YtCn2HWRMB,");
            SQL.Append(@"(YsInHK+YsInCn2Cn+YsInCn2HW) as YsTotal,
                            (YtOutHK+YtOutCn2Cn+YtOutCn2HW) as YtTotal,");
            // YsHKRMB and YsCn2CnRMB are already in RMB, so only the Cn2HW part is converted: 800
            // + 20 + 450/4.5 gives 920.
            SQL.Append(@"(YsHKRMB+YsCn2CnRMB+(YsInCn2HW/ExchangeRate)) as YsTotalRMB,
                            ((YtOutHK/ExchangeRate)+YtCn2CnRMB+(YtOutCn2HW/ExchangeRate)) as YtTotalRMB ");
            SQL.Append("From( ");
            // Grouping is per order, so Max(CreatedOn) is simply that order's creation time, and
            // orders are numbered oldest first.
            SQL.Append("select ROW_NUMBER() Over(Order by Max(a.CreatedOn) asc) as rownum,");
            SQL.Append("Max(a.CreatedOn) as CreatedOn,a.OrderNO,Max(a.CustomerId) as CustomerId,Max(a.CustomerCode) as CustomerCode,");
            // Order-level columns are wrapped in Max only because of the GROUP BY. Within one
            // group they all come from the same order row, repeated across the coupon and refund
            // joins.
            SQL.Append("Max(a.CustomerName) as CustomerName,Max(IsNull(a.ExchangeRate,1)) as ExchangeRate,");
            SQL.Append("Max(a.TotalAmountCurrencyCode) as TotalAmountCurrencyCode,Max(a.[Status]) as [Status],");
            SQL.Append("Max(ISNULL(a.TotalPayment,0)) as YsInHK,");
            // Sums shop freight in RMB and multiplies it by the order rate to express it in order
            // currency: 20 at 4.5 gives 90. A null rate makes the product null, which IsNULL turns
            // into 0.
            SQL.Append(@"IsNULL((select Sum(Cn2CnFreight)*Max(a.ExchangeRate) from [trade].[CustomerOrder2Shops] order2Shop where order2Shop.OrderId=a.OrderId),0) as YsInCn2Cn,");
            SQL.Append(@"IsNULL((select Sum(CN2THFreight) from [trade].[CustomerOrderItems] detail where detail.OrderId=a.OrderId),0) as YsInCn2HW,");
            SQL.Append(@"IsNUll((select sum([PurchaseServiceFees]) from [trade].[CustomerOrderItems] Orderdetail where Orderdetail.[OrderId]=a.OrderId),0) as YsInFWF,");
            // The coupon amount is the sum of BalanceDetails payments with PaymentModeId 8 for
            // this order number, or 0 when there are none.
            SQL.Append(@"IsNull((Select Sum(Pay) from [balance].[BalanceDetails] bd Where bd.OrderNo=a.OrderNo and bd.PaymentModeId=8),0) as CouponFee,");
            SQL.Append("IsNull(Max(b.SerialNumber),'') as CouponCode,");
            // Refund columns count only refund rows whose RefundPaymentStatuId is 3; other refund
            // rows contribute 0.
            SQL.Append(@"Sum(Case when c.[RefundPaymentStatuId]=3 then IsNull(c.ShouldPayment,0) else 0 end) as YtOutHK,");
            // Refunded Cn2Cn freight is stored in RMB and is converted into order currency by
            // multiplying by the rate, which defaults to 1.
            SQL.Append(@"Sum(Case when c.[RefundPaymentStatuId]=3 then IsNULL(c.CN2CNFreightAmount,0) else 0 end)*Max(IsNull(a.ExchangeRate,1)) as YtOutCn2Cn,");
            SQL.Append(@"Sum(Case when c.[RefundPaymentStatuId]=3 then IsNull(c.ActualTransnationalFreightAmount,0)  else 0 end) as YtOutCn2HW,");
            // This is the reciprocal of the order rate: 4.5 gives about 0.2222, and a null rate
            // yields null.
            SQL.Append(@"(1/Max(a.ExchangeRate)) as ActualExchangeRate,");
            // Expected goods value in RMB across all items of the order, with no status filter; it
            // is 0 when the order has no items.
            SQL.Append(@"IsNUll((select sum(Orderdetail.[Quantity]*Orderdetail.CnPrice) from [trade].[CustomerOrderItems] Orderdetail where Orderdetail.[OrderId]=a.OrderId),0) as YsHKRMB,");
            SQL.Append(@"IsNULL((select Sum(Cn2CnFreight) from [trade].[CustomerOrder2Shops] order2Shop where order2Shop.OrderId=a.OrderId),0) as YsCn2CnRMB,");
            // Unlike YtOutCn2Cn, this RMB refund freight adds every joined refund row regardless
            // of RefundPaymentStatuId.
            SQL.Append("Sum(IsNULL(c.CN2CNFreightAmount,0)) as YtCn2CnRMB,");
            // Adds the positive service fees of refund rows whose PaymentRemark lacks the coupon
            // phrase. Charindex returns 0 when the phrase is absent. A null remark makes the test
            // false, so that row adds 0.
            SQL.Append("Sum(Case when Charindex('此订单使用了采购服务费优惠卷',PaymentRemark)=0 and c.PurchaseServiceFees>0 then IsNull(c.PurchaseServiceFees,0) else 0 end) as StOutFWF ");
            SQL.Append(" From [trade].[CustomerOrders] a LEFT JOIN [balance].[Coupons] b ON a.OrderNo=b.OrderNo ");
            SQL.Append("LEFT JOIN [balance].[RefundAduit] c ON a.OrderNo=c.CustomerOrderNo ");
            // Only undeleted orders outside the listed status codes enter the report; the count
            // statement uses the identical list.
            SQL.Append("Where a.[Status] not in (1,2,3,4,5,6,7,201,202,203,209,252,255) and a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                // The filter lands before GROUP BY, so it acts on the joined rows. It must name
                // only columns of alias a, because the count statement has no b or c.
                SQL.Append(" And " + strWhere);
            }
            // Forms one group per order, then cuts the page from the numbered groups.
            SQL.Append(" group by a.OrderNo,a.OrderId) DateTable Where rownum between " + _pageBegin.ToString() + " and " + _pageEnd.ToString());
            // Counts orders straight from CustomerOrders with no joins. This matches the
            // one-row-per-order result as long as the filter touches only alias a.
            SQL.Append(";Select Count(1) as [RowCount] from [trade].[CustomerOrders] a Where  a.[Status] not in (1,2,3,4,5,6,7,201,202,203,209,252,255) and a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            return DB.GetDataSet(SQL.ToString(), DB.DataBase.ERP1);
        }

        /// <summary>
        /// 客户支付宝收付简易总表
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetOrderAlipayDataSummary(int PageSize, int PageIndex, string strWhere)
        {
            int _pageBegin = (PageIndex - 1) * PageSize + 1;
            int _pageEnd = PageIndex * PageSize;
            StringBuilder SQL = new StringBuilder();
            // The actual rate is net ledger RMB divided by net receivable: payment 900 plus fee 9
            // over ShouldIn 200 gives 4.545. When net receivable is 0 the divisor becomes 1, so
            // the batch does not divide by zero. ExchangeRateDiffer subtracts the actual rate from
            // AToZExchangeRate.
            SQL.Append(" Select *,(AToZExchangeRate-((AlipayPayment+AlipayHandlingFee-AlipayReturn-AlipayReturnHandlingFee)/(Case when IsNULL(ShouldIn,0)-IsNULL(ShouldInReturn,0)=0 then 1 else ShouldIn-ShouldInReturn end))) as ExchangeRateDiffer,");
            SQL.Append("((AlipayPayment+AlipayHandlingFee-AlipayReturn-AlipayReturnHandlingFee)/(Case when IsNULL(ShouldIn,0)-IsNULL(ShouldInReturn,0)=0 then 1 else ShouldIn-ShouldInReturn end)) as ActualExchangeRate,");
            // ShouldHK has no IsNull, so an order with no item outside its status list makes
            // ShouldOut null.
            SQL.Append("(YsCn2CnRMB+ShouldHK) as ShouldOut");
            SQL.Append(" From( ");
            SQL.Append("select ROW_NUMBER() Over(Order by Max(a.CreatedOn)) as rownum,");
            SQL.Append("Max(a.CreatedOn) as CreatedOn,a.OrderNO,Max(d.CnName) as OrderSource,Max(a.CustomerId) as CustomerId,Max(a.CustomerCode) as CustomerCode,");
            // AToZExchangeRate is the reciprocal of the order rate, with a null rate treated as 1.
            SQL.Append("Max(a.CustomerName) as CustomerName,Max(IsNull(a.ExchangeRate,1)) as ExchangeRate,1/Max(IsNull(ExchangeRate,1)) as AToZExchangeRate,Max(a.TotalAmountCurrencyCode) as TotalAmountCurrencyCode,Max(a.[Status]) as [Status],");
            // ShouldIn is the order total less coupon payments (PaymentModeId 8): a total of 500
            // with 50 paid by coupon gives 450.
            SQL.Append("(Max(ISNULL(a.TotalAmount,0))-IsNull((Select Sum(Pay) from [balance].[BalanceDetails] bd Where bd.OrderNo=a.OrderNo and bd.PaymentModeId=8),0)) as ShouldIn,");
            // ShouldInReturn sums BalanceDetails income with IncomeModeId 5 for the order number,
            // or 0 when there is none.
            SQL.Append(@"IsNull((select Sum(Income) from [balance].[BalanceDetails] bd Where bd.OrderNo=a.OrderNo and bd.IncomeModeId=5),0) as ShouldInReturn,");
            // Goods value in RMB over items outside this item-level status list. This list differs
            // from the order-level list used below.
            SQL.Append(@"(select sum(Orderdetail.[Quantity]*Orderdetail.CnPrice) from [trade].[CustomerOrderItems] Orderdetail 
                            where Orderdetail.[Status] not in (1,2,3,4,5,201,202,203,209,252,255) and Orderdetail.[OrderId]=a.OrderId) as ShouldHK,");
            SQL.Append(@"IsNULL((select Sum(Cn2CnFreight) from [trade].[CustomerOrder2Shops] order2Shop where order2Shop.OrderId=a.OrderId),0) as YsCn2CnRMB,");
            SQL.Append("Sum(IsNull(c.ShouldIncome,0)) as ShouldOutReturn,");
            // Text columns come from the database function [dbo].[GetOutPaySN], called with modes
            // 1, 2 and 3 alongside the payment, refund and handling-fee sums.
            SQL.Append(@"[dbo].[GetOutPaySN](a.OrderNo,1) as AlipayPaymentInfo,");
            // Ledger rows are matched on CustomerOrderNo here, unlike GetList, which matches
            // OutPaySN to OutId. Payments are credits whose Description contains '支付'.
            SQL.Append(@"IsNull((select Sum(RWA.Credit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA ");
            SQL.Append("where RWA.CustomerOrderNo=a.OrderNo and RWA.Credit>0 and Charindex('支付',RWA.[Description])>0),0) as AlipayPayment,");
            SQL.Append(@"[dbo].[GetOutPaySN](a.OrderNo,2) as AlipayReturnInfo,");
            SQL.Append(@"IsNull((select Sum(RWA.Debit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA ");
            SQL.Append("where RWA.CustomerOrderNo=a.OrderNo and RWA.Debit>0 and Charindex('退款',RWA.[Description])>0),0) as AlipayReturn,");
            // A handling fee needs both a Description containing '收费' and a ClaimRemark containing
            // '信用卡支付服务费'; a row meeting only one condition is ignored.
            SQL.Append(@"[dbo].[GetOutPaySN](a.OrderNo,3) as AlipayHandlingFeeInfo,
                            IsNull((select Sum(RWA.Credit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA 
                            where RWA.CustomerOrderNo=a.OrderNo and RWA.Credit>0 and Charindex('收费',RWA.[Description])>0 and charIndex('信用卡支付服务费',RWA.ClaimRemark)>0),0) as AlipayHandlingFee,");
            // Returned handling fees are debits with '退费' in Description and '收费退费' in
            // ClaimRemark.
            SQL.Append(@"IsNull((select Sum(RWA.Debit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA 
                            where RWA.CustomerOrderNo=a.OrderNo and RWA.Debit>0 and Charindex('退费',RWA.[Description])>0 and charIndex('收费退费',RWA.ClaimRemark)>0),0) as AlipayReturnHandlingFee,");
            // Return freight sums ActualFreightAmount of undeleted freight records flagged
            // IsPaymentByVCB = 1 and tied to return orders of this order. The WHERE on
            // ro.CustomerOrderNo drops records whose return order has no match.
            SQL.Append(@"ISNULL((Select Sum(IsNULL(ActualFreightAmount,0)) from [balance].[ExpressFreightRecords] efr LEFT JOIN [trade].[ReturnOrders] ro ON efr.ReturnOrderId=ro.ReturnOrderId ");
            SQL.Append(" where ro.CustomerOrderNo=a.OrderNo and efr.DeletionStateCode=0 and efr.IsPaymentByVCB=1 and efr.ReturnOrderId is not null),0) as ReturnFreight ");
            SQL.Append("From [trade].[CustomerOrders] a LEFT JOIN [balance].[Coupons] b ON a.OrderNo=b.OrderNo ");
            SQL.Append("LEFT JOIN [balance].[RefundAduit] c ON a.OrderNo=c.CustomerOrderNo ");
            SQL.Append("LEFT JOIN [DIC].[CustomerOrderSources] d ON a.CustomerOrderSourceId=d.Id ");
            SQL.Append("Where a.[Status] not in (1,2,3,4,5,6,7,201,202,209,252,255) and a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            SQL.Append(" group by a.OrderNo,a.OrderId) DateTable Where rownum between " + _pageBegin.ToString() + " and " + _pageEnd.ToString());
            // The count uses the same status list and filter on CustomerOrders alone, giving one
            // row per order.
            SQL.Append(";Select Count(1) as [RowCount] from [trade].[CustomerOrders] a Where a.[Status] not in (1,2,3,4,5,6,7,201,202,209,252,255) and a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            return DB.GetDataSet(SQL.ToString(), DB.DataBase.ERP1);
        }

        /// <summary>
        /// 客户支付宝收付详细表
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetAlipayAccountDetails(int PageSize, int PageIndex, string strWhere)
        {
            int _pageBegin = (PageIndex - 1) * PageSize + 1;
            int _pageEnd = PageIndex * PageSize;
            StringBuilder SQL = new StringBuilder();
            SQL.Append(@"Select *,");
            // Compares expected RMB goods plus Cn2Cn freight with ledger payments: 800 + 20 - 820
            // gives 0. YsHKRMB can be null, which makes this difference null.
            SQL.Append(@"((YsHKRMB+YsCn2CnRMB)-AlipayPayment) as APayHKDiffer,");
            // Cn2Cn freight collected from the customer, minus the Cn2Cn freight recorded on the
            // order's purchase orders.
            SQL.Append(@"(YsCn2CnRMB-PurchaseCn2Cn) as APayCn2CnDiffer,");
            // Expected refund (returned goods plus refunded freight) minus ledger refunds.
            SQL.Append(@"(YtHKRMB+YtCn2CnRMB-AlipayReturn) as TkDiffer ");
            SQL.Append("From( ");
            SQL.Append("select ROW_NUMBER() Over(Order by Max(a.CreatedOn) asc) as rownum,");
            SQL.Append("Max(a.CreatedOn) as CreatedOn,a.OrderNO,Max(a.CustomerId) as CustomerId,Max(a.CustomerCode) as CustomerCode,");
            SQL.Append("Max(a.CustomerName) as CustomerName,Max(IsNull(a.ExchangeRate,1)) as ExchangeRate,");
            SQL.Append("Max(a.TotalAmountCurrencyCode) as TotalAmountCurrencyCode,Max(a.[Status]) as [Status],");
            SQL.Append(@"(select sum(Orderdetail.[Quantity]*Orderdetail.CnPrice) from [trade].[CustomerOrderItems] Orderdetail 
                            where  Orderdetail.[Status] not in (1,2,3,4,5,201,202,203,209,252,255) and Orderdetail.[OrderId]=a.OrderId) as YsHKRMB,");
            SQL.Append(@"IsNULL((select Sum(Cn2CnFreight) from [trade].[CustomerOrder2Shops] order2Shop where order2Shop.OrderId=a.OrderId),0) as YsCn2CnRMB,");
            // The refund value of returned goods is each return line's quantity times its purchase
            // item's price. A return line with no purchase item yields null, which is counted as
            // 0.
            SQL.Append(@"IsNULL((select Sum(IsNull(PItems.PurchasePrice*rod.ReturnQuantity,0)) from [trade].[ReturnOrders] ro 
                            LEFT JOIN [trade].[ReturnOrderItems] rod ON ro.ReturnOrderId=rod.ReturnOrderId 
                            LEFT JOIN [trade].[PurchaseItems] PItems ON rod.PurchaseItemId=PItems.PurchaseItemId 
                            where ro.CustomerOrderNo=a.OrderNO),0) as YtHKRMB,");
            SQL.Append(@"Sum(IsNULL(c.CN2CNFreightAmount,0)) as YtCn2CnRMB,");
            // Purchase goods value is summed per purchase order in the inner query, then across
            // purchase orders; it is 0 when the order has none.
            SQL.Append(@"IsNull((select Sum(pAmount) from (Select (Sum(pd.PurchaseQuantity*pd.PurchasePrice)) pAmount from [trade].[PurchaseOrders] p 
                           LEFT JOIN  [trade].[PurchaseItems] pd on p.PurchaseOrderId=pd.PurchaseOrderId where p.CustomerOrderNo=a.OrderNo group by p.PurchaseOrderId) pt),0) as PurchaseHK,");
            SQL.Append(@"IsNull((Select Sum(p.Cn2CnFreightAmount) from [trade].[PurchaseOrders] p where p.CustomerOrderNo=a.OrderNo),0) as PurchaseCn2Cn,");
            // Uses the same ledger lookups and GetOutPaySN columns as GetOrderAlipayDataSummary.
            SQL.Append(@"[dbo].[GetOutPaySN](a.OrderNo,1) as AlipayPaymentInfo,");
            SQL.Append(@"IsNull((select Sum(RWA.Credit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA ");
            SQL.Append("where RWA.CustomerOrderNo=a.OrderNo and RWA.Credit>0 and Charindex('支付',RWA.[Description])>0),0) as AlipayPayment,");
            SQL.Append(@"[dbo].[GetOutPaySN](a.OrderNo,2) as AlipayReturnInfo,");
            SQL.Append(@"IsNull((select Sum(RWA.Debit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA ");
            SQL.Append("where RWA.CustomerOrderNo=a.OrderNo and RWA.Debit>0 and Charindex('退款',RWA.[Description])>0),0) as AlipayReturn,");
            SQL.Append(@"[dbo].[GetOutPaySN](a.OrderNo,3) as AlipayHandlingFeeInfo,
                            IsNull((select Sum(RWA.Credit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA 
                            where RWA.CustomerOrderNo=a.OrderNo and RWA.Credit>0 and Charindex('收费',RWA.[Description])>0 and charIndex('信用卡支付服务费',RWA.ClaimRemark)>0),0) as AlipayHandlingFee,");
            SQL.Append(@"IsNull((select Sum(RWA.Debit) from [PelbeRex_Finance].[dbo].[RunningWaterAccount] RWA 
                            where RWA.CustomerOrderNo=a.OrderNo and RWA.Debit>0 and Charindex('退费',RWA.[Description])>0 and charIndex('收费退费',RWA.ClaimRemark)>0),0) as AlipayReturnHandlingFee,");
            SQL.Append(@"ISNULL((Select Sum(IsNULL(ActualFreightAmount,0)) from [balance].[ExpressFreightRecords] efr LEFT JOIN [trade].[ReturnOrders] ro ON efr.ReturnOrderId=ro.ReturnOrderId ");
            SQL.Append(" where ro.CustomerOrderNo=a.OrderNo and efr.DeletionStateCode=0 and efr.IsPaymentByVCB=1 and efr.ReturnOrderId is not null),0) as ReturnFreight ");
            SQL.Append(" From [trade].[CustomerOrders] a LEFT JOIN [balance].[Coupons] b ON a.OrderNo=b.OrderNo ");
            SQL.Append("LEFT JOIN [balance].[RefundAduit] c ON a.OrderNo=c.CustomerOrderNo ");
            SQL.Append("Where a.[Status] not in (1,2,3,4,5,6,7,201,202,203,209,252,255) and a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            SQL.Append(" group by a.OrderNo,a.OrderId) DateTable Where rownum between " + _pageBegin.ToString() + " and " + _pageEnd.ToString());
            // Counts undeleted orders on CustomerOrders alone, so strWhere must stay on alias a
            // here too.
            SQL.Append(";Select Count(1) as [RowCount] from [trade].[CustomerOrders] a Where  a.[Status] not in (1,2,3,4,5,6,7,201,202,203,209,252,255) and a.DeletionStateCode=0 ");
            if (strWhere.Trim() != "")
            {
                SQL.Append(" And " + strWhere);
            }
            return DB.GetDataSet(SQL.ToString(), DB.DataBase.ERP1);
        }
    }
}
