/*
 * Looks up a parcel's tracking traces on a server report. The query button calls BindData, which
 * reads the radio list to choose between a report keyed by express number and one keyed by box
 * serial number. Either report receives the same text box value plus the signed-in user's
 * language.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Microsoft.Reporting.WebForms;

namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class GetTransportPackageTraces : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Title and button text are set through GetText on every load, postbacks included, so
            // they follow the user's language.
            this.title.Title = this.GetText("包裹跟踪");
            this.btnquery.Text = this.GetText("查询");
        }
        private void BindData()
        {
            // A selected value other than "1" or "2", or no selection, binds no report at all.
            if (rblTypeId.SelectedValue == "1")//快递单号
            {
                List<ReportParameter> paras = new List<ReportParameter>();
                paras.Add(new ReportParameter("ExpressNo", txtExpressNo.Text));
                paras.Add(new ReportParameter("Language", this.User.Language));

                lrv.BindData("/ReportCenter/SDP_GetTransportPackageTraces", paras.ToArray());
            }
            else if (rblTypeId.SelectedValue == "2")//箱子编号
            {
                List<ReportParameter> paras = new List<ReportParameter>();
                // The box report expects differently named parameters, so the same text box value
                // is passed as BoxSerialNoPar instead of ExpressNo.
                paras.Add(new ReportParameter("BoxSerialNoPar", txtExpressNo.Text));
                paras.Add(new ReportParameter("LanguagePar", this.User.Language));
                lrv.BindData("/ReportCenter/SDP_GetBoxNodeDetails", paras.ToArray());
            }

        }
        protected void btnquery_Click(object sender, EventArgs e)
        {
            BindData();
        }
    }
}
