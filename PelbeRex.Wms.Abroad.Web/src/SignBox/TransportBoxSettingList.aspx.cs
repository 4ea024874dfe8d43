/*
 * Shows a paged review list of box-size change requests, filtered by warehouse, serial, type,
 * status, date range and mainland warehouse. GetList calls the stored procedure
 * dbo.GetTransportSettingList, which returns the total count in table 0 and the page rows in table
 * 1; the rows are mapped to TransportBoxSetting objects and bound to rptMaster by BindData. The
 * pager, the search button and the first load all go through BindData, and a "detail" command
 * opens TransportBoxSettingAudit.aspx for one request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using Mellatec.Data.Passport.SqlClient;
using System.Net.Http;
using PelbeRex.Finance.Services;
using Mellatec.Data;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransportBoxSettingList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                this.pgTitle.Title = this.GetText("审核列表");

                this.btnQuery.Text = this.GetText("搜索");

                CheckRight(65);

                if (IsPostBack == false)
                {
                    // On the first load only, the start date defaults to midnight two months back,
                    // and the first page is shown.
                    dpFrom.Date = DateTime.Now.AddMonths(-2).Date;
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        /// <summary>
        /// pageIndex is the pager's zero-based index; GetList converts it, and the total returned
        /// sets the pager's record count.
        /// </summary>
        private void BindData(int pageIndex)
        {
            int total = 0;
            List<TransportBoxSetting> list = GetList(pageIndex, Pager1.PageSize, out total);
            rptMaster.DataSource = list;
            rptMaster.DataBind();
            Pager1.TotalRecords = total;

        }

        private List<TransportBoxSetting> GetList(int pageIndex, int pageSize, out int total)
        {

            using (ErpEntities context = new ErpEntities())
            {
                int warehouseId = this.ddlWarehouse.SelectedWarehouseId;

                // Without right 68 the warehouse dropdown is ignored. WorkingWarehouseId.Value
                // then throws if the user has no working warehouse.
                if (User.HasRight(68) == false)//不需要看其他仓库的，则直接取当前用户所属的仓库
                {
                    warehouseId = User.WorkingWarehouseId.Value;
                }

                string serialNo = txtSerialNo.Text.Trim();
                byte type = byte.Parse(ddlType.SelectedValue);
                byte statu = byte.Parse(ddlStatu.SelectedValue);

                // The procedure takes a 1-based page number: 0 becomes 1 and 2 becomes 3, and any
                // value of 0 or below maps to 1.
                SqlParameter[] parameters = new SqlParameter[] {
                    new SqlParameter("@PageSize", pageSize),
                    new SqlParameter("@PageIndex",pageIndex > 0 ? pageIndex+1 : 1),
                    new SqlParameter("@WarehouseId",warehouseId),
                    new SqlParameter("@SerialNo",serialNo),
                    new SqlParameter("@DateFrom",dpFrom.Date),
                    new SqlParameter("@DateTo",dpTo.Date),
                    new SqlParameter("@TypeId",type),
                    new SqlParameter("@StatuId",statu),
                    new SqlParameter("@ChinaWarehouseId",ddlChinaWare.SelectedWarehouseId),
                };

                DataSet ds = DB.GetDataSet(DB.DataBase.Erp_2024_Long_Abroad, "dbo.GetTransportSettingList", parameters);

                List<TransportBoxSetting> list = new List<TransportBoxSetting>();
                decimal? nullDecimal = null;
                DateTime? nullTime = null;
                // Page rows come from table 1, and rows with one column or fewer are skipped.
                // Empty strings, which DBNull yields through ToString, become null for the
                // nullable fields. Sizes are joined as "L*W*H", for example "50*40*30", so empty
                // parts give "**".
                foreach (DataRowView row in ds.Tables[1].DefaultView)
                {
                    if (row.Row.ItemArray.Count() > 1)
                    {
                        list.Add(new TransportBoxSetting()
                        {
                            UniqueId = Guid.Parse(row["UniqueId"].ToString()),
                            SerialNo = row["SerialNo"].ToString(),
                            Weight = string.IsNullOrEmpty(row["weight"].ToString()) ? nullDecimal : decimal.Parse(row["Weight"].ToString()),
                            Volume = string.IsNullOrEmpty(row["Volume"].ToString()) ? nullDecimal : decimal.Parse(row["Volume"].ToString()),
                            LastWeight = string.IsNullOrEmpty(row["LastWeight"].ToString()) ? nullDecimal : decimal.Parse(row["LastWeight"].ToString()),
                            LastVolume = string.IsNullOrEmpty(row["LastVolume"].ToString()) ? nullDecimal : decimal.Parse(row["LastVolume"].ToString()),
                            Size = row["Length"].ToString() + "*" + row["Width"].ToString() + "*" + row["Height"].ToString(),
                            LastSize = row["LastLength"].ToString() + "*" + row["LastWidth"].ToString() + "*" + row["LastHeight"].ToString(),
                            CreatedOn = DateTime.Parse(row["CreatedOn"].ToString()),
                            CreatedByName = row["CreatedByName"].ToString(),
                            CheckedOn = string.IsNullOrEmpty(row["CheckedOn"].ToString()) ? nullTime : DateTime.Parse(row["CheckedOn"].ToString()),
                            CheckedByName = row["CheckedByName"].ToString(),
                            AuditByName = row["AuditedByName"].ToString(),
                            AuditOn = string.IsNullOrEmpty(row["AuditOn"].ToString()) ? nullTime : DateTime.Parse(row["AuditOn"].ToString()),
                            AuditStatus = row["AuditStatus"].ToString(),
                            ChinaWarehouse = row["WarehouseName"].ToString()

                        });
                    }
                }
                // The total is read from the first row of table 0, which must contain at least one
                // row.
                total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());
                this.Pager1.Visible = true;
                return list;
            }
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            BindData(Pager1.PageIndex);
        }

        /// <summary>
        /// The Guid is parsed before the switch, so a malformed argument is reported for any
        /// command. Redirect with false does not end the response, so no ThreadAbortException
        /// reaches the catch.
        /// </summary>
        protected void rptMaster_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                Guid uniqueId = new Guid(e.CommandArgument.ToString());
                string name = e.CommandName;

                switch (name)
                {
                    case "detail":
                        Response.Redirect("TransportBoxSettingAudit.aspx?uniqueId=" + uniqueId.ToString(), false);
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
                Mellatec.Trace.ServerSide.Instance.Info(ex.Message);
            }
        }

        protected void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(0);
            }
            catch (Exception ex)
            {
                // Errors are not shown in msg here; a new Exception carrying only the message
                // leaves the handler.
                throw new Exception(ex.Message);
            }
        }



        /// <summary>
        /// Runs for data rows only, skipping headers, footers and separators.
        /// </summary>
        protected void rptMaster_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                TransportBoxSetting info = e.Item.DataItem as TransportBoxSetting;
                LinkButton lbnDetail = (LinkButton)e.Item.FindControl("lbnDetail");

            }
        }
    }
}
