/*
 * Shows a report filtered by a warehouse and a date range. It uses the same steps as the
 * neighbouring report pages: build the warehouse list on first load, then hand named parameters to
 * the report viewer on each search. CheckRight(46) runs on every request, and right 90 alone
 * decides whether the warehouse list gets an id-0 entry.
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
    public class GetTransportBoxStockReport : MemberPage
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
            base.CheckRight(46);
            if (!IsPostBack)
            {
                BindWarehouse();
                // Both pickers start at today's midnight, so the initial range covers a single
                // day.
                this.dpFrom.Date = System.DateTime.Today;
                this.dpTo.Date = System.DateTime.Today;
            }
        }

        private void BindWarehouse()
        {
            List<Warehouse> warehouses = new List<Warehouse>();
            warehouses = Kernel.GetService<ICacheService>().GetUserWarehouses();
            warehouses = warehouses.Where(p => p.IsAbroad == true).OrderBy(p => p.SortOrder).ToList();
            if (User.HasRight(90))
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
            var name = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            // The sort is stable, so the placeholder, added last with SortOrder 0, comes after any
            // real warehouse that also has SortOrder 0.
            this.ddlWarehouse.DataSource = warehouses.OrderBy(p => p.SortOrder).ToList();
            this.ddlWarehouse.DataTextField = name;
            this.ddlWarehouse.DataValueField = "WarehouseId";
            this.DataBind();
        }

        protected void btnSearch_Click(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            List<ReportParameter> parameters = new List<Microsoft.Reporting.WebForms.ReportParameter>();
            // The selected WarehouseId is sent as text, "0" for the placeholder. Unlike the
            // comment-record page, no UserId is added, whatever the user's rights.
            parameters.Add(new ReportParameter("WarehouseId", this.ddlWarehouse.SelectedValue));
            parameters.Add(new ReportParameter("StartDate", this.dpFrom.Date.Value.ToString()));
            parameters.Add(new ReportParameter("EndDate", this.dpTo.Date.Value.ToString()));
            LodaReportViewer1.BindData("/ReportCenter/SDP_GetTransportBoxStockReportByNEW", parameters.ToArray());
        }
    }
}
