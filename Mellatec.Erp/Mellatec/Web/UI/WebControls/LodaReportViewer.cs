/*
 * Extends the report viewer with a fixed setup, a way to load a server report, and a rewrite of
 * its HTML output. OnInit switches to remote processing, hides credential and parameter prompts,
 * and shows the print button. BindData reads the report server address and login from app
 * settings, then loads the report with the given parameters. Render captures the base markup as a
 * string, alters one script comparison, and only then writes it to the page.
 */
using System.IO;
using System.Web.UI;
using Microsoft.Reporting.WebForms;


namespace Mellatec.Web.UI.WebControls
{
    using System;
    using System.Configuration;


    public class LodaReportViewer : ReportViewer
    {
        protected override void Render(HtmlTextWriter writer)
        {
            using (StringWriter stringWriter = new StringWriter())
            {
                //Create a local htmltextwriter that we'll use to capture the report
                //output from ReportViewer
                HtmlTextWriter tempWriter = new HtmlTextWriter(stringWriter);

                //have reportviewer render into the local htmltextwriter; we're doing
                //this so that we can capture the content that the report would render.
                base.Render(tempWriter);

                //Get the rendered content and do a replace to remove the unwanted javascript
                //href
                var content = stringWriter.ToString();
                // Appending "&& false" makes the matched comparison always evaluate to false, so
                // the script branch it guards never runs; if the markup lacks this exact text,
                // Replace returns it unchanged.
                content = content.Replace("!= 'javascript:\\'\\''", "!= 'javascript:\\'\\'' && false");


                //output the resultant content to the real writer, which is the true
                //output stream being sent to the client.
                writer.Write(content);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            base.ShowCredentialPrompts = false;
            base.ShowPrintButton = true;
            base.ShowParameterPrompts = false;
            base.ProcessingMode = ProcessingMode.Remote;
            base.HyperlinkTarget = "_blank";
            base.KeepSessionAlive = false;

        }

        public void BindData(string reportPath, params ReportParameter[] parameters)
        {
            // A missing ServerUrl setting makes the Uri constructor below throw, so the report is
            // never loaded.
            string reportServerUrl = ConfigurationManager.AppSettings["ServerUrl"];
            string reportServerUserName = ConfigurationManager.AppSettings["ServerUserName"];  //Read from the Config file  
            string reportServerUserPassword = ConfigurationManager.AppSettings["ServerUserPwd"];//Read from the Config file  

            // Reset runs first so the server, path, credentials and parameters below are applied
            // to a freshly reset viewer rather than on top of a previous report.
            base.Reset();
            base.ServerReport.ReportServerUrl = new Uri(reportServerUrl);
            base.ServerReport.ReportPath = reportPath;
            base.ServerReport.ReportServerCredentials = new ReportSCredentials(reportServerUserName, reportServerUserPassword, "");
            // Parameters are set before Refresh so the refreshed report uses them; calling
            // BindData with none passes an empty array.
            base.ServerReport.SetParameters(parameters);
            base.ServerReport.Refresh();
        }

    }
}
