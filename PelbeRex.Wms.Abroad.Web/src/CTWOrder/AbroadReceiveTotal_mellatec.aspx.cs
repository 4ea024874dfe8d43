/*
 * Shows the collect-level abroad receive report for one record: on the first request only, it
 * passes the query-string UniqueId to the report server as RecordId and binds the viewer. Any
 * failure goes to the message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Web.UI.Pages;
using Mellatec.Data.SqlClient;
using PelbeRex.Finance.Services;
using System.Net.Http;
using Mellatec.Api;
using Microsoft.Reporting.WebForms;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveTotal : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    List<ReportParameter> paramList = new List<ReportParameter>();

                    // Without UniqueId the report is bound with an empty parameter list.
                    if (Request["UniqueId"] != null)
                    {
                        paramList.Add(new ReportParameter("RecordId", Request["UniqueId"].ToString()));
                    }

                    GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetAbroadReceiveByCollectReport", paramList.ToArray());
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
