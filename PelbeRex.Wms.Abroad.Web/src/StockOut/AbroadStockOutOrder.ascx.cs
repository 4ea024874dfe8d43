/*
 * Lists stock-out orders for inspection and lets the user choose orders to box together. The
 * owning page passes the orders through the write-only stockOutOrdersList property, which binds
 * the repeater. rptList_ItemDataBound then decides for each row whether its checkbox can be used.
 * btSaveStockOutBox_Click reloads every checked order from the database, checks that it and its
 * stock-in orders are inspected and that the selection is consistent, and then redirects to the
 * box edit page with the ids. Any failure is logged and shown in phMsg.
 */
namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    #region 命名空间引入

    using Mellatec;
    using Mellatec.Api.Domain;
    using Mellatec.Data.SqlClient;
    using Mellatec.Trace;
    using Mellatec.Web.UI;
    using Mellatec.Web.UI.WebControls;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using StockOutMode = PelbeRex.Wms.Enums.StockOutMode;

    #endregion
    /// <summary>
    /// 海外仓出库验视列表
    /// </summary>
    public partial class AbroadStockOutOrder : MellatecUserControl
    {
        #region 控件声明

        /// <summary>
        /// 错误提示消息
        /// </summary>
        protected MessageBox phMsg;
        protected Repeater rptList;
        protected System.Web.UI.WebControls.Button btSaveStockOutBox;
        #endregion 控件声明
        
        #region Private Members

        /// <summary>
        /// 页面Id
        /// </summary>
        private Guid PageId
        {
            get { return new Guid("33BDBA96-E890-4706-B78C-F075947B112B"); }
        }
        #endregion

        #region 事件句柄

        /// <summary>
        /// 用户控件首次加载动作
        /// </summary>
        /// <param name="sender">用户控件</param>
        /// <param name="e">事件参数</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The button caption is set on every request.
            btSaveStockOutBox.Text = GetText("装箱");
        }

        /// <summary>
        /// 出库单（验视列表）
        /// </summary>
        public List<Mellatec.Api.Domain.StockOutOrder> stockOutOrdersList
        {
            // Binding happens at the moment the property is assigned, so it has to be set each
            // time the rows should be shown.
            set
            {
                //绑定列表
                this.rptList.DataSource = value;
                this.rptList.DataBind();
            }
        }

        /// <summary>
        /// 列表项目单击事件
        /// </summary>
        /// <param name="source">消息来源</param>
        /// <param name="e">事件参数</param>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // 获取当前行选中项的Id
            Guid uniqueId = new Guid(e.CommandArgument.ToString());

            // 判断操作类型
            switch (e.CommandName)
            {
                // Only the "detail" command is handled, yet the Guid parse above runs for every
                // command, so any command argument must be a Guid. Passing false to Redirect lets
                // the rest of the request finish instead of aborting the thread.
                case "detail":
                    Response.Redirect("StockOutOrderDetailsList.aspx?uniqueId=" + uniqueId.ToString(), false);
                    break;
            }
        }

        #endregion

        #region 界面事件

        /// <summary>
        /// 绑定表格数据行
        /// </summary>
        /// <param name="sender">未知参数</param>
        /// <param name="e">事件参数</param>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows have no DataItem, so only data rows are processed.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                Mellatec.Api.Domain.StockOutOrder p = e.Item.DataItem as Mellatec.Api.Domain.StockOutOrder;
                var cbItem = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                var litBoxUpStatu = (Literal)e.Item.FindControl("litBoxUpStatu");
                var labSerialNo = (Label)e.Item.FindControl("labSerialNo");
                var litStockOutType = (Literal)e.Item.FindControl("litStockOutType");

                
                // A checkbox starts disabled and is enabled only once the order has a CheckedOn
                // time. At the same point the serial number is marked red.
                cbItem.Disabled = true;
                if (p.CheckedOn.HasValue)
                {
                    cbItem.Disabled = false;
                    labSerialNo.CssClass = "redtext";
                    labSerialNo.ToolTip = "已验视完毕";
                }
                // Hiding a checkbox overrides the enabled state. Rows with problem items, or rows
                // already collected, cannot be selected at all.
                if (p.BoxUpStatuId == (byte)CombineBoxData.含有问题件 || p.BoxUpStatuId == (byte)CombineBoxData.已集包) //含有问题件或已集包 不可选
                {
                    cbItem.Visible = false;
                }
                //商家单据不能集包
                if (p.StockOutModeId == (byte)StockOutMode.商家单据)
                {
                    // Merchant-document orders also lose their collection-status text.
                    cbItem.Visible = false;
                    litBoxUpStatu.Text = "";
                }
                
            }
        }

        /// <summary>
        /// 合并出库单编辑
        /// </summary>
        protected void btSaveStockOutBox_Click(object sender, EventArgs e)
        {
            try
            {
                string stockOutOrderIds = "";
                int count = 0;
                int wyWC = 0;
                int zcWC = 0;
                int custOrderCount = 0;
                List<Guid> custorderGuid = new List<Guid>();//返回合并的会员guid
                // Each checked row opens its own ErpEntities, so the rows are validated one by
                // one. The first invalid row throws before any redirect happens.
                foreach (RepeaterItem item in this.rptList.Items)
                {

                    var cbItem = (HtmlInputCheckBox)item.FindControl("cbItem");
                    var hfStockId = (System.Web.UI.WebControls.HiddenField)item.FindControl("hfStockId");
                    if (cbItem.Checked)
                    {
                        //当前行的行数加一
                        count++;
                        string stockOutOrderId = hfStockId.Value;
                        long longStockOutOrderId = long.Parse(stockOutOrderId);
                        using (ErpEntities db = new ErpEntities())
                        {
                            // The order must still be in the not-collected state. An order
                            // collected in the meantime is not found and gets a generic error.
                            var stockOutOrder = db.StockOutOrders.FirstOrDefault(p => p.StockOutOrderId == longStockOutOrderId
                                && p.BoxUpStatuId == (byte)CombineBoxData.未集包);

                            if (stockOutOrder == null)
                            {
                                throw new Exception("操作失败，数据有误");
                            }
                            if (!stockOutOrder.CheckedOn.HasValue)
                            {
                                throw new Exception("出库单：" + stockOutOrder.StockOutSerialNo + "没有验视成功，请先验视，再装箱。");
                            }
                            // The order needs at least one stock-in order, and all of its stock-in
                            // orders must be inspected.
                            var stockIns = db.StockInOrders.Where(p => p.StockOutOrderId == stockOutOrder.StockOutOrderId).ToList();
                            if (stockIns.Count() == 0)
                            {
                                throw new Exception("操作失败，数据有误");
                            }
                            if (stockIns.Exists(p => p.CheckedOn == null))
                            {
                                throw new Exception("出库单：" + stockOutOrder.StockOutSerialNo + "存在入库单没有验视，请先验视，再装箱。");
                            }
                            // A non-empty CustomerCode counts as owned and an empty one counts as
                            // unowned. Mixing the two is rejected after the loop.
                            if (!string.IsNullOrEmpty(stockOutOrder.CustomerCode))
                            {

                                wyWC++;
                            }
                            else
                            {

                                zcWC++;
                            }
                            // Only the first stock-in order's CustomerOrderNo is used. Its
                            // customer order must exist whenever the number is set.
                            string orderNo = stockIns.FirstOrDefault().CustomerOrderNo;
                            if (!string.IsNullOrEmpty(orderNo))
                            {
                                var custOrder = db.CustomerOrders.FirstOrDefault(p => p.OrderNo == orderNo);
                                if (custOrder == null)
                                {
                                    throw new Exception("操作失败，数据有误");
                                }
                                // custOrderCount counts selected orders that have a
                                // combined-shipping id, and custorderGuid keeps the distinct ids.
                                if (custOrder.CombinedShippingIdentifier != null)
                                {

                                    custOrderCount++;
                                    if (!custorderGuid.Contains(custOrder.CombinedShippingIdentifier.Value))
                                    {
                                        custorderGuid.Add(custOrder.CombinedShippingIdentifier.Value);
                                    }
                                }
                            }
                            // Ids are joined with a trailing comma. For example, orders 101 and
                            // 102 give "101,102,".
                            stockOutOrderIds = stockOutOrderIds + stockOutOrderId + ",";
                        }
                    }
                }
                // A click with nothing checked is rejected.
                if (count == 0)
                {
                    throw new Exception("请选择数据行");
                }
                if (wyWC > 0 && zcWC > 0)
                {
                    throw new Exception("有主的入库单和无主的入库单不能一起装箱");
                }
                int guidCount = custorderGuid.Count;
                // The selection may contain at most one combined-shipping group.
                if (guidCount > 1)
                {
                    throw new Exception("存在多个合并过的会员订单");
                }
                // If one group is present, every selected order must belong to it. For example,
                // three rows with two ids give 2 ≠ 3, which throws.
                if (guidCount == 1 && custOrderCount != count)
                {
                    throw new Exception("有会员订单设置了合并订单，有的会员订单没有设置");
                }
                // Passing false to Redirect avoids a thread abort. The id list is passed as the
                // query string.
                Response.Redirect("StockOutBoxEdit.aspx?stockOut=" + stockOutOrderIds, false);
            }
            catch (Exception ex)
            {
                // The message is written to the trace log first and then shown to the user.
                ServerSide.Instance.Info("操作失败" + ex.Message);
                this.phMsg.Show(ex.Message);
            }
        }

        #endregion

    }
}
