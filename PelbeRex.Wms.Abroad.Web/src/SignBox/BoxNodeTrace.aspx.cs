/*
 * Shows a box's node history through a server report, passing the box serial number and the user's
 * language as report parameters. The first request takes the serial from the BoxSerail query
 * value, and the search button takes it from the text box. Errors from binding are shown in the
 * message box.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Collections.Generic;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class BoxNodeTrace : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    List<ReportParameter> reportParams = new List<ReportParameter>();
                    // Without the query value the report is still bound, but with no parameters at
                    // all.
                    if (Request["BoxSerail"] != null)
                    {
                        reportParams.Add(new ReportParameter("BoxSerialNoPar", Request["BoxSerail"].ToString()));
                        reportParams.Add(new ReportParameter("LanguagePar", User.Language));
                    }
                    this.GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetBoxNodeDetails", reportParams.ToArray());
                  

                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box number only shows a message and leaves the current report as it is.
                if (string.IsNullOrEmpty(txtBoxNo.Text))
                {
                    msg.Show("箱子号不能为空");
                    return;
                }
                List<ReportParameter> reportParams = new List<ReportParameter>();
                reportParams.Add(new ReportParameter("BoxSerialNoPar",txtBoxNo.Text));
                reportParams.Add(new ReportParameter("LanguagePar", User.Language));
                this.GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetBoxNodeDetails", reportParams.ToArray());

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
