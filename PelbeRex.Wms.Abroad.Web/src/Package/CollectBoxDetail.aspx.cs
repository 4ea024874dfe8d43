/*
 * Page for one consolidated stock-in batch, named by the uniqueId query string. Page_Load sets the
 * button text on every request. On the first load with a uniqueId it only moves focus to the
 * order-number box. GetList returns the batch's StockInOrder rows, and rptList_ItemDataBound
 * formats each bound row: whether it can be selected, its number and its freight mode.
 * btnCheck_Click reads the batch id and the typed order number.
 */
using PelbeRex.Wms.Abroad.Web.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using PelbeRex.Wms.Abroad.Web.Comm.Dto;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    /// <summary>
    /// 集运入库单明细
    /// </summary>
    public partial class CollectBoxDetail : MemberPage
    {

        #region 事件方法
        /// <summary>
        /// 载入页面事件
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                btnCheck.Text = GetText("验视入库");
                // Binding needs both a first load and a uniqueId; otherwise focus is left where it
                // is.
                if (!IsPostBack && Request.QueryString["uniqueId"] != null)                  
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion

        #region 数据加载


        /// <summary>
        /// 绑定页面数据
        /// </summary>
        private void BindData()
        {           
            txtOrderNo.Focus();           
        }



        /// <summary>
        /// 获取集运入库单列表
        /// </summary>
        public List<Mellatec.Data.SqlClient.StockInOrder> GetList()
        {
            // The query string must hold a Guid; a missing or malformed value throws here.
            Guid UniqueId = new Guid(Request.QueryString["uniqueId"]);
            using (ErpEntities db = new ErpEntities())
            {
                // StorageLocation and ExpressOrder are loaded eagerly, and ToList runs inside the
                // using block. The returned orders and these navigation properties therefore stay
                // usable after the context is disposed. Rows are ordered by CreatedOn.
                var list = db.StockInOrders.Include("StorageLocation").Include("ExpressOrder")
                    .Where(e => e.UniqueId == UniqueId).OrderBy(e => e.CreatedOn);
                return list.ToList();
            }
        }


        #endregion

        #region 委托事件
        /// <summary>
        /// 按钮事件
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                StockInOrder item = e.Item.DataItem as StockInOrder;               
                long StockInOrderID = item.StockInOrderId;                
                HyperLink view = (HyperLink)e.Item.FindControl("hlkStockInOrder");
                Literal boxSerialNo = (Literal)e.Item.FindControl("litBoxSerialNo");
                CheckBox cbItem = (CheckBox)e.Item.FindControl("cbItem");
                Label stockInOrder = (Label)e.Item.FindControl("labSerialNo");
                Literal freightMode = (Literal)e.Item.FindControl("litFreightMode");
                Literal sort = (Literal)e.Item.FindControl("litSort");
                //默认不可选
                cbItem.Enabled = false;
                if (item.AbroadStockInOn != null)
                {
                    cbItem.Enabled = true;
                    stockInOrder.CssClass = "redtext";
                    stockInOrder.ToolTip = "已验视完毕";
                }
                // ItemIndex is 0-based, so the first row shows 1.
                sort.Text = Convert.ToString(e.Item.ItemIndex + 1);
                if (!string.IsNullOrEmpty(item.CustomerOrderNo))
                {
                    // "CE" is tested before "AT", so a number containing both, such as "XCEAT",
                    // gets 速递. Any other number, and an empty one, falls back to 陆运.
                    if (item.CustomerOrderNo.Contains("CE"))
                    {
                        freightMode.Text = "速递";
                    }
                    else if (item.CustomerOrderNo.Contains("AT"))
                    {
                        freightMode.Text = "空运";
                    }
                    else
                    {
                        freightMode.Text = "陆运";
                    }
                }
                else
                {
                    freightMode.Text = "陆运";
                }
            }
        }
        #endregion


        #region 输入验证
        /// <summary>
        ///验视集运方法
        /// </summary>
        protected  void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // The batch id is parsed first, so a missing uniqueId fails before the order
                // number is checked.
                Guid unique = new Guid(Request.QueryString["uniqueId"]);
                var ordernumber = txtOrderNo.Text.Trim();
                // A blank or whitespace-only order number shows a warning and stops here.
                if (string.IsNullOrEmpty(ordernumber))
                {
                    msg.Show("入库单号不能为空", Mellatec.Web.UI.WebControls.MessageBox.Style.警告);
                    return;
                }
                using (ErpEntities db = new ErpEntities())
                {

                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
