/*
 * Exposes customer order lists and settlement lists to the finance services by forwarding each
 * call to one shared DAL instance; no filtering, mapping or checks happen here.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using PelbeRex.Finance.Data;
using PelbeRex.Finance.Core.QueryEntities;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// CustomerOrders 数据表CustomerOrders的实体类
    /// </summary>
    public class CustomerOrdersBLL
    {
        #region 初始化DAL对象
        private static readonly CustomerOrdersDAL dal = new CustomerOrdersDAL();
        #endregion

        #region 其他方法

        public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            return dal.GetList(PageSize, PageIndex, strWhere, filedOrder);
        }

        /// <summary>
        /// 获取 结算单 列表
        /// </summary>
        /// <param name="PageSize">每页显示数量</param>
        /// <param name="PageIndex">当前页</param>
        /// <param name="shopId">门店ID</param>
        /// <returns></returns>
        public static List<SettlementMasters> GetSettlementList(int PageSize, int PageIndex, long shopId)
        {
            // The paging arguments go through in the same order, and the shop id selects which
            // shop's settlements are listed.
            return dal.GetSettlementList(PageSize,PageIndex, shopId);
        }

        #endregion
    }
}
