/*
 * Shows a report filtered by date range, warehouse and, for some users, their own user id. The
 * first request fills the warehouse list and presets a thirty-day range, and later requests rely
 * on postback state for both. Right 86 decides two things: whether the list offers an id-0 entry,
 * and whether the UserId parameter is left out of the report call.
 */
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using System.Linq;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Cache.Contracts;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class GetTransnationalOrderCommentRecord : MemberPage
    {
        protected System.Web.UI.ScriptManager ScriptManager1;
        protected PageTitle pgTitle;
        protected MessageBox msg;
        protected DatePicker dpFrom;
        protected DatePicker dpTo;
        protected System.Web.UI.WebControls.DropDownList ddlWarehouse;
        protected Button btnSearch;
        protected LodaReportViewer LodaReportViewer1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            base.CheckRight(70);
            if (!IsPostBack)
            {
                BindWarehouse();
                var now = System.DateTime.Now;
                this.dpTo.Date = now.Date;
                this.dpFrom.Date = now.AddDays(-30);
            }
        }

        /// <summary>
        /// Only the warehouses flagged IsAbroad in the user's cached list are offered. The
        /// placeholder is appended last with SortOrder 0. The final OrderBy is stable, so the
        /// placeholder lands first unless a real warehouse also has SortOrder 0, which then stays
        /// ahead of it.
        /// </summary>
        private void BindWarehouse()
        {
            List<Warehouse> warehouses = new List<Warehouse>();
            warehouses = Kernel.GetService<ICacheService>().GetUserWarehouses();
            warehouses = warehouses.Where(p => p.IsAbroad == true).OrderBy(p => p.SortOrder).ToList();
            if (User.HasRight(86))
            {
                warehouses.Add(new Warehouse
                {
                    WarehouseId = 0,
                    WarehouseName = GetText("请选择"),
                    WarehouseEnName = GetText("请选择"),
                    WarehouseKhName = GetText("请选择"),
                    SortOrder = 0
                });
            }
            // EN shows the English name column and CN shows WarehouseName. Any other language,
            // null included, falls through to WarehouseKhName.
            var name = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            this.ddlWarehouse.DataSource = warehouses.OrderBy(p => p.SortOrder).ToList();
            this.ddlWarehouse.DataTextField = name;
            this.ddlWarehouse.DataValueField = "WarehouseId";
            // This binds the whole page and its child controls, not only the dropdown.
            this.DataBind();
        }

        protected void btnSearch_Click(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            if (!this.dpFrom.Date.HasValue || !this.dpTo.Date.HasValue)
            {
                this.msg.ShowException(new System.Exception("日期不能为空"));
                return;
            }
            List<ReportParameter> parameters = new List<Microsoft.Reporting.WebForms.ReportParameter>();
            parameters.Add(new ReportParameter("StartDate", this.dpFrom.Date.Value.ToString()));
            parameters.Add(new ReportParameter("EndDate", this.dpTo.Date.Value.ToString()));
            // SelectedValue is the WarehouseId as text, so choosing the placeholder sends "0".
            parameters.Add(new ReportParameter("WarehouseId", this.ddlWarehouse.SelectedValue));
            if (!User.HasRight(86))
            {
                //非查询库存权限的人 传用户Id
                parameters.Add(new ReportParameter("UserId", User.UserId.ToString()));
            }
            LodaReportViewer1.BindData("/ReportCenter/SDP_GetTransnationalOrderCommentRecord", parameters.ToArray());
        }
    }
}
