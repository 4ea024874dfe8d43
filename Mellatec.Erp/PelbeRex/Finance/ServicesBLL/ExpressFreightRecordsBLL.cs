/*
 * Forwards freight record queries to one shared DAL instance. These cover general lists, return
 * order freight as a DataSet or as an Excel-ready DataTable, sign-in freight for Excel, and
 * warehousing return records. Each method passes its paging, filter and order arguments through
 * unchanged.
 */
using System.Data;
using System.Data.SqlClient;
using PelbeRex.Finance.Data;

namespace PelbeRex.Finance.ServicesBLL
{
    /// <summary>
    /// ExpressFreightRecords 数据表ExpressFreightRecords的实体类
    /// </summary>
    public class ExpressFreightRecordsBLL
    {
        #region 初始化DAL对象
        private static readonly ExpressFreightRecordsDAL dal = new ExpressFreightRecordsDAL();
        #endregion

        #region 其他方法

        public static DataSet GetList(int PageSize, int PageIndex, string strWhere, string filedOrder, string language)
        {
            // The language argument is handed on as it is; only the two DataSet list methods take
            // one.
            return dal.GetList(PageSize, PageIndex, strWhere, filedOrder, language);
        }

        /// <summary>
        /// 退货快递运费
        /// </summary>
        public static DataSet ReturnOrderExpressFreightList(int PageSize, int PageIndex, string strWhere, string filedOrder, string language)
        {
            return dal.ReturnOrderExpressFreightList(PageSize, PageIndex, strWhere, filedOrder, language);
        }
        /// <summary>
        /// 退货快递运费Excel
        /// </summary>
        public static DataTable ReturnOrderExpressFreightExcel(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            // The Excel variants return a single DataTable rather than a DataSet and take no
            // language.
            return dal.ReturnOrderExpressFreightExcel(PageSize, PageIndex, strWhere, filedOrder);
        }

        
        /// <summary>
        /// 签收快递运费Excel
        /// </summary>
        public static DataTable SignInExpressFreightExcel(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            return dal.SignInExpressFreightExcel(PageSize, PageIndex, strWhere, filedOrder);
        }


        public static DataSet WarehousingReturnRecords(int PageSize, int PageIndex, string strWhere, string filedOrder)
        {
            return dal.WarehousingReturnRecords(PageSize, PageIndex, strWhere, filedOrder);
        }
        #endregion
    }
}
