using Microsoft.SqlServer.Server;
using System;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using PelbeRex.Wms.Core;
using System.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class AbroadStockInOrderDetail : Mellatec.Web.UI.Pages.MemberPage
    {
        //控件绑定
        #region
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 是否正常出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cbIsNormalStockOut_CheckedChanged(object sender, EventArgs e)
        {
        }
        //切换转运单
        protected void btnChangeStockOut_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 保存检查员备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btSaveRemark_Click(object sender, EventArgs e)
        {

        }
        //物流信息回填
        #region
        /// <summary>
        /// 国家改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlCountry_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 大区改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlRegion_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 省份改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlProvince_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 城市改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlCity_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 保存物流信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnFreight_Click(object sender, EventArgs e)
        {

        }

        #endregion
        //添加项明细
        #region
        /// <summary>
        /// 投料明细绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
        }
        /// <summary>
        /// Handles commands raised by buttons inside rptList rows. e.CommandName and
        /// e.CommandArgument identify which row action was requested. The page's other handlers
        /// hold no logic, so this page has no server-side behaviour beyond the base MemberPage.
        /// </summary>
        protected void rptList_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            
        }
        /// <summary>
        /// 保存转运单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btSave_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 保存无主件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSaveOwnless_Click(object sender, EventArgs e)
        {

        }
        #endregion
        //独立功能模块
        #region
        /// <summary>
        /// 持久化添加项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSaveEdit_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #endregion
    }
}
