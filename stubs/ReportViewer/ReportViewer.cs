// Stand-in for Microsoft.Reporting.WebForms.ReportViewer (ReportViewer is not served on NuGet here).
// Own code written from its callers (031's LodaReportViewer): it keeps the report path and the
// parameters that are set and renders them with a notice, since no report server can be reached.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public class ReportViewer : WebControl
    {
        private ServerReport _serverReport = new ServerReport();

        public bool ShowCredentialPrompts { get; set; }

        public bool ShowPrintButton { get; set; }

        public bool ShowParameterPrompts { get; set; }

        public ProcessingMode ProcessingMode { get; set; }

        public string HyperlinkTarget { get; set; }

        public bool KeepSessionAlive { get; set; }

        public ServerReport ServerReport
        {
            get { return _serverReport; }
        }

        /// <summary>
        /// Drops the report that was set, so the next BindData starts from an empty report.
        /// </summary>
        public void Reset()
        {
            _serverReport = new ServerReport();
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"" + ClientID + "\" class=\"reportviewer\">");
            writer.Write("<p class=\"notice\">" + HttpUtility.HtmlEncode("Report " + (_serverReport.ReportPath ?? "") + ": no report server is reachable here (ReportViewer stand-in).") + "</p>");
            if (_serverReport.Parameters.Count > 0)
            {
                writer.Write("<table><tr><th>Parameter</th><th>Value</th></tr>");
                foreach (ReportParameter parameter in _serverReport.Parameters)
                {
                    writer.Write("<tr><td>" + HttpUtility.HtmlEncode(parameter.Name) + "</td><td>" + HttpUtility.HtmlEncode(string.Join(", ", parameter.Values)) + "</td></tr>");
                }
                writer.Write("</table>");
            }
            writer.Write("</div>");
        }
    }
}
