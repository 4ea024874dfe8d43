/*
 * Keeps refund and purchase-order financial statuses in step with income records. ValidateIncome
 * totals the income rows the DAL returns for a refund and sets the refund audit's income status to
 * 3 when the expected amount is covered, or to 1 when it is not. It then saves and calls
 * ValidateRefunAduit, which copies an item-level status up onto the purchase order. The remaining
 * methods forward queries to RefunAduitDAL.
 */
using System;
using System.Data;
using PelbeRex.Finance.Data;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.Finance.ServicesBLL
{
    public class RefunAduitBLL
    {
        readonly static RefunAduitDAL dal = new RefunAduitDAL();

        public static void ValidateRefunAduit(ErpEntities db,string PurchaseOrderNo)
        {
            PurchaseOrder poOrder = (from p in db.PurchaseOrders where p.PurchaseOrderNo == PurchaseOrderNo select p).FirstOrDefault();
            // An unknown order number leaves nothing to update.
            if (poOrder == null) return;
            // Items are sorted by PurchaseItemFinancialStatuId in ascending order, so the order
            // takes the lowest status among its items. For example, items at 2 and 4 give the
            // order 2, and an order with no items is left unchanged.
            PurchaseItem poItem = (from pi in db.PurchaseItems.OrderBy(o => o.PurchaseItemFinancialStatuId) where pi.PurchaseOrderId == poOrder.PurchaseOrderId select pi).FirstOrDefault();
            if (poOrder != null && poItem !=null)
            {
                poOrder.PurchaseFinancialStatuId = poItem.PurchaseItemFinancialStatuId;
                db.SaveChanges();
            }
        }

        public static void ValidateIncome(ErpEntities db, long RefundId, string RefundSerialNo, string PurchaseOrderNo, string ReturnOrderNo, string language) 
        {
            DataTable dt = dal.BindRefunIncome(RefundSerialNo, PurchaseOrderNo, ReturnOrderNo, language);
            decimal ShouldIncome = 0;
            decimal ActualIncome = 0;
            // ShouldIncome is overwritten by each row, so the last row's value is used, while
            // ActualIncome is summed across rows. For example, rows of 100/40 and 100/60 give 100
            // against 100, which counts as covered. With no rows, both stay 0, which also counts
            // as covered.
            foreach(DataRow dr in dt.Rows)
            {
                ShouldIncome = decimal.Parse(dr["ShouldIncome"].ToString());
                ActualIncome = ActualIncome + decimal.Parse(dr["ActualIncome"].ToString());
            }
            
            if (ShouldIncome <= ActualIncome)
            {
                db.RefundAduits.Where(o => o.RefundId == RefundId).FirstOrDefault().RefundIncomeStatuId = 3;
                // The purchase order is re-evaluated only when the save reports changed rows.
                if(db.SaveChanges()>0)
                {
                    ValidateRefunAduit(db, PurchaseOrderNo);
                }
            }
            else if (ShouldIncome > ActualIncome)
            {
                db.RefundAduits.Where(o => o.RefundId == RefundId).FirstOrDefault().RefundIncomeStatuId = 1;
                if (db.SaveChanges() > 0)
                {
                    ValidateRefunAduit(db, PurchaseOrderNo);
                }
            }
            
        }
        public static DataTable BindRefunIncome(string RefundSerialNo, string PurchaseOrderNo, string ReturnOrderNo, string language)
        {
            return dal.BindRefunIncome(RefundSerialNo, PurchaseOrderNo, ReturnOrderNo, language);
        }

        public static DataTable GetReturnOrderItemsSKU(long ReturnOrderId)
        {
            return dal.GetReturnOrderItemsSKU(ReturnOrderId);
        }

        /// <summary>
        /// 根据退货单查询明细
        /// </summary>
        /// <param name="refund_serial_no"></param>
        /// <returns></returns>
        public static DataTable GetRefundItemSKU(string refund_serial_no)
        {
            return dal.GetRefundItemsSKU(refund_serial_no);
        }

        public static DataSet GetRefundAduitList(Int32 PageIndex, int PageSize, string Where, string OrderBy,string Lauanage)
        {
            return dal.GetRefundAduitList(PageIndex, PageSize, Where, OrderBy, Lauanage);
        }
    }
}
