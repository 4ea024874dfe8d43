/*
 * Lists overseas loading (stock-out card) records in pages from a stored procedure, filtered by
 * warehouse, dates, status, order number and card type. The first load sets the start date one
 * month back and binds the first page. Search, card-type change and paging all rebind through
 * BindData. Rows link either to the loading detail page or to setting an expected send time. The
 * record button leads to the report page, and the button is shown only with the right that page
 * checks for.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadStockOutCardRecordList : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // CheckRight is outside the try, so a failure there is not shown through msg.
            base.CheckRight(49);
            try
            {
                // The button is shown only to users with right 76, the same right the report page
                // it opens checks.
                btnRecord.Visible = User.HasRight(76);
                ptTitle.Title = GetText("装车列表");
                btnSearch.Text = GetText("搜索");

                if (IsPostBack == false)
                {
                    this.dtFrom.Date = DateTime.Now.AddMonths(-1);
                    // This page passes page numbers unshifted: load, search and card-type change
                    // send 0, and paging sends Pager1.PageIndex as is.
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }


        public void BindData(int pageNo)
        {
            SqlParameter[] param =
               {
                new SqlParameter("@PageSize",Pager1.PageSize),
                new SqlParameter("@PageIndex",pageNo),
                new SqlParameter("@WarehouseId",ddlWarehouse.SelectedWarehouseId),
                new SqlParameter("@StartDate",this.dtFrom.Date),
                new SqlParameter("@EndDate",this.dtTo.Date),
                new SqlParameter("@Status",ddlStatu.SelectedValue),
                new SqlParameter("@OrderNo",txtOrderNo.Text.Trim()),
                new SqlParameter("@CardType",rblCardType.SelectedValue)
            };

            DataSet ds = DB.GetDataSet(DB.DataBase.PelbeRexWarehouse, "dbo.GetAbroadStockOutCardRecordList_new", param);
            // The result sets here are the other way round from the sibling list pages: table 0
            // holds the rows and table 1 holds the total in its first cell.
            Pager1.TotalRecords = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
            this.rptList.DataSource = ds.Tables[0];
            this.rptList.DataBind();
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                BindData(Pager1.PageIndex);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                string id = e.CommandArgument.ToString();

                switch (e.CommandName)
                {

                    case "detail":
                        // Redirect with false does not end the response, so the redirect itself
                        // raises nothing for the catch below.
                        Response.Redirect("LoadCar.aspx?id=" + id, false);
                        break;
                    case "setTime":
                        // The set-time page receives the row id as UniqueId.
                        Response.Redirect("SetExpectTime.aspx?UniqueId=" + id, false);
                        break;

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
                this.BindData(0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows carry a DataItem and the lbnSet button, so header and footer rows are
            // skipped.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView drv = e.Item.DataItem as DataRowView;
                LinkButton lbnSet = (LinkButton)e.Item.FindControl("lbnSet");
                lbnSet.Visible = true;
                // A DBNull ExpectSendTime turns into an empty string, so the set-time link shows
                // only for rows that have no expected time yet.
                if (!string.IsNullOrEmpty(drv["ExpectSendTime"].ToString()))
                {
                    lbnSet.Visible = false;
                }
            }
        }

        protected void rblCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Changing the card type reloads from the first page with the new filter.
                this.BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        protected void btnRecord_Click(object sender, EventArgs e)
        {
            Response.Redirect("GetAbroadStockOutCardRecord.aspx", false);
        }

    }
}
