/*
 * Shows a server report of stock inventory change records in GalrenexReportViewer1. BindData runs
 * on the first load and on every search. Each time, it rebuilds all four report parameters from
 * the warehouse dropdown, the RecordId in the query string and the two radio lists, then hands
 * them to the viewer together with the report path.
 */
using Microsoft.Reporting.WebForms;
using System;
using System.Collections.Generic;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class InventoryChaERecords : Mellatec.Web.UI.Pages.MemberPage
    {
        #region
        /// <summary>
        /// 页面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.BindData();
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            this.BindData();
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindData()
        {
            List<ReportParameter> Report = new List<ReportParameter>();
            Report.Add(new ReportParameter("WarehouseId", ddlWarehouse.SelectedValue));
            // RecordId comes from the URL, not the form, so it stays the same across every search
            // on this page.
            Report.Add(new ReportParameter("RecordId", Request.QueryString["RecordId"]));
            Report.Add(new ReportParameter("IsPay", rblPay.SelectedValue));
            Report.Add(new ReportParameter("IsPanDian", rblPan.SelectedValue));
            GalrenexReportViewer1.BindData("/ReportCenter/SDP_GetAbroadStockInventoryChaERecords", Report.ToArray());
        }
        #endregion
    }
}
