/*
 * Exposes settlement queries as static methods over one shared SettlementMasterDAL. The list
 * methods pass their paging, filter and order arguments straight through, and GetDetailsRefund
 * reduces a table to one amount.
 */
using System;
using System.Data;
using PelbeRex.Finance.Data;
using PelbeRex.Finance.Core;

namespace PelbeRex.Finance.ServicesBLL
{
    public class SettlementMasterBLL
    {
        private static readonly SettlementMasterDAL dal = new SettlementMasterDAL();

        public SettlementMasterBLL()
        { }

        public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, filedOrder);
        }

        public static DataSet GetDetailsList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            return dal.GetDetailsList(PageSize, PageIndex, strWhere, filedOrder);
        }

        /// <summary>
        /// 获取明细退款
        /// </summary>
        /// <param name="CustomerOrderItemId"></param>
        /// <returns></returns>
        public static decimal GetDetailsRefund(Guid CustomerOrderItemId)
        {
            // Returns 0 when the table is null or empty, otherwise the Refund of the first row. A
            // DBNull Refund becomes an empty string, which Convert.ToDecimal rejects.
            decimal refund =0;
            DataTable dtrefund = dal.GetDetailsRefund(CustomerOrderItemId);
            if (dtrefund != null && dtrefund.Rows.Count > 0)
            {
                refund = Convert.ToDecimal(dtrefund.Rows[0]["Refund"].ToString());
            }
            return refund;
        }

    }
}
