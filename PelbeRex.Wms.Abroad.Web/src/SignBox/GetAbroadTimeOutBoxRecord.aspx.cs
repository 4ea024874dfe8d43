/*
 * Shows the overseas timed-out box report for one warehouse. On load the page only checks right
 * 78. The report is bound when the user searches or changes the warehouse, and the warehouse id is
 * its only parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadTimeOutBoxRecord : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            base.CheckRight(78);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            List<ReportParameter> list = new List<ReportParameter>();
            list.Add(new ReportParameter("WarehouseId", this.ddlWarehouse.SelectedValue));

            this.LodaReportViewer1.BindData("/ReportCenter/SDP_GetAbroadTimeOutBoxRecord", list.ToArray());
        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
