using PelbeRex.Finance.Data;
using System.Data;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// Paged report queries passed straight through to ReportingDAL.
    /// </summary>
    public class ReportingBLL
    {

        private static readonly ReportingDAL dal = new ReportingDAL();

        /// <summary>
        /// 获取客户账户统计
        /// </summary>
        /// <param name="PageSize"></param>
        /// <param name="PageIndex"></param>
        /// <param name="strWhere"></param>
        /// <param name="websiteId"></param>
        /// <returns></returns>
        public static DataSet GetList(int PageSize, int PageIndex, string strWhere,string websiteId)
        {
            // The page size, page index, filter and website id are passed through in the order
            // received.
            return dal.GetList(PageSize, PageIndex, strWhere, websiteId);
        }

        /// <summary>
        /// 获取支付宝费用统计数据
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet GetOrderFeeDetails(int PageIndex, int PageSize, string strWhere)
        {
            // This method takes PageIndex before PageSize but passes PageSize first to the data
            // layer, as do the two below, so keep that order when editing.
            return dal.GetOrderFeeDetails(PageSize, PageIndex, strWhere);
        }

        /// <summary>
        /// 获取支付宝加币金额统计
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet GetOrderAlipayDataSummary(int PageIndex, int PageSize, string strWhere)
        {
            return dal.GetOrderAlipayDataSummary(PageSize, PageIndex, strWhere);
        }

        /// <summary>
        /// 获取支付宝账目统计
        /// </summary>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public static DataSet GetAlipayAccountDetails(int PageIndex, int PageSize, string strWhere)
        {
            return dal.GetAlipayAccountDetails(PageSize, PageIndex, strWhere);
        }
    }
}
