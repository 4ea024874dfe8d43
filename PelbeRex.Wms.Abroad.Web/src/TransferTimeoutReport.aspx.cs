/*
 * Web Forms page that gathers filters and shows a delivery timeout report. On the first request it
 * fills the warehouse drop-down from the user's cached warehouses and sets both date pickers to
 * today. The search button checks that both dates are set, then builds parameters for the report
 * viewer and binds it to a report-center path. The parameters are warehouse, date range, sort
 * field, sort direction and the user's language.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Cache.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web
{
    public class TransferTimeoutReport : MemberPage
    {
        protected ScriptManager ScriptManager1;
        protected PageTitle pgTitle;
        protected MessageBox msg;
        protected DatePicker dpFrom;
        protected DatePicker dpTo;
        protected DropDownList ddlWarehouse;
        protected RadioButtonList rblSort;
        protected RadioButtonList rblIsAsc;
        protected Mellatec.Web.UI.WebControls.Button btnSearch;
        protected LodaReportViewer LodaReportViewer1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's warehouse and date choices across
            // postbacks.
            if (!IsPostBack)
            {
                BindWarehouse();
                this.dpFrom.Date = DateTime.Today;
                this.dpTo.Date = DateTime.Today;
            }
        }
        private void BindWarehouse()
        {
            // The empty list is replaced at once by the cache result.
            var warehouses = new List<Mellatec.Api.Domain.Warehouse>();
            warehouses = Kernel.GetService<ICacheService>().GetUserWarehouses();

            // Only overseas warehouses are kept.
            warehouses = warehouses.Where(p => p.IsAbroad).OrderBy(p => p.SortOrder).ToList();
            // Users with right 90 get an extra placeholder entry with id 0 and sort order 0. The
            // re-sort below puts it ahead of any entry with a higher sort order.
            if (this.User.HasRight(90))
            {
                warehouses.Add(new Mellatec.Api.Domain.Warehouse { WarehouseId = 0, WarehouseName = this.GetText("请选择"), WarehouseEnName = this.GetText("请选择"), WarehouseKhName = this.GetText("请选择"), SortOrder = 0 });
            }

            // EN shows English names, CN shows Chinese names, and any other language falls back to
            // WarehouseKhName.
            var dataTextFiled = this.User.Language == "EN" ? "WarehouseEnName" : (this.User.Language == "CN" ? "WarehouseName" : "WarehouseKhName");
            this.ddlWarehouse.DataSource = warehouses.OrderBy(p => p.SortOrder).ToList();
            this.ddlWarehouse.DataTextField = dataTextFiled;
            this.ddlWarehouse.DataValueField = "WarehouseId";
            // Binds the whole page, which applies the drop-down's data source and fields set
            // above.
            this.DataBind();
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // Without both dates the report is not requested; the user sees the error instead.
            if (!this.dpFrom.Date.HasValue || !this.dpTo.Date.HasValue)
            {
                this.msg.ShowException(new Exception("日期不能为空"));
                return;
            }
            var ps = new List<ReportParameter>();
            // SelectedValue is the WarehouseId as text, for example "0" when the placeholder entry
            // is chosen.
            ps.Add(new ReportParameter("WarehouseId", this.ddlWarehouse.SelectedValue));
            // Both dates must be set; an empty picker is refused above. The value is
            // sent as text in the server's current culture format.
            ps.Add(new ReportParameter("StartDate", this.dpFrom.Date.Value.ToString()));
            ps.Add(new ReportParameter("EndDate", this.dpTo.Date.Value.ToString()));
            // Sort field and direction come straight from the radio lists and are empty text if
            // nothing is selected.
            ps.Add(new ReportParameter("SortField", this.rblSort.SelectedValue));
            ps.Add(new ReportParameter("Sort", this.rblIsAsc.SelectedValue));
            // Language is passed through unchanged, as used for the drop-down text above.
            ps.Add(new ReportParameter("Language", this.User.Language));
            this.LodaReportViewer1.BindData("/ReportCenter/GetDeliveryOrderTimeoutList", ps.ToArray());

        }
    }
}
