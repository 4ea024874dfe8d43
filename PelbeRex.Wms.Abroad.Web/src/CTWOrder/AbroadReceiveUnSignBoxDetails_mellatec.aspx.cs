/*
 * Shows the unsigned-box detail report for one abroad receive record: on the first request only,
 * the query-string UniqueId is sent as RecordId and the viewer is bound. Errors go to the message
 * box.
 */
using System;
using Mellatec.Web.UI.Pages;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveUnSignBoxDetails : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                if (!IsPostBack)
                {
                    List<ReportParameter> paramList = new List<ReportParameter>();

                    // A missing UniqueId binds the report with no parameters at all.
                    if (Request["UniqueId"] != null)
                    {
                        paramList.Add(new ReportParameter("RecordId", Request["UniqueId"].ToString()));
                    }
                   
                    GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetAbroadReceiveUnSignBoxDetails", paramList.ToArray());
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
