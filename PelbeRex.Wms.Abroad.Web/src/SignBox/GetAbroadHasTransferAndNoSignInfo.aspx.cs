/*
 * Shows a paged list of boxes that were transferred overseas but not yet signed for, read from a
 * stored procedure. On first load it checks the page right, fills the warehouse choices and sets a
 * three-day date range, but it shows no rows. Search and paging call BindDataList with the form's
 * dates, radio value, site and warehouse. The first result set gives the pager its total, and the
 * second fills the repeater.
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
    public partial class GetAbroadHasTransferAndNoSignInfo : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // Because CheckRight is inside the try, a refused right is shown through msg.
                base.CheckRight(100);
                ptTitle.Title = GetText("海外已中转未签收箱子列表");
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
            // Only the current user's cached warehouses are offered, filtered to overseas ones and
            // sorted by SortOrder.
            wareList = Kernel.GetService<ICacheService>().GetUserWarehouses();
            wareList = wareList.Where(p => p.IsAbroad).OrderBy(p => p.SortOrder).ToList();
            // Right 101 adds a placeholder with id 0; users without it must pick one of their own
            // overseas warehouses.
            if (User.HasRight(101))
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
            // The display column follows the user's language: EN English, CN Chinese, anything
            // else the Kh names.
            string valuemember = User.Language == "EN" ? "WarehouseEnName" : User.Language == "CN" ? "WarehouseName" : "WarehouseKhName";
            // The placeholder has SortOrder 0, so the stable sort puts it before every warehouse
            // with a positive SortOrder; for example, 1, 2 plus the placeholder give placeholder,
            // 1, 2.
            ddlWarehouse.DataSource = wareList.OrderBy(p => p.SortOrder).ToList();
            ddlWarehouse.DataTextField = valuemember;
            ddlWarehouse.DataValueField = "WarehouseId";
            // Binding the whole page is what loads ddlWarehouse with the source and fields set
            // above.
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

            System.Data.DataSet ds = DB.GetDataSet(DB.DataBase.PelbeRexWarehouse, "dbo.GetAbroadHasTransferAndNoSignInfo", param);

            // The total sits in the first cell of table 0 and the rows in table 1. If table 0 has
            // no rows this throws, and the calling handler shows it through msg.
            Pager1.TotalRecords = Convert.ToInt32(ds.Tables[0].Rows[0][0]);
            this.rptCollect.DataSource = ds.Tables[1];
            this.rptCollect.DataBind();
        }

        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            try
            {
                // Paging sends the pager index plus one, and search sends 1, so the procedure
                // always sees 1-based pages.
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
                // Searching always restarts at the first page.
                BindDataList(1);
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
