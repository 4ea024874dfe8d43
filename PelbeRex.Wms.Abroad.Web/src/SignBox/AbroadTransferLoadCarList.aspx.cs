/*
 * Lists transfer load-car records one page at a time, filtered by date, order number, collect
 * number and route. From each row a user can open the record, its fee items or its report, or
 * queue a GPS track sync. Page_Load checks the right, fills the route list for the selected
 * website, sets the start date one month back and binds the first page. Search, paging and the
 * website list then rebind from the current control values. BindData reads every filter straight
 * from the controls, so the route list must be bound before it runs.
 */
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Api;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AbroadTransferLoadCarList : MemberPage
    {
        #region Public Methods

        public void BindData(int pageIndex)
        {
            var pageSize = Pager1.PageSize;
            // Text filters are trimmed, and the route filter is the selected route's UniqueId as a
            // string; the user's language goes along with them.
            var parameters =
                     new[]
                    {
                        new SqlParameter("@PageSize", pageSize),
                        new SqlParameter("@PageIndex",pageIndex),
                        new SqlParameter("@StartDate",dtFrom.Date),
                        new SqlParameter("@EndDate",dtTo.Date),
                        new SqlParameter("@OrderNo",txtOrderNo.Text.Trim()),
                        new SqlParameter("@CollectOrderNo",txtCollectSerialNo.Text.Trim()),
                        new SqlParameter("@RouteId",ddlRoute.SelectedValue),
                        new SqlParameter("@Language",this.User.Language),
                    };
            var ds = DB.GetDataSet(DB.DataBase.ERP, "dbo.GetAbroadTransferLoadCarRecord", parameters);
            // The first result table must hold at least one row, because its first cell is the
            // total count that drives the pager; the second table holds the rows shown.
            Pager1.TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            this.rptList.DataSource = ds.Tables[1];
            this.rptList.DataBind();
        }

        #endregion Public Methods

        #region Protected Methods
        private void BindRoute(int websiteId)
        {
            using (var context = new ErpEntities())
            {
                // Only routes of the given website with DeletionStateCode 0 are listed, in
                // descending name order.
                var list = context.AbroadTransportationRoutes.Where(p => p.WebsiteId == websiteId && p.DeletionStateCode == 0).OrderByDescending(p => p.RouteName).ToList();
                // The 全部 entry goes in at index 0, with Guid.Empty as its value, so it is the
                // first item and the default selection after every rebind.
                list.Insert(0, new AbroadTransportationRoute() { RouteName = "全部", UniqueId = Guid.Empty });
                ddlRoute.DataSource = list;
                ddlRoute.DataTextField = "RouteName";
                ddlRoute.DataValueField = "UniqueId";
                ddlRoute.DataBind();
            }
        }

        protected void ddlWebsiteId_SelectedIndexChanged(object sender, EventArgs e)
        {
            var websiteId = ddlWebsiteId.SelectedValue;
            // The selected website value must parse as an integer; rebuilding the route list drops
            // any earlier route choice.
            BindRoute(int.Parse(websiteId));
        }
        /// <summary>
        /// 翻页
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                // BindData gets the pager's current index plus one, while search and first load
                // pass 0.
                BindData(this.Pager1.PageIndex + 1);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Title and button text are set on every request, postbacks included, before the
                // right check.
                this.ptTitle.Title = this.GetText("中转装车列表");
                this.btnSearch.Text = this.GetText("搜索");
                this.CheckRight(102);
                if (!IsPostBack)
                {
                    // Routes are bound before BindData because BindData reads
                    // ddlRoute.SelectedValue, and the start date is moved so the first query
                    // starts one month before now.
                    this.BindRoute(int.Parse(ddlWebsiteId.SelectedValue));
                    this.dtFrom.Date = DateTime.Now.AddMonths(-1);
                    this.BindData(0);
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search always starts again from index 0.
                this.BindData(0);
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }
        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try
            {
                var id = e.CommandArgument.ToString();
                switch (e.CommandName)
                {
                    case "detail":
                        // Passing false keeps the response from ending at once, so no abort
                        // exception reaches the catch below.
                        Response.Redirect("AbroadTransferLoadCar.aspx?UniqueId=" + id, false);
                        break;
                    case "feeitem":
                        Response.Redirect("TransferCarFeeItemList.aspx?recordId=" + id, false);
                        break;
                    case "report":
                        Response.Redirect("SDP_GetAbroadTransferLoadDetailReport.aspx?RecordId=" + id, false);
                        break;
                    case "SyncTrace":
                        // A producer for a direct exchange is built on each SyncTrace click from
                        // the exchange, queue and routing key constants.
                        var producer = new RabbitProducerBuilder()
                         .SetExchange(RabbitMqExchangeAndKeyConst.AsyncTransferLoadGpsTrack.Exchange, "direct", false)
                         .SetQueue(RabbitMqExchangeAndKeyConst.AsyncTransferLoadGpsTrack.Queue)
                         .SetRoutingKey(RabbitMqExchangeAndKeyConst.AsyncTransferLoadGpsTrack.RoutingKey)
                         .Build();
                        // The message is a JSON array holding one GUID; an argument that is not a
                        // GUID makes new Guid throw, the catch shows the error, and the page stays
                        // where it is.
                        producer.PublishMessage(JsonConvert.SerializeObject(new List<Guid>() { new Guid(id)}));
                        break;
                }
            }
            catch (Exception ex)
            {
                this.msg.ShowException(ex);
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items are skipped, so only data rows get their buttons
            // set.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var rowView = e.Item.DataItem as System.Data.DataRowView;
                LinkButton lbnFeeitem = (LinkButton)e.Item.FindControl("lbnFeeitem");
                // The fee-item link shows only for users with right 80, while the detail, report
                // and sync links show on every row.
                if (this.User.HasRight(80))
                {
                    lbnFeeitem.Visible = true;
                }
                else
                {
                    lbnFeeitem.Visible = false;
                }

                LinkButton lbnDetail = (LinkButton)e.Item.FindControl("lbnDetail");
                lbnDetail.Visible = true;

                LinkButton lbnReport = (LinkButton)e.Item.FindControl("lbnReport");
                lbnReport.Visible = true;

                LinkButton lbnSyncTrace = (LinkButton)e.Item.FindControl("lbnSyncTrace");
                lbnSyncTrace.Visible = true;
            }
        }
        #endregion Protected Methods
    }
}
