/*
 * Lists routes filtered by website, warehouse and name, and lets users open the create/edit page
 * or delete a route. On first load the warehouse filter is set to "0" and the list is bound; the
 * query button rebinds with the current filters. Each row's edit and delete links show only to
 * users holding rights 93 and 94, and a delete rebinds the list so the row goes at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Mellatec.Web;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using ListItemType = System.Web.UI.WebControls.ListItemType;

namespace PelbeRex.Wms.Web.BasicInformation
{
    public partial class RouteManage : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckRight(91);
            // Binding only on the first request keeps the user's filter choices and the repeater's
            // view state across postbacks.
            if (!IsPostBack)
            {
                ddlOwerWare.SelectedValue = "0";
                BindData();
            }
        }

        private void BindData()
        {
            try
            {
                var data = GetBindData();
                rptClaim.DataSource = data;
                rptClaim.DataBind();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private DataTable GetBindData()
        {
            var parameters = new[]
            {
                new SqlParameter("@Language", User.Language),
                new SqlParameter("@WebSiteId", ddlWebsiteId.SelectedWebsiteId),
                new SqlParameter("@RouteName", txtRoute.Text.Trim()),
                new SqlParameter("@WareId", ddlOwerWare.SelectedValue)
            };
            // The list is read from the Wms database with the four filters; the route name is
            // trimmed, so surrounding spaces don't change the search.
            var dt = Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Wms, "dbo.GetRouteManageList", parameters);
            return dt;
        }

        protected void rptClaim_ItemDataBound(

            object sender,
            RepeaterItemEventArgs e)
        {
            // Header, footer and separator rows are skipped, since only item rows hold the two
            // link buttons.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                // 设置操作列的文本信息
                var linkButtonEdite = (LinkButton)e.Item.FindControl("lbnEdite");
                linkButtonEdite.Text = GetText("编辑");
                linkButtonEdite.Visible = User.HasRight(93);
                var linkButtonDelete = (LinkButton)e.Item.FindControl("lbnDelete");
                linkButtonDelete.Text = GetText("删除");
                linkButtonDelete.Visible = User.HasRight(94);
            }
        }
        //新建线路
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Passing false lets the page finish its lifecycle instead of ending the response
                // with a thread abort.
                Response.Redirect("RouteManageCreateAndEdite.aspx", false);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        //编辑线路
        protected void lbnEdite_Click(object sender, EventArgs e)
        {
            try
            {
                var uniqueId = ((LinkButton)sender).CommandArgument;
                // The route's UniqueId, taken from the row's CommandArgument, goes in the query
                // string, which the edit page reads to load that route.
                Response.Redirect("RouteManageCreateAndEdite.aspx?uniqueId=" + uniqueId, false);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 删除事件
        /// </summary>   
        protected void lbnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                var uniqueId = ((LinkButton)sender).CommandArgument;
                // Parsing first makes a malformed id throw here, so no delete is sent for it; the
                // string form is what goes to the procedure.
                var unId = Guid.Parse(uniqueId);
                var parameters = new[]
                {
                        new SqlParameter("@UniqueId",uniqueId),
                        new SqlParameter("@OperatorByName", User.NativeName)
                    };
                // The procedure runs on the Transport database and returns a row whose first cell
                // is "1" on failure; any other value counts as success.
                var dt = global::Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Transport, "dbo.DeleteRouteManageByUniqueId", parameters);
                if (dt.Rows[0][0].ToString() == "1")
                {
                    msg.Show(GetText("操作失败！"), MessageBox.Style.Fail);
                }
                else
                {
                    msg.Show(GetText("操作成功！"), MessageBox.Style.Success);
                }
                BindData();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>  
        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BindData();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
