/*
 * Shows paged order comment details, filtered by warehouse, storage, dates, order number, pick-up
 * type, rating and a point range. The first request sets the start date one month back, binds the
 * warehouses, then the storages for the selected warehouse, then page 0, in that order, because
 * each step reads the previous control's selection. BindData passes every filter to a stored
 * procedure that does the paging itself. It reads the total from the first result table and binds
 * the second. Changing the warehouse rebinds only the storage list.
 */
using System;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Cache.Contracts;
using System.Data.SqlClient;
using Mellatec.Data.SqlClient;
using Mellatec.Api;
using System.Collections.Generic;
// The user's warehouses (ICacheService) are Api.Domain's; the storages are read from the ERP model.
using Warehouse = Mellatec.Api.Domain.Warehouse;
using Storage = Mellatec.Data.SqlClient.Storage;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class OrderCommentList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            CheckRight(69);
            try
            {
                ptTitle.Title = GetText("评价订单明细");
                btnSearch.Text = GetText("搜索");
                if (!IsPostBack)
                {
                    // Only the start date is set here, giving a one-month window by default.
                    dtFrom.Date = DateTime.Now.AddMonths(-1);
                    BindWarehouse();
                    BindStorage();
                    BindData(0);
                }

            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindWarehouse()
        {
            var list = new List<Warehouse>();
            // Only the user's cached warehouses with IsAbroad set are kept, in SortOrder order;
            // the empty list created above is discarded.
            list = Mellatec.Kernel.GetService<ICacheService>().GetUserWarehouses().Where(p => p.IsAbroad).OrderBy(p => p.SortOrder).ToList();

            // Users with right 86 get an extra entry with value 0. OrderBy is stable, so this
            // entry, added last with SortOrder 0, comes first only if no real warehouse also has
            // SortOrder 0.
            if (User.HasRight(86))
            {
                list.Add(new Warehouse()
                {
                    WarehouseId = 0,
                    WarehouseName = GetText("请选择"),
                    WarehouseEnName = GetText("请选择"),
                    WarehouseKhName = GetText("请选择"),
                    SortOrder = 0,
                });
            }
            // "EN" shows English names, "CN" shows WarehouseName, and any other language falls
            // back to WarehouseKhName.
            var _nameField = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            this.ddlWarehouse.DataSource = list.OrderBy(p => p.SortOrder).ToList();
            this.ddlWarehouse.DataTextField = _nameField;
            this.ddlWarehouse.DataValueField = "WarehouseId";
            // This binds the whole page and its child controls, not only the warehouse list, so
            // the new items are bound through it.
            this.DataBind();
        }
        private void BindStorage()
        {
            using (var db = new ErpEntities())
            {
                // BindStorage relies on BindWarehouse having bound the list first; a placeholder
                // selection parses as 0.
                var _wareId = int.Parse(ddlWarehouse.SelectedValue);
                var list = db.Storages.Where(p => p.WarehouseId == _wareId && p.DeletionStateCode == 0).OrderBy(p => p.SortOrder).ToList();
                // A first item with value 0 is inserted and selected, and BindData sends it to the
                // procedure as StorageId "0".
                list.Insert(0, new Storage() { StorageId = 0, StorageCode = "全部" });
                this.rblStorage.DataSource = list;
                this.rblStorage.DataValueField = "StorageId";
                this.rblStorage.DataTextField = "StorageCode";
                this.rblStorage.DataBind();
                this.rblStorage.SelectedValue = "0";
            }
        }
        public void BindData(int pageNo)
        {
            // Most filters go to the procedure as raw control strings, and the point bounds as
            // trimmed text, so the procedure does the conversion; PageSize and PageIndex let it
            // return just one page.
            SqlParameter[] sp = new SqlParameter[]
            {
              new SqlParameter("@PageSize", Pager1.PageSize),
              new SqlParameter("@PageIndex", pageNo),
              new SqlParameter("@WarehouseId", ddlWarehouse.SelectedValue),
              new SqlParameter("@StorageId", rblStorage.SelectedValue),
              new SqlParameter("@StartDate", dtFrom.Date),
              new SqlParameter("@EndDate", dtTo.Date),
              new SqlParameter("@OrderNo",txtOrderNo.Text.Trim()),
              new SqlParameter("@PickUpTypeId",rblPickUpType.SelectedValue),
              new SqlParameter("@OrderRat",rblRat.SelectedValue),
              new SqlParameter("@OrderStartPoint",txtStartAmount.Text.Trim()),
              new SqlParameter("@OrderEndPoint",txtEndAmount.Text.Trim()),
              new SqlParameter("@Language",User.Language),
              new SqlParameter("@UserId",null),
            };
            var dataSet = Mellatec.Data.SqlClient.DB.GetDataSet(DB.DataBase.MSSql, "dbo.GetTransnationalOrderCommentByWare", sp);
            // The first table's first cell holds the total row count and the second table holds
            // the page rows; a missing table or row throws.
            Pager1.TotalRecords = Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);
            this.rptList.DataSource = dataSet.Tables[1];
            this.rptList.DataBind();
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                // A negative pager index falls back to 0, so -1 binds the first page.
                BindData(Pager1.PageIndex > -1 ? Pager1.PageIndex : 0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void rptList_ItemCommand(object source, System.Web.UI.WebControls.RepeaterCommandEventArgs e)
        {
            try
            {
                string uniqueId = e.CommandArgument.ToString();
                switch (e.CommandName)
                {
                    case "check":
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
                BindData(0);
            }
            catch (Exception ex)
            {
                // The failure is rethrown as a new exception with only the message, so it is not
                // shown in msg.
                throw new Exception(ex.Message);
            }

        }

        protected void rptList_ItemDataBound(object sender, System.Web.UI.WebControls.RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == System.Web.UI.WebControls.ListItemType.Item || e.Item.ItemType == System.Web.UI.WebControls.ListItemType.AlternatingItem)
            {
                System.Data.DataRowView r = e.Item.DataItem as System.Data.DataRowView;
            }
        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs without a try; only the storage list is rebuilt and reset to value 0, and
            // the results stay as they were until the next search.
            BindStorage();
        }
    }
}
