namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// The report viewer that the site's report pages name; it is LodaReportViewer under another
    /// name, bound the same way with BindData(reportPath, parameters).
    /// </summary>
    public class GalrenexReportViewer : LodaReportViewer
    {
    }
}
