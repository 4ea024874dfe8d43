/*
 * Shows a report of overseas stock-out card records for one warehouse and a date range, optionally
 * narrowed to one delivery QC user. The first load checks the right, fills the warehouse list,
 * fills the QC list for the selected warehouse and sets both dates to today. Changing the
 * warehouse refills the QC list, and the search button passes the chosen values to the report
 * viewer as report parameters. The QC list depends on the warehouse selection, so the warehouse
 * list has to be bound first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Reporting.WebForms;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec;
// Api.Domain and the ERP model both hold a Warehouse; the user's warehouses (ICacheService) are Api.Domain's.
using Warehouse = Mellatec.Api.Domain.Warehouse;
using Mellatec.Web.UI.Pages;
using Mellatec.Cache.Contracts;
using System.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadStockOutCardRecord : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // CheckRight sits outside any try here, so a failure is not routed to msg.
            base.CheckRight(76);
            if (IsPostBack == false)
            {
                BindWarehouse();
                // This runs after BindWarehouse so that ddlWarehouse already has a selected value.
                // Before that, SelectedValue is empty and the QC query would use warehouse 0.
                BindPaisongQC();
                this.dpFrom.Date = DateTime.Today;
                this.dpTo.Date = DateTime.Today;
            }
        }

        /// <summary>
        /// 绑定仓库
        /// </summary>
        void BindWarehouse()
        {
            List<Warehouse> wareList = new List<Warehouse>();
            wareList = Kernel.GetService<ICacheService>().GetUserWarehouses();
            wareList = wareList.Where(p => p.IsAbroad).OrderBy(p => p.SortOrder).ToList();

            // Right 87 adds a placeholder with id 0, which sorts ahead of any warehouse with a
            // positive SortOrder.
            if (User.HasRight(87))
            {
                wareList.Add(new Warehouse()
                {
                    WarehouseId = 0,
                    WarehouseName = GetText("请选择"),
                    WarehouseEnName = GetText("请选择"),
                    WarehouseKhName = GetText("请选择"),
                    SortOrder = 0
                });
            }
            // Names follow the user's language: EN English, CN Chinese, anything else the Kh
            // names.
            string valueMember = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            ddlWarehouse.DataSource = wareList.OrderBy(p => p.SortOrder).ToList();
            ddlWarehouse.DataTextField = valueMember;
            ddlWarehouse.DataValueField = "WarehouseId";
            base.DataBind();
        }
        /// <summary>
        /// 绑定派送QC
        /// </summary>
        void BindPaisongQC()
        {
            var warehouseId = ddlWarehouse.SelectedValue;
            long warehouseIdValue;
            // A failed parse leaves warehouseIdValue at 0, and only this parsed number goes into
            // the SQL text.
            long.TryParse(warehouseId, out warehouseIdValue);
            StringBuilder builder = new StringBuilder();

            // The UNION adds a row with id 0 and the placeholder text, and ordering by UserId puts
            // it before any positive user id.
            builder.AppendFormat(@"SELECT b.UserID,b.NativeName FROM PelbeRex_Passport.[SSO].[User2Templates] AS a
                                  INNER JOIN PelbeRex_Passport.[SSO].[Users] AS b ON a.UserId =b.UserID
                                  INNER JOIN PelbeRex_Passport.dbo.User2Warehouses AS c ON b.UserID=c.UserId
                                  WHERE   TemplateId=1160002131 AND b.UserID NOT IN (1090002519,1090000032) AND b.DeletionStateCode=0 AND b.UserStatusId=3 and c.warehouseId={0}
                                UNION  SELECT 0, '请选择'   ORDER BY UserId
                                        ", warehouseIdValue);
            DataTable dt = DB.GetData(builder.ToString(), DB.DataBase.Passport);
            this.ddlPaiSong.DataSource = dt;
            this.ddlPaiSong.DataTextField = "NativeName";
            this.ddlPaiSong.DataValueField = "UserID";
            // Rebinding replaces the whole QC list, so a warehouse change drops the earlier QC
            // choice.
            this.ddlPaiSong.DataBind();
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // When a date is missing, the message is shown and the report is not rebound.
            if (!this.dpFrom.Date.HasValue || !this.dpTo.Date.HasValue)
            {
                this.msg.ShowException(new Exception("日期不能为空"));
                return;
            }
            List<ReportParameter> list = new List<ReportParameter>();
            list.Add(new ReportParameter("WarehouseId", this.ddlWarehouse.SelectedValue));
            // Both dates are required here; an empty picker is refused above. They are sent in
            // the server's culture date format.
            list.Add(new ReportParameter("StartDate", this.dpFrom.Date.Value.ToString()));
            list.Add(new ReportParameter("EndDate", this.dpTo.Date.Value.ToString()));
            // The placeholder row carries value 0, so choosing it, or having an empty list, leaves
            // the UserId parameter out.
            if (!string.IsNullOrEmpty(this.ddlPaiSong.SelectedValue) && this.ddlPaiSong.SelectedValue != "0")
            {
                list.Add(new ReportParameter("UserId", this.ddlPaiSong.SelectedValue));
            }

            this.LodaReportViewer1.BindData("/ReportCenter/SDP_GetAbroadStockOutCardRecord", list.ToArray());
        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This refreshes the QC list so that it offers only users tied to the newly selected
            // warehouse.
            BindPaisongQC();
        }
    }
}
