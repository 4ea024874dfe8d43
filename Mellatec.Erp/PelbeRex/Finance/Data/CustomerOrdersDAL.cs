/*
 * Builds paged settlement listings for finance screens. GetList assembles one SQL batch over
 * seller orders that are not yet settled, with a page of rows and a total count, and runs it
 * through DB. GetSettlementList pages purchase orders with status 200 for one shop through
 * ErpEntities and fills each one from its customer order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PelbeRex.Finance.Core.QueryEntities;
using Mellatec.Data.SqlClient;
using System.Data;
using System.Data.SqlClient;

namespace PelbeRex.Finance.Data
{
    public class CustomerOrdersDAL
    {
        /// <summary>
        /// 获取结算查询列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            // Bounds are 1-based and inclusive for the BETWEEN filter: PageSize 20 and PageIndex 3
            // give rows 41 to 60.
            int startIndex = (PageIndex - 1) * PageSize + 1; // 起始行  
            int endIndex = PageIndex * PageSize; // 结束行  
            StringBuilder strSql = new StringBuilder();

            // ROW_NUMBER cannot be filtered in its own WHERE, so the numbered query is wrapped and
            // rownum is filtered outside it.
            strSql.Append(" Select * From( ");

            /*
             SellerOrderItems  表goodsUniqueId 和卖家订单UniqueId关联关系且 有多个GoodsUniqueId存在 因此卖家订单金额计算采用子查询 方便区分  
             */
            strSql.Append("select ROW_NUMBER() Over(Order by " + filedOrder + ") as rownum, ");
            // GoodsAmount is summed per seller order from its non-deleted items, and is NULL when
            // the order has no such items.
            strSql.Append(" a.SerialNo,a.UniqueId as SellerOrderId,b.OrderId,b.OrderNo,b.UniqueId,b.CreatedOn,b.CustomerId,b.CustomerCode,b.CustomerName,b.ExchangeRate as Rate,(select Sum(Quantity*Price) from [seller].[SellerOrderItems] as details where details.DeletionStateCode=0 and details.SellerOrderId=a.UniqueId) as GoodsAmount,a.Cn2CnFreightAmount as Cn2CnFreight,");
            // Refunds count only audit rows with positive ShouldIncome; the goods part subtracts
            // the seller freight that RefundCN2CNFreight reports separately, and ISNULL turns no
            // rows into 0.
            strSql.Append(@" isNull(a.DiscountTypeAmount,0) as DiscountTypeAmount,isNull(a.DiscountAmount,0) as DiscountAmount,Isnull((select Sum(isNull(ShouldIncome,0)-isNull(SellerCN2CNFreightAmount,0)) from [balance].[RefundAduit] r where r.CustomerOrderNo=b.OrderNO and r.ShouldIncome>0),0) as RefundGoodsAmount,Isnull((select Sum(isNull(SellerCN2CNFreightAmount,0)) from [balance].[RefundAduit] r where r.CustomerOrderNo=b.OrderNO and r.ShouldIncome>0),0) as RefundCN2CNFreight,a.StatusId,c.CnName as StatusName,d.ShopId,'' as RelevanceID");

            // The b.DeletionStateCode filter drops seller orders with no matching customer order,
            // despite the LEFT JOIN.
            strSql.Append(@" from [seller].[SellerOrders] as a LEFT JOIN [trade].[CustomerOrders] b ON a.CustomerOrderNo=b.OrderNO LEFT JOIN [DIC].[SellerOrdersStatus] as c ON a.StatusId=c.ID LEFT JOIN [goods].[Shops] d ON a.ShopUniqueId=d.UniqueId where a.DeletionStateCode=0 and b.DeletionStateCode=0 and (a.IsSettlement=0 Or a.IsSettlement is null)");

            // strWhere follows the fixed conditions as written, so it must begin with a connector
            // such as " and " and use the aliases a to d.
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
            strSql.Append(") a Where rownum between " + startIndex.ToString() + " and " + endIndex.ToString() + "");
            // A second statement counts all matching rows, so the DataSet holds the page first and
            // the total second; strWhere must be added here too or the count won't match.
            strSql.Append(";Select Count(1) as [RowCount] from [seller].[SellerOrders] as a LEFT JOIN [trade].[CustomerOrders] b ON a.CustomerOrderNo=b.OrderNO LEFT JOIN [DIC].[SellerOrdersStatus] as c ON a.StatusId=c.ID LEFT JOIN [goods].[Shops] d ON a.ShopUniqueId=d.UniqueId where a.DeletionStateCode=0 and b.DeletionStateCode=0 and (a.IsSettlement=0 Or a.IsSettlement is null)");
            if (strWhere.Trim() != "")
            {
                strSql.Append(strWhere);
            }
          
            return DB.GetDataSet(strSql.ToString(), DB.DataBase.Fnc_Work_Db);
        }

        /// <summary>
        /// 获取已完成结算查询列表
        /// </summary>
        public List<SettlementMasters> GetSettlementList(int PageSize, int PageIndex, long shopId)
        {
            List<SettlementMasters> result = new List<SettlementMasters>();
            using (ErpEntities db = new ErpEntities())
            {
                // Ordering by PurchaseOrderId keeps Skip and Take stable: page 2 of size 10 skips
                // 10 rows.
                foreach (var purOrder in db.PurchaseOrders.Where(e => e.ShopId == shopId && e.PurchaseGoodsStatuId == 200).OrderBy(e => e.PurchaseOrderId).Skip((PageIndex - 1) * PageSize).Take(PageSize))
                {
                    SettlementMasters item = new SettlementMasters();

                    item.PurchaseOrderNO = purOrder.PurchaseOrderNo;
                    item.CustomerOrder = purOrder.CustomerOrderNo;

                    // One lookup runs per purchase order; with no match the item keeps only its
                    // two order numbers.
                    Mellatec.Data.SqlClient.CustomerOrder CusOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == purOrder.CustomerOrderNo);
                    if (CusOrder != null)
                    {
                        item.CustomerCode = CusOrder.CustomerCode;
                        item.PlaceAnOrder = CusOrder.CreatedOn;

                        item.Loan = purOrder.ActualPayment.HasValue ? purOrder.ActualPayment.Value : 0;
                        item.MediumFreight = purOrder.Cn2CnFreightAmount;
                        item.FavorablePrice = purOrder.Discount.HasValue ? purOrder.Discount.Value : 0;
                        item.DiscountPrice = purOrder.DiscountAmount.HasValue ? purOrder.DiscountAmount.Value : 0;
                        item.Refund = purOrder.ActualRefund;
                        item.ReturnShipping = purOrder.Cn2CnFreightAmount;
                        // A missing exchange rate defaults to 1, while the missing amounts above
                        // default to 0.
                        item.ExchangeRate = CusOrder.ExchangeRate.HasValue ? CusOrder.ExchangeRate.Value : 1;
                    }

                    result.Add(item);
                }
            }
            return result;
        }
    }

}
