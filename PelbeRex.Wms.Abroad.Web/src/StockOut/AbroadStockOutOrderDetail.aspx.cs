namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    #region 命名空间引入

    using Mellatec.Web.UI.Pages;
    using System;

    #endregion

    /// <summary>
    /// 海外仓出库单详情
    /// </summary>
    public partial class AbroadStockOutOrderDetail : MemberPage
    {
        /// <summary>
        /// 页面初始化 
        /// </summary>
        /// <param name="sender">触发器</param>
        /// <param name="e">事件参数</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
