/*
 * Shows a paged list of boxes that have arrived at an overseas warehouse but are not yet
 * transferred, filled by a stored procedure. The first load checks the page right, fills the
 * warehouse list and sets a three-day date range. The list stays empty until a search is run.
 * Search and paging both call BindDataList, which sends the dates, the radio choice, the site and
 * the warehouse to the procedure. The procedure's first result set carries the total for the
 * pager, and its second carries the rows for the repeater.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec;
// Api.Domain and the ERP model both hold a Warehouse; the user's warehouses (ICacheService) are Api.Domain's.
using Warehouse = Mellatec.Api.Domain.Warehouse;
using Mellatec.Cache.Contracts;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadHasArriveAndNoTransferInfo : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // CheckRight runs inside the try, so a failure is shown through msg.
                base.CheckRight(98);
                ptTitle.Title = GetText("海外已到货未中转箱子列表");
                btnSearch.Text = GetText("搜索");

                if (IsPostBack == false)
                {
                    BindWarehouse();
                    // 设置默认查询日期范围
                    var now = DateTime.Now;
                    dtTo.Date = now.Date;
                    dtFrom.Date = now.AddDays(-3);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }

        private void BindWarehouse()
        {
            List<Warehouse> wareList = new List<Warehouse>();
            // The user's cached warehouses are narrowed to overseas ones and sorted by SortOrder.
            wareList = Kernel.GetService<ICacheService>().GetUserWarehouses();
            wareList = wareList.Where(p => p.IsAbroad).OrderBy(p => p.SortOrder).ToList();
            // Users with right 99 get an extra placeholder entry with id 0; other users can pick
            // only their own overseas warehouses.
            if (User.HasRight(99))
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
            // EN shows English names, CN the Chinese names, and any other language the Kh names.
            string valuemember = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            // OrderBy is stable, so the placeholder with SortOrder 0 goes ahead of warehouses with
            // a positive SortOrder and behind any real one with 0. For example, orders 1 and 2
            // plus the placeholder give placeholder, 1, 2.
            ddlWarehouse.DataSource = wareList.OrderBy(p => p.SortOrder).ToList();
            ddlWarehouse.DataTextField = valuemember;
            ddlWarehouse.DataValueField = "WarehouseId";
            // base.DataBind binds the whole page, and that is what fills ddlWarehouse from the
            // settings above.
            base.DataBind();
        }

        public void BindDataList(int pageIndex)
        {
            int pageSize = Pager1.PageSize;
            SqlParameter[] param =
            {
                new SqlParameter("@PageSize", pageSize),
                new SqlParameter("@PageIndex", pageIndex),
                new SqlParameter("@DateFrom", dtFrom.Date),
                new SqlParameter("@DateTo", dtTo.Date),
                new SqlParameter("@WareTypeId", rblIsAgent.SelectedValue),
                new SqlParameter("@WebsiteId", ddlWebsiteId.SelectedValue),
                new SqlParameter("@WarehouseId", ddlWarehouse.SelectedValue)
            };

            System.Data.DataSet ds = DB.GetDataSet(DB.DataBase.PelbeRexWarehouse, "dbo.GetAbroadHasArriveAndNoTransferInfo", param);

            // Table 0 holds the total in its first cell and table 1 holds the page rows. An empty
            // table 0 throws here, and the callers show that through msg.
            Pager1.TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            this.rptCollect.DataSource = ds.Tables[1];
            this.rptCollect.DataBind();
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                // Paging sends a 1-based index, as does a fresh search.
                BindDataList(Pager1.PageIndex + 1);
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
                // A new search starts again from page 1.
                BindDataList(1);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
