/*
 * Report page for a single transfer-load record: after right 111 is checked, the first load passes
 * the RecordId query-string value unchanged to the report viewer as its only parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Microsoft.Reporting.WebForms;
using Mellatec.Framework;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class SDP_GetAbroadTransferLoadDetailReport : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
			try
			{
			CheckRight(111);
			if (!IsPostBack)
			{
            BindData();
		    }
			}
			catch (Exception ex)
			{
			    msg.ShowException(ex);
			}
		}
        public void BindData() 
        {
            var pars = new List<ReportParameter>();
            pars.Add(new ReportParameter("RecordId",Request["RecordId"]));
          
            GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetAbroadTransferLoadDetailReport", pars.ToArray());
        }
    }
}
