/*
 * Shows a paged list of abnormal operation records returned by the stored procedure
 * dbo.GetAbnormalOperationRecordList. On first load it fills the two warehouse drop-downs from the
 * user's cached abroad warehouses, fills the storage drop-down for the selected warehouse, and
 * loads page 0. The search button reloads page 0, and the pager reloads the chosen page with the
 * same filter controls. Changing the warehouse rebinds the storages. Errors while loading are
 * caught and shown through msg, except in the warehouse change handler.
 */
using PelbeRex.Wms.Services;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using Mellatec.Data.SqlClient;
// The deletion state the storages are filtered by (NoDeleted).
using DeletionStateCode = Mellatec.Api.DeletionStateCode;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    /// <summary>
    /// 异常操作记录列表
    /// </summary>
    public partial class AbnormalOperationRecordList : Mellatec.Web.UI.Pages.MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                ptTitle.Title = GetText("异常操作记录列表");
                btnSearch.Text = GetText("搜索");
                if (!IsPostBack)
                {
                    // Sets the default start of the search window to one month before now, because
                    // GetData refuses to run without a start date.
                    dtFrom.Date = DateTime.Now.AddMonths(-1);
                    // Order matters here: BindStorage parses ddlWarehouse.SelectedValue, so the
                    // warehouse list must be bound first, and BindData then reads all three lists.
                    BindWarehouse();
                    BindTargetWarehouse();
                    BindStorage();
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindStorage()
        {
            using (ErpEntities db = new ErpEntities())
            {
                // Throws if the selected value isn't an integer. When the placeholder with value 0
                // is selected, only storages whose WarehouseId is 0 match.
                int warehouseId = int.Parse(ddlWarehouse.SelectedValue);
                List<Storage> list = db.Storages.Where(p => p.WarehouseId == warehouseId && p.DeletionStateCode == (Int16)DeletionStateCode.NoDeleted).OrderBy(p => p.SortOrder).ToList();
                // The placeholder with StorageId 0 goes at index 0, ahead of the storages sorted
                // by SortOrder, so it is the first item after binding.
                list.Insert(0, new Storage
                {
                    StorageCode = "请选择",
                    StorageId = 0
                });
                this.ddlStorage.DataSource = list;
                this.ddlStorage.DataValueField = "StorageId";
                this.ddlStorage.DataTextField = "StorageCode";
                this.ddlStorage.DataBind();
            }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        private void BindWarehouse()
        {
            var list = GetWareList();
            //获取仓库
            var sortedWarehouses = list.OrderBy(p => p.SortOrder).ToList();
            // Picks the display column from the user language: EN uses the English name, CN the
            // Chinese name, and any other value the Kh name.
            string wareTextField = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            this.ddlWarehouse.DataSource = sortedWarehouses;
            this.ddlWarehouse.DataTextField = wareTextField;
            this.ddlWarehouse.DataValueField= "WarehouseId";
            // Binds the whole page, which also binds ddlWarehouse to the source set above.
            // BindTargetWarehouse repeats the same steps for ddlWare.
            this.DataBind();
        }
        /// <summary>
        /// 仓库
        /// </summary>
        private void BindTargetWarehouse()
        {
            var list = GetWareList();
            //获取仓库
            var sortedWarehouses = list.OrderBy(p => p.SortOrder).ToList();
            string wareTextField = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            this.ddlWare.DataSource = sortedWarehouses;
            this.ddlWare.DataTextField = wareTextField;
            this.ddlWare.DataValueField = "WarehouseId";
            this.DataBind();
        }

        /// <summary>
        /// 获取全球仓列表
        /// </summary>
        /// <returns></returns>
        public List<Mellatec.Api.Domain.Warehouse> GetWareList()
        {
            List<Mellatec.Api.Domain.Warehouse> list = new List<Mellatec.Api.Domain.Warehouse>();
            // Starts from the warehouses the cache service returns for the current user. The next
            // step keeps only those with IsAbroad set.
            list = Mellatec.Kernel.GetService<Mellatec.Cache.Contracts.ICacheService>().GetUserWarehouses();
            //获取全球中心仓
            list = list.Where(p => p.IsAbroad == true).OrderBy(p => p.SortOrder).ToList();
            //加载请选择在第一位
            list.Add(new Mellatec.Api.Domain.Warehouse()
            {
                WarehouseId = 0,
                WarehouseName = GetText("请选择"),
                WarehouseEnName = GetText("请选择"),
                WarehouseKhName = GetText("请选择"),
                SortOrder = 0
            });
            return list;
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        /// <param name="pageIndex"></param>
        private void BindData(int pageIndex)
        {
            int total = 0;
            // Passes the pager's page size. GetData fills total from the procedure's first result
            // table, and that count is given to the pager as TotalRecords after the rows are
            // bound.
            rptList.DataSource = GetData(pageIndex, Pager1.PageSize, out total);
            rptList.DataBind();
            Pager1.TotalRecords = total;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <param name="page_index"></param>
        /// <param name="page_size"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        private System.Data.DataTable GetData(int page_index, int page_size, out int total)
        {
            string DocumentNo = txtDocumentNo.Text.Trim();
            int OperationType = int.Parse(ddlOperationType.SelectedValue);
            // These parses throw on a non-integer selection, which aborts the search before the
            // procedure runs. The parameters below send the selected text values directly.
            int WarehouseId = int.Parse(ddlWarehouse.SelectedValue);
            int StorageId = int.Parse(ddlStorage.SelectedValue);
            DateTime? StartDate = dtFrom.Date;
            DateTime? EndDate = dtTo.Date;
            // A missing start date stops the search with an error that the calling handler shows
            // through msg. A missing end date defaults to today.
            if (!StartDate.HasValue)
            {
                throw new Mellatec.MellatecException("请选择起始日期");
            }
            if (!EndDate.HasValue) EndDate = DateTime.Now.Date;
            // Moves the end to midnight after the chosen day, so records from that whole day fall
            // before it. For example, an end day D (or today, when blank) becomes 00:00 of D+1.
            EndDate = EndDate.Value.Date.AddDays(1);

            SqlParameter[] sqlParameter ={
                new SqlParameter("@PageSize",page_size),
                new SqlParameter("@PageIndex",page_index),
                new SqlParameter("@StartDate",StartDate),
                new SqlParameter("@EndDate",EndDate),
                new SqlParameter("@WarehouseId",ddlWarehouse.SelectedValue),
                new SqlParameter("@StorageId",ddlStorage.SelectedValue),
                new SqlParameter("@OrderNo",txtDocumentNo.Text.Trim()),
                new SqlParameter("@CustomerCode",txtCustomerCode.Text.Trim()),
                new SqlParameter("@OrderWareId",ddlWare.SelectedValue)
            };
            // Two result sets are read: table 0 holds a row with TotalCount, and table 1 holds the
            // rows for the requested page.
            var ds = DB.GetDataSet(DB.DataBase.MellatecERP66, "dbo.GetAbnormalOperationRecordList", sqlParameter);
            var dt = ds.Tables[1];
            // Throws if table 0 has no row. The exception reaches the calling handler's catch.
            total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());
            return dt;
        }
                
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                // Reads the current filter controls again, so a filter that was edited but not yet
                // searched also applies to the new page.
                BindData(Pager1.PageIndex);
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
                // A new search always starts again from page 0.
                BindData(0);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        protected void ddlWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Has no try/catch, so a failure while rebinding storages is not shown through msg.
            BindStorage();
        }
    }
}
