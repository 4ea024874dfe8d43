/*
 * Guards the transfer load-car report page with right 112 and seeds a one-day date range on first
 * load. A search sends the chosen website, the user's language and both dates as parameters to the
 * server report at /ReportCenter/SDP_GetAbroadTransferLoadCarInfoReport, which the report viewer
 * renders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Mellatec.Framework;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class SDP_GetAbroadTransferLoadCarInfoReport : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The right is checked on every request, postbacks included, before any defaults
                // are set.
                CheckRight(112);

                if (!IsPostBack)
                {
                    var nowDate = DateTime.Now;
                    dpTo.Date = nowDate.Date;
                    // Defaults to the last day: from this moment yesterday (time kept) to today's
                    // midnight.
                    dpFrom.Date = nowDate.AddDays(-1);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        /// <summary>
        /// Report dates go out as DateTime.ToString in the server culture, so the report must parse
        /// that format.
        /// </summary>
        public void BindData()
        {
            // Both pickers must hold a date; if either is empty, an error is shown and no report
            // is bound.
            if (!dpFrom.Date.HasValue || !dpTo.Date.HasValue)
            {
                msg.ShowException(new Exception("日期不能为空"));
                return;
            }
            var pars = new List<ReportParameter>();
            // The website parameter is the dropdown's selected value, passed as a string.
            pars.Add(new ReportParameter("WebsiteId", ddlWebsiteId.SelectedValue));
            pars.Add(new ReportParameter("Language", User.Language));
            pars.Add(new ReportParameter("StartDate", dpFrom.Date.Value.ToString()));
            pars.Add(new ReportParameter("EndDate", dpTo.Date.Value.ToString()));

            GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetAbroadTransferLoadCarInfoReport", pars.ToArray());
        }

        /// <summary>
        /// The report is bound only here, so a first load shows the default dates and no data until
        /// Search is clicked.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

    }
}
