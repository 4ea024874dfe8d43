/*
 * Creates or edits a route: its name, code, self flag, website and the warehouses it covers. The
 * route id comes from the query string or, once a new route has been saved, from view state, so
 * BindData and btnSave_Click act on the same route. BindData fills the fields and a warehouse
 * checkbox list from one stored procedure; saving sends the checked ids as a comma list, clears
 * the print cache key of every listed warehouse and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Data;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using ListItemType = System.Web.UI.WebControls.ListItemType;

namespace PelbeRex.Wms.Web.BasicInformation
{
    public partial class RouteManageCreateAndEdite : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                CheckRight(92);
                var uniqueId = Request.QueryString["uniqueId"];
                if (string.IsNullOrEmpty(uniqueId))
                {
                    // The title depends only on the query string and is set on every request,
                    // postbacks included.
                    this.title.Title = GetText("新增线路");
                }
                else
                {
                    this.title.Title = GetText("编辑线路");
                }
                if (!IsPostBack)
                {
                    BindData();
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// 初始化线路数据
        /// </summary>
        private void BindData()
        {
            // The query string wins over view state; with neither, the route fields stay blank and
            // only the warehouse list is bound.
            var uniqueId = Request.QueryString["uniqueId"] ?? (string)ViewState["uniqueId"];
            var parameters = new[]
            {
                new SqlParameter("@Language", User.Language),
                new SqlParameter("@UniqueId",uniqueId)
            };
            // Table 0 holds the route row and table 1 the warehouses, each with an IsCheck flag
            // that decides which boxes start checked.
            var da = global::Mellatec.Data.SqlClient.DB.GetDataSet(Mellatec.Data.SqlClient.DB.DataBase.Transport, "dbo.GetWarehouseByRouteManage", parameters);
            var dtResult = da.Tables[0];
            if (!string.IsNullOrEmpty(uniqueId))
            {
                var data = da.Tables[0].ToEntity<RouteManageDTO>();
                if (data != null)
                {
                    ddlWebsiteId.SelectedWebsiteId = data.WebsiteId;
                    txtRoute.Text = data.RouteName;
                    txtCode.Text = data.Code;
                    checkIsSelf.Checked = data.IsSelf;
                }
            }
            var wareList = da.Tables[1].ToList<CurrentRouteWare>();
            cblWarehouse.DataSource = wareList;
            cblWarehouse.DataTextField = "WarehouseName";
            cblWarehouse.DataValueField = "WarehouseID";
            cblWarehouse.DataBind();
            // Items whose value matches a checked id are selected; for example IsCheck rows for
            // warehouses 3 and 7 select just those two boxes.
            if (wareList.Count() > 0)
            {
                var chekWareList = wareList.Where(p => p.IsCheck == true).Select(p => p.WarehouseId).ToList();
                foreach (ListItem item in cblWarehouse.Items)
                {
                    if (chekWareList.Contains(Convert.ToInt32(item.Value)))
                    {
                        item.Selected = true;
                    }
                }
            }

        }
        /// <summary>
        /// 保存
        /// </summary>      
        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var uniqueId = Request.QueryString["uniqueId"] ?? (string)ViewState["uniqueId"];
                var selectList = new StringBuilder();
                var wareList = new List<int>();
                // Checked items feed the parameter, so 3 and 7 give "3,7," with a trailing comma;
                // every item, checked or not, goes into wareList for cache clearing.
                foreach (ListItem item in cblWarehouse.Items)
                {
                    if (item.Selected)
                    {
                        selectList.Append(item.Value).Append(",");
                    }
                    wareList.Add(Convert.ToInt32(item.Value));
                }
                // The check runs before any database call, so a blank name saves nothing.
                if (string.IsNullOrEmpty(txtRoute.Text))
                {
                    msg.Show(GetText("线路名称不能为空!"), MessageBox.Style.Remind);
                    return;
                }
                var parameters = new[]
                {
                    new SqlParameter("@RouteName",txtRoute.Text.Trim()),
                    new SqlParameter("@Code",txtCode.Text.Trim()),
                    new SqlParameter("@IsSelf",checkIsSelf.Checked ? 1: 0),
                    new SqlParameter("@WebsiteId",ddlWebsiteId.SelectedWebsiteId),
                    new SqlParameter("@WarehouseIds",selectList.ToString()),                    
                    new SqlParameter("@OperatorByName", User.NativeName)
                };
                if (!string.IsNullOrEmpty(uniqueId))
                {
                    // Append builds a new array, so @UniqueId is sent only for an existing or
                    // already saved route and a new route goes without it.
                    parameters = parameters.Append(new SqlParameter("@UniqueId", uniqueId)).ToArray();
                }
                var dt = global::Mellatec.Data.SqlClient.DB.GetData(Mellatec.Data.SqlClient.DB.DataBase.Transport, "dbo.InsertOrUpdateRouteManage", parameters);
                // A first cell of "1" means failure; otherwise the same row carries the route's
                // UniqueId.
                if (dt.Rows[0][0].ToString() == "1")
                {
                    msg.Show(GetText("操作失败！"), MessageBox.Style.Fail);
                }
                else
                {
                    // A route added here is kept, so the next save changes it.
                    ViewState["uniqueId"] = dt.Rows[0]["UniqueId"].ToString();
                    //处理缓存
                    ICenterCacheService cache = Kernel.GetService<ICenterCacheService>();
                    //清除仓库缓存
                    foreach (var wareId in wareList)
                    {
                        // Warehouse 12 gives key PrintWarehouseIdNew:12; unchecked warehouses are
                        // cleared too, so one just removed from the route is dropped as well.
                        var cacheKey = "PrintWarehouseIdNew:" + wareId;
                        if (cache.Contains(cacheKey))
                        {
                            cache.Remove(cacheKey);
                        }
                    }

                    msg.Show(GetText("操作成！"), MessageBox.Style.Success);                    
                }
                // Runs on success and failure alike; after a first save it reads the id just
                // stored in view state, so the form shows the saved route.
                BindData();
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }

    /// <summary>
    /// Fields read from table 0 of the route query; this page uses only WebsiteId, RouteName, Code
    /// and IsSelf.
    /// </summary>
    public class RouteManageDTO
    {
        public Guid UniqueId { get; set; }
        public string RouteName { get; set; }
        public string Code { get; set; }
        public bool IsSelf { get; set; }
        public int WebsiteId { get; set; }
        public string WebsiteName { get; set; }       
        public string WarehouseName { get; set; }
        public int WarehouseId { get; set; }
    }
    /// <summary>
    /// One warehouse row from table 1; IsCheck decides whether its box starts selected.
    /// </summary>
    public class CurrentRouteWare
    {
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public bool IsCheck { get; set; }
    }

}
