/*
 * Page that feeds a server report at /ReportCenter/SDP_GetAbroadReceivedUnPayRecords with six
 * filter parameters: a date range, a warehouse, an exchange rate, a freight type and a transport
 * company. On the first request it sets defaults and fills the two radio lists. Each list starts
 * with a "全部" entry of value 0. The search button calls BindData. BindData validates the rate and
 * both dates, then passes every value to the report viewer as a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Mellatec.Basic.Contracts;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using Mellatec.Web.Security;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class SDP_GetAbroadReceivedUnPayRecords : MemberPage
    {
        #region 页面初始化

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // CheckRight runs on every request, postbacks included. An exception from it or
                // from the list binding is caught below and shown through msg instead of escaping
                // the page.
                CheckRight(89);

                // Defaults are set only on the first request, so choices posted back by the user
                // are not overwritten.
                if (!IsPostBack)
                {
                    // These values include the time of day, but BindData sends only the date part.
                    // A run at 14:30 still passes whole days to the report.
                    this.dtFrom.Date = DateTime.Now.AddDays(-30);
                    this.dtTo.Date = DateTime.Now;
                    this.txtRate.Text = "7.1";
                    BindCompany();
                    BindFreightType();
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        #endregion

        /// <summary>
        /// 绑定运输公司
        /// </summary>
        private void BindCompany()
        {
            using (ErpEntities db = new ErpEntities())
            {
                List<Base_Dictionary> list = db.Base_Dictionary.Where(p => p.Type == 61).ToList();
                // The placeholder is inserted after loading, at index 0. Selecting it sends
                // CompanyId "0" to the report.
                list.Insert(0, new Mellatec.Data.SqlClient.Base_Dictionary()
                {
                    CnName = "全部",
                    Value = 0
                });
                this.rblCompany.DataSource = list;
                this.rblCompany.DataTextField = "CnName";
                this.rblCompany.DataValueField = "Value";
                this.rblCompany.DataBind();
                this.rblCompany.SelectedValue = "0";


            }
        }

        private void BindFreightType()
        {

            using (ErpEntities db = new ErpEntities())
            {
                // Only freight types whose DeletionStateCode is 0 are offered.
                var list = db.TransnationalFreightTypes.Where(p=>p.DeletionStateCode==0).ToList();
                // This is the same kind of leading placeholder as the company list, with ID 0, but
                // its label goes through GetText.
                list.Insert(0, new TransnationalFreightType()
                {
                    ID = 0,
                    CnName = GetText("全部"),
                });
                this.rblFreightType.DataSource = list;
                this.rblFreightType.DataTextField = "CnName";
                this.rblFreightType.DataValueField = "ID";
                this.rblFreightType.DataBind();
                this.rblFreightType.SelectedValue = "0";
            }


        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();

        }

        /// <summary>
        /// 绑定报表
        /// </summary>
        public void BindData()
        {

            List<ReportParameter> parmList = new List<ReportParameter>();
            // A blank rate is shown in the message box. The rate text is not checked as a number.
            if (string.IsNullOrEmpty(this.txtRate.Text.Trim()))
            {
                this.msg.ShowException(new Exception("汇率不能为空"));
                return;
            }
            // Either date left empty stops the search before the report is touched.
            if (!this.dtFrom.Date.HasValue || !this.dtTo.Date.HasValue)
            {
                this.msg.ShowException(new Exception("日期不能为空"));
                return;
            }
            // Dates are formatted as yyyy-MM-dd with DateTime.ToString, so the time part set at
            // load is dropped.
            parmList.Add(new ReportParameter("StartDate", this.dtFrom.Date.Value.ToString("yyyy-MM-dd")));
            parmList.Add(new ReportParameter("EndDate", this.dtTo.Date.Value.ToString("yyyy-MM-dd")));
            parmList.Add(new ReportParameter("WarehouseId", this.ddlWare.SelectedValue));
            // The rate goes to the report as trimmed text, for example "7.1", and is never parsed
            // here.
            parmList.Add(new ReportParameter("Rate", this.txtRate.Text.Trim()));
            parmList.Add(new ReportParameter("FreightTypeId", this.rblFreightType.SelectedValue));
            parmList.Add(new ReportParameter("CompanyId", this.rblCompany.SelectedValue));
            // The report path and the parameter array are handed together to the viewer, which
            // renders the report.
            GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetAbroadReceivedUnPayRecords", parmList.ToArray());

           

        }

    }
}
