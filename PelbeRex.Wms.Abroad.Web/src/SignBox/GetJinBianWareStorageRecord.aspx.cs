/*
 * Shows a report filtered by a date range. On the first request the pickers are preset, and each
 * search click rebuilds the parameter list from the current pickers and passes it, with the fixed
 * report path, to the report viewer, so nothing from an earlier search is carried over.
 * CheckRight(63) runs before anything else on every request, postbacks included.
 */
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public class GetJinBianWareStorageRecord : MemberPage
    {
        protected System.Web.UI.ScriptManager ScriptManager1;
        protected PageTitle pgTitle;
        protected MessageBox msg;
        protected DatePicker dpFrom;
        protected DatePicker dpTo;
        protected Button btnSearch;
        protected LodaReportViewer LodaReportViewer1;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            base.CheckRight(63);
            if (!IsPostBack)
            {
                var now = System.DateTime.Now;
                this.dpTo.Date = now.Date;
                // The start keeps the current time of day while the end is midnight today: at
                // 14:30 on the 10th, From is the 7th at 14:30 and To is the 10th at 00:00.
                this.dpFrom.Date = now.AddDays(-3);
            }
        }

        protected void btnSearch_Click(object sender, System.EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // Both dates must be set; otherwise the message box shows the error and the viewer is
            // left as it was.
            if (!this.dpFrom.Date.HasValue || !this.dpTo.Date.HasValue)
            {
                this.msg.ShowException(new System.Exception("日期不能为空"));
                return;
            }
            List<ReportParameter> parameters = new List<Microsoft.Reporting.WebForms.ReportParameter>();
            // An empty picker is refused above. ToString uses the server culture's date
            // format.
            parameters.Add(new ReportParameter("StartDate", this.dpFrom.Date.Value.ToString()));
            parameters.Add(new ReportParameter("EndDate", this.dpTo.Date.Value.ToString()));
            LodaReportViewer1.BindData("/ReportCenter/SDP_GetJinBianWareStorageRecordDetail", parameters.ToArray());
        }
    }
}
