/*
 * Looks up boxes for the chosen warehouse in the Outside database through
 * GetNotCurrentWareHouseBoxsList and lists them. Nothing loads on the first visit. Each search
 * passes the selected warehouse id as the only parameter and binds the returned DataTable to the
 * repeater.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class GetNotCurrentWareHouseBoxsList : Mellatec.Web.UI.Pages.MemberPage
    {
        #region
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) { }
        }
        /// <summary>
        /// 查询按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SqlParameter[] sqlParameters = new SqlParameter[]{
                    new SqlParameter("@WarehouseId", ddlWarehouse.SelectedWarehouseId),                   
                };
                DataTable query = DB.GetData(DB.DataBase.Outside, "GetNotCurrentWareHouseBoxsList", sqlParameters);
                rptList.DataSource = query;
                rptList.DataBind();
            }
            catch (Exception te)
            {
                // Errors from the lookup or the binding are shown in the msg box instead of
                // escaping the page.
                msg.ShowException(te);
            }
        }
        #endregion
    }
}
