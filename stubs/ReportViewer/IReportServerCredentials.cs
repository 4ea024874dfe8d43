// Stand-in for Microsoft.Reporting.WebForms.IReportServerCredentials (ReportViewer is not served on
// NuGet here). Own code: the credentials a report server would be called with.
using System.Net;

namespace Microsoft.Reporting.WebForms
{
    public interface IReportServerCredentials
    {
        ICredentials NetworkCredentials { get; }
    }
}
