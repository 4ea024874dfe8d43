/*
 * Renders a searchable, paged list of transfer load-car records and lets users save a remark on
 * one record. Page_Load checks right 59 and, on the first request only, fills the route, target
 * warehouse, storage and status drop-downs, sets the start date a month back and binds page 0.
 * BindData turns the filter controls into parameters for a stored procedure whose first table
 * holds the rows and whose second holds the total count for the pager. Search and pager events
 * call BindData again, and the repeater's bound handler picks a detail link per card type. The
 * static page method SaveRemark does its own right check, because page methods skip Page_Load.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;
using Mellatec.Data.SqlClient;
using LoadCarStatu = Mellatec.Api.Enums.AbroadLoadCarStatus;
using LoadCarType = Mellatec.Api.Enums.CardType;
using WarehouseType = Mellatec.Api.Enums.WarehouseType;
using WebSiteType = Mellatec.Api.Enums.Websites;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 装车列表
    /// </summary>
    public partial class TransferLoadCarList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs outside the try block, so anything it throws is not shown through msg.
            CheckRight(59);
            try{
                ptTitle.Title = GetText("中转列表");
                btnSearch.Text = GetText("搜索");
                // Binding only on the first request keeps the user's selections on postback,
                // because rebinding a drop-down resets its selected value.
                if (!IsPostBack)
                {
                    BindRoute();
                    BindTarWare();
                    // Only the start date gets a default, so the first query covers from one month
                    // ago up to whatever dtTo holds.
                    dtFrom.Date = DateTime.Now.AddMonths(-1);
                    // BindStorage reads ddlWarehouse's current value, so the storage list matches
                    // whatever warehouse that control starts with.
                    BindStorage();
                    BindStatus();
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }     

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindStorage();
            // Selects the inserted "全部" entry with value 0, so a storage from the previous
            // warehouse is not left selected; the list itself is not refreshed until the next
            // search.
            ddlStorage.SelectedValue = "0";
        }
        void BindStorage()
        {
            using (var dbContext = new ErpEntities())
            {
                // Convert.ToInt32 throws on a non-numeric value.
                int wareId = Convert.ToInt32(ddlWarehouse.SelectedValue);
                var sList = dbContext.Storages.Where(p => p.WarehouseId == wareId && p.DeletionStateCode == 0).OrderBy(p => p.SortOrder).ToList();
                // Entry 0 is the "all" choice, and its 0 is what reaches the procedure as
                // @StorageId.
                sList.Insert(0, new Storage { StorageId = 0, StorageCode = "全部" });
                ddlStorage.DataSource = sList;
                ddlStorage.DataValueField = "StorageId";
                ddlStorage.DataTextField = "StorageCode";
                ddlStorage.DataBind();
            }
        }

        void BindRoute()
        {
            using (var dbContext = new ErpEntities())
            {
                // Only routes whose website is JP and that are not deleted are offered.
                int websiteId = (int)WebSiteType.JP;
                var list = dbContext.AbroadTransportationRoutes.Where(p => p.WebsiteId == websiteId && p.DeletionStateCode == 0).OrderByDescending(p => p.RouteName).ToList();
                // Guid.Empty is the "all" value, and it is sent unchanged as @RouteId.
                list.Insert(0, new AbroadTransportationRoute { RouteName = "全部", UniqueId = System.Guid.Empty });
                ddlRoute.DataSource = list;
                ddlRoute.DataTextField = "RouteName";
                ddlRoute.DataValueField = "UniqueId";
                ddlRoute.DataBind();
            }
        }

        void BindTarWare()
        {
            PublicMethod method = new PublicMethod();
            byte type = (byte)WarehouseType.中转;
            var tb = method.GetAbroadWarehouseByType(type, User.Language, true);
            ddlTargetWare.DataSource = tb;
            ddlTargetWare.DataTextField = "WareHouseName";
            ddlTargetWare.DataValueField = "WarehouseId";
            ddlTargetWare.DataBind();
        }

        void BindStatus()
        {
            // Display names are the enum identifiers themselves, not passed through GetText, and
            // each value is cast to byte for the list value.
            var slist = typeof(LoadCarStatu).GetEnumValues().OfType<LoadCarStatu>().Select(m => new { Name = m.ToString(), Value = (byte)m }).ToList();
            // The inserted item has the same anonymous shape (Name, byte Value), which the generic
            // list's Insert requires.
            slist.Insert(0, new { Name = "全部", Value = (byte)0 });
            ddlStatus.DataSource = slist;
            ddlStatus.DataTextField = "Name";
            ddlStatus.DataValueField = "Value";
            ddlStatus.DataBind();
        }

        public void BindData(int pageIndex)
        {
            // A page size typed into txtPage overrides the pager's and is written back, so later
            // page changes keep it; for example "50" gives @PageSize 50. int.Parse throws on
            // non-numeric text.
            int ps = Pager1.PageSize;
            if (!string.IsNullOrEmpty(txtPage.Text.Trim()))
            {
                ps = int.Parse(txtPage.Text.Trim());
                Pager1.PageSize = ps;
            }

            SqlParameter[] arrParameter2 = {
                                      new SqlParameter("@PageSize",ps),
                                      new SqlParameter("@PageIndex",pageIndex),
                                      new SqlParameter("@WarehouseId",ddlWarehouse.SelectedWarehouseId),
                                      new SqlParameter("@TargetWarehouseId", ddlTargetWare.SelectedValue),
                                      new SqlParameter("@StartDate",dtFrom.Date),
                                      new SqlParameter("@EndDate",dtTo.Date),
                                      new SqlParameter("@OrderNo",txtOrderNo.Text.Trim()),
                                      new SqlParameter("@ExOrderNo",txtExOrderNo.Text.Trim()),
                                      new SqlParameter("@CollectOrderNo",txtCollectSerialNo.Text.Trim()),
                                      new SqlParameter("@BoxSerialNo",txtBoxSerialNo.Text.Trim()),
                                      new SqlParameter("@CollBoxNo",txtCollBox.Text.Trim()),
                                      new SqlParameter("@CheckOrderNo",txtCheckOrderNo.Text.Trim()),
                                      new SqlParameter("@MergeNo",txtMergeNo.Text.Trim()),
                                      new SqlParameter("@TypeId",rblType.SelectedValue),
                                      new SqlParameter("@RouteId",ddlRoute.SelectedValue),
                                      new SqlParameter("@StorageId",ddlStorage.SelectedValue),
                                      new SqlParameter("@CarTypeId",ddlType.SelectedValue),
                                      new SqlParameter("@StatuId",ddlStatus.SelectedValue),
                                      new SqlParameter("@DataType",rblDataType.SelectedValue),
                                      new SqlParameter("@Language",User.Language),
                                  };
            // Drop-down values go in as strings, so any conversion to their SQL types happens on
            // the server side.
            DataSet dataset = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetAbroadTransferLoadCarList", arrParameter2);

            // Reads the total count from the first cell of the second result table; if that table
            // has no rows, Rows[0] throws.
            Pager1.TotalRecords = Convert.ToInt32(dataset.Tables[1].Rows[0][0]);
            rptList.DataSource = dataset.Tables[0];
            rptList.DataBind();
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try{
                // Passes the pager's index straight through; the search and first load use 0 for
                // the first page.
                BindData(Pager1.PageIndex);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            try{
                // CommandArgument carries the record id; the "detail" command does nothing here.
                string id = e.CommandArgument.ToString();
                switch (e.CommandName)
                {
                    case "detail":
                        break;
                    case "feeitem":
                        // Passing false as the second argument ends the response without aborting
                        // the thread, so the rest of the page lifecycle still runs.
                        Response.Redirect("TransferCarFeeItemList.aspx?recordid=" + id, false);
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
            try {
                BindData(0);
            }catch(Exception ex){
                // Unlike the other handlers, the error is not shown through msg but rethrown as a
                // new Exception carrying only the message.
                throw new Exception(ex.Message);
            }
        }

        protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Header, footer and separator items have no data row, so only data items are handled.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                var rowView = e.Item.DataItem as DataRowView;
                var lbnFeeitem = (LinkButton)e.Item.FindControl("lbnFeeitem");
                var hlLink = (HyperLink)e.Item.FindControl("hlLink");
                // The fee-item button is hidden on every data row.
                lbnFeeitem.Visible = false;
                // Compares as strings: a CardTypeId equal to the Transfer value opens
                // TransferLoadCar.aspx, and any other value opens TransferLoadCarAtWare.aspx, both
                // keyed by UniqueId.
                if (rowView.Row["CardTypeId"].ToString() == ((byte)LoadCarType.Transfer).ToString())
                    hlLink.NavigateUrl = "TransferLoadCar.aspx?id=" + rowView.Row["UniqueId"].ToString();
                else
                    hlLink.NavigateUrl = "TransferLoadCarAtWare.aspx?id=" + rowView.Row["UniqueId"].ToString();
            }
        }

        #region web 方法
        /// <summary>
        /// 备注保存
        /// </summary>
        /// <param name="uniqueId">记录id</param>
        /// <param name="remark">备注内容</param>
        /// <returns></returns>
        [WebMethod]
        public static object SaveRemark(string uniqueId, string remark)
        {
            try
            {
                // 页面方法不经过Page_Load，与页面相同地检查权限59
                var user = GetSignedInUser(HttpContext.Current);
                // Returns a failure object instead of throwing, so the client always gets a
                // Result/Message pair.
                if (user == null || !user.HasRight(59))
                {
                    return new { Result = false, Message = "您没有此操作的权限 (59)" };
                }
                // A malformed id makes Guid.Parse throw, and the catch below returns that message.
                Guid key = Guid.Parse(uniqueId);
                using (ErpEntities dbContext = new ErpEntities())
                {
                    AbroadStockOutCardRecord cardRecord = dbContext.AbroadStockOutCardRecords.FirstOrDefault(t => t.UniqueId == key);
                    if (cardRecord != null)
                    {
                        // The remark replaces the old value as given, even when it is empty.
                        cardRecord.Remark = remark;
                        dbContext.SaveChanges();
                    }
                    else
                    {
                        return new { Result = false, Message = "当前记录不存在" };
                    }
                }
                return new { Result = true, Message ="备注保存成功" };
            }
            catch (Exception ex)
            {
                // Any exception, including a failed save, is returned as Result false with its
                // message.
                return new { Result = false, Message = ex.Message };
            }
        }
        #endregion
    }
}
