/*
 * Searches the package report by cabinet number. The first load presets the start date. Each
 * search click checks that a cabinet number was typed, then sends the start date, cabinet numbers,
 * warehouse type, warehouse and the user's language to the report server as string parameters.
 * Failures go to the message box.
 */
using System;
using System.Collections.Generic;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class CabinetReport : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The right check runs outside the try block, so anything it throws is not routed to
            // msg.
            CheckRight(85);

            try
            {
                if (!IsPostBack)
                {
                    // 默认查询发货日期为近45天
                    dpFrom.Date = DateTime.Now.AddDays(-45);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

      
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // 验证柜号是否为空
                if (string.IsNullOrEmpty(txtCabinetNo.Text))
                {
                    msg.Show("柜号不能为空");
                    return;
                }
                // Every parameter is a string; the date is written with the default ToString
                // format of the current culture.
                List<ReportParameter> paramList = new List<ReportParameter>();

                // 添加查询参数
                paramList.Add(new ReportParameter("CreatedOn", dpFrom.Date.ToString()));
                // The typed text is sent unsplit as one value, so any separating of several
                // cabinet numbers is left to the report.
                paramList.Add(new ReportParameter("CabinetNumList", txtCabinetNo.Text));
                paramList.Add(new ReportParameter("WarehouseTypeId", rblWarehouseType.SelectedValue));
                paramList.Add(new ReportParameter("WarehouseId", ddlWarehouse.SelectedValue));
                paramList.Add(new ReportParameter("Language", User.Language));
                
                GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetWarehousePackageInfoByCabinetNum", paramList.ToArray());
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
