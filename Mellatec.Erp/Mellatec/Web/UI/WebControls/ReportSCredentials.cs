using System.Net;
using Microsoft.Reporting.WebForms;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Report-server credentials built from a user name, password and domain, as LodaReportViewer
    /// reads them from the ServerUserName and ServerUserPwd settings.
    /// </summary>
    public class ReportSCredentials : IReportServerCredentials
    {
        private readonly string _userName;
        private readonly string _password;
        private readonly string _domain;

        public ReportSCredentials(string userName, string password, string domain)
        {
            _userName = userName;
            _password = password;
            _domain = domain;
        }

        public ICredentials NetworkCredentials
        {
            get { return new NetworkCredential(_userName, _password, _domain); }
        }
    }
}
