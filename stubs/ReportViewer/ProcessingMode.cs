// Stand-in for Microsoft.Reporting.WebForms.ProcessingMode (ReportViewer is not served on NuGet here).
// Own code: the one member its callers set.
namespace Microsoft.Reporting.WebForms
{
    public enum ProcessingMode
    {
        Remote
    }
}
