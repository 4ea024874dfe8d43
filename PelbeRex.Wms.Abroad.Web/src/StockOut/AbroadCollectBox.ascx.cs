/*
 * A user control that lists boxes in a repeater, bound when the host assigns StockOutBoxList. Each
 * row gets a running number and a selection checkbox, hidden for boxes already collected or
 * already received. Row commands carry the box UniqueId, and Detail and Edit redirect to their
 * pages.
 */
using Mellatec.Api.Domain;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Mellatec.Services;
using Mellatec.Web;
using Mellatec.Web.UI;
using Mellatec.Web.UI.WebControls;
using ListItemType = System.Web.UI.WebControls.ListItemType;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    using Box = Mellatec.Api.Domain.Box;
    using BoxStockStatu = Mellatec.Api.Enums.InStockStatus;

    public partial class AbroadCollectBox : MellatecUserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 当数据库发生修改的事件
        /// </summary>
        public event EventHandler OnDeleteHappend;
        private Guid PageId
        {
            get { return new Guid("{2FC3F128-0392-4D93-AA73-D6E8B1524957}"); }
        }
        /// <summary>
        /// 包裹列表
        /// </summary>
        public List<Box> StockOutBoxList
        {
            // Write-only: assigning binds the repeater at once, and nothing is kept on the control
            // to read back.
            set
            {
                rptList.DataSource = value;
                rptList.DataBind();    
            }        
        }
        /// <summary>
        /// 列表点击行为
        /// </summary>
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            // The argument is parsed as a Guid before the command name is checked, so a non-GUID
            // argument throws for any command.
            Guid uniqueId = new Guid(e.CommandArgument.ToString());
            string str = e.CommandName;
            if ((str == "Detail") == false)
            {
                if ((str == "Edit") == false)
                {
                    if ((str == "Delete") == false)
                    {
                        return;
                    }
                }
                else //编辑
                {
                    // The relative URL resolves against the requesting page's folder; false lets
                    // the request finish instead of aborting the thread.
                    Response.Redirect("BoxEdit.aspx?uniqueId=" + uniqueId.ToString(), false);
                    return;
                }
            }
            else //详情
            {
                Response.Redirect("StockOutBoxDetailsList.aspx?uniqueId=" + uniqueId.ToString(), false);
                return;
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header and footer rows have no data item, so they are skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {

                var model = e.Item.DataItem as Box;
                long boxid = model.BoxId;

                HtmlInputCheckBox cbSelect = (HtmlInputCheckBox)e.Item.FindControl("cbItem");
                LinkButton linkButtonDetail = (LinkButton)e.Item.FindControl("lbnDetail");
                Literal litSort = (Literal)e.Item.FindControl("litSort");
                var customerName = (Literal)e.Item.FindControl("litCustomerName");

           
                //包裹已归集，不展示复选框
                if ((model.CollectUniqueId.HasValue))
                {
                    cbSelect.Visible = false;
                }

                //包裹收货状态是“已收货”，不展示复选框
                if (model.InStockStatuId == (byte)BoxStockStatu.Received)
                {
                    // Either this or the collected check above hides the box, so only boxes
                    // neither collected nor received can be selected.
                    cbSelect.Visible = false;
                }             
                // ItemIndex is zero-based, so the first row shows 1 and the second 2.
                litSort.Text = Convert.ToString(e.Item.ItemIndex + 1);
            }
        }

    }
}
