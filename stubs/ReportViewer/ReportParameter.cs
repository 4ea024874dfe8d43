// Stand-in for Microsoft.Reporting.WebForms.ReportParameter (ReportViewer is not served on NuGet here).
// Own code written from its callers: a name and its values.
using System.Collections.Generic;

namespace Microsoft.Reporting.WebForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }

        public List<string> Values { get; private set; }
    }
}
