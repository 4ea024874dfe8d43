// Stand-in for Microsoft.Reporting.WebForms.ServerReport (ReportViewer is not served on NuGet here).
// Own code written from its callers: it holds the server, path, credentials and parameters; Refresh
// fetches nothing, since no report server can be reached.
using System;
using System.Collections.Generic;

namespace Microsoft.Reporting.WebForms
{
    public class ServerReport
    {
        private readonly List<ReportParameter> _parameters = new List<ReportParameter>();

        public Uri ReportServerUrl { get; set; }

        public string ReportPath { get; set; }

        public IReportServerCredentials ReportServerCredentials { get; set; }

        /// <summary>
        /// The parameters set so far; a later value for the same name replaces the earlier one.
        /// </summary>
        public IList<ReportParameter> Parameters
        {
            get { return _parameters; }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            if (parameters == null)
            {
                return;
            }
            foreach (ReportParameter parameter in parameters)
            {
                _parameters.RemoveAll(p => p.Name == parameter.Name);
                _parameters.Add(parameter);
            }
        }

        public void Refresh()
        {
        }
    }
}
