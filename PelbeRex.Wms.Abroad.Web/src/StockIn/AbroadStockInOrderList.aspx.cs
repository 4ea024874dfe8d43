/*
 * Lists overseas stock-in orders in the AbroadStockInOrder1 list control. The orders can be
 * filtered by a chain of location dropdowns, by dates, status and codes, and by a checkbox that
 * switches between orders with a customer code and orders without one. The warehouse, storage,
 * zone, aisle, floor and location dropdowns form a cascade: each Bind method reads the selected
 * value of its parent, so the bindings must run top-down, and each change handler rebinds only the
 * levels below it. BindData serves the search button, the pager and the sort control, and it gets
 * its rows from GetList. GetList builds one Entity Framework query, feeds the customer tab strip
 * from it, counts and sorts it, and then returns either every row or a single page.
 */
using PelbeRex.Wms.Core;
using Mellatec.Api.Enums;
using Mellatec.Web.UI.WebControls;
using Mellatec.Utilities;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class AbroadStockInOrderList : Mellatec.Web.UI.Pages.MemberPage
    {
        #region
        /// <summary>
        /// 页面初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                // The button text and page title are localized through GetText on every request,
                // postbacks included.
                btnSearch.Text = GetText("搜索");
                pgTitle.Title = GetText("海外库存明细");
                // On the first request only, this configures the sort control, checks the selected
                // warehouse, fills every cascade dropdown from the top down and loads page 0. On
                // postbacks the event handlers do the rebinding.
                if (!IsPostBack)
                {
                    ddlSort.DictionaryTableId = 117;
                    ddlSort.SelectedSortId = 1;
                    //绑定仓库
                    CheckWare();
                    // This order is required because each Bind method parses the selected value of
                    // the dropdown bound just before it.
                    BindStorage();
                    BindZone();
                    BindAisle();
                    BindFloor();
                    BindLocations();
                    BindStockOutStatu();
                    DictionaryBind.BindLocationType(ddlLocationType);
                    // The status dropdown is set to 20 before BindData runs, so the first page load
                    // filters on status 20.
                    ddlStockInStatu.SelectedValue = ((byte)20).ToString();
                    BindData(0);
                }

                // This runs on every request after any first-load binding. The checkbox picks the
                // list control's button setup: SetBtnSaveOut when only orders with a customer code
                // are listed, and SetBtnOwnlessOut when only orders without one are listed.
                if (cbLimit.Checked)
                {
                    AbroadStockInOrder1.SetBtnSaveOut();
                }
                else
                {
                    AbroadStockInOrder1.SetBtnOwnlessOut();
                }

            }
            catch (Exception ex)
            {
                // Any exception from the work above, including the warehouse check, is shown in
                // the phMsg box instead of escaping the page.
                phMsg.ShowException(ex);
            }

        }
        /// <summary>
        /// 切换仓库获取数据
        /// </summary>
        /// <exception cref="Exception"></exception>
        private void CheckWare()
        {
            // The currently selected warehouse id is passed to PublicMethod.CheckWarehouse; per
            // the exception tag this call can throw, and the catch in Page_Load reports it.
            int wareId = ddlWarehouse.SelectedWarehouseId;
            PublicMethod.CheckWarehouse(wareId);
        }
        #endregion
        #region
        /// <summary>
        /// 绑定作业状态
        /// </summary>
        public void BindStockOutStatu()
        {
            using (ErpEntities context = new ErpEntities())
            {
                var query = (context.StockInOrderStatus.Where(e=>e.DeletionStateCode==0));
            }
        }
        #endregion

        #region
        /// <summary>
        /// 列表数据
        /// </summary>
        /// <param name="pageIndex"></param>
        private void BindData(int pageIndex)
        {
            int total = 0;
            // GetList also sets the pager visibility and the total display on the list control, so
            // BindData only has to hand on the rows and the count.
            var list = GetList(pageIndex, Pager1.PageSize, out total);
            AbroadStockInOrder1.StockInOrderList = list;
            Pager1.TotalRecords = total;
        }
        /// <summary>
        /// 分页列表数据获取
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        public List<StockInOrder> GetList(int currentIndex, int pageSize, out int total)
        {
            // Each id filter falls back to 0 when the selection cannot be read as a number, and a
            // value of 0 switches that filter off in the query below.
            long locationId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLong(ddlLocations.SelectedValue, 0).Value;
            long floorId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLong(ddlFloor.SelectedValue, 0).Value;
            long aisleId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLong(ddlAisle.SelectedValue, 0).Value;
            long zoneId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLong(ddlZone.SelectedValue, 0).Value;
            long storageId = Mellatec.Utilities.Helpers.DataTypeHelper.GetLong(ddlStorage.SelectedValue, 0).Value;
            int wareId = ddlWarehouse.SelectedWarehouseId;
            byte? locationTypeId = Mellatec.Utilities.Helpers.DataTypeHelper.GetByteNull((ddlLocationType.SelectedValue), 0);
            byte? stockInStatuId = Mellatec.Utilities.Helpers.DataTypeHelper.GetByteNull((ddlStockInStatu.SelectedValue), 0);
            DateTime? InFromTime = dpInFromDate.Date;
            DateTime? InToTime = dpInToDate.Date;
            // The To dates are moved one day forward because the query compares with a strict
            // less-than. For example, a To date of day D becomes midnight of D+1, so rows created
            // at any time on D still match.
            if (InToTime != null)
            {
                InToTime = InToTime.Value.AddDays(1);
            }
            DateTime? OutFromTime = dpOutFromDate.Date;
            DateTime? OutToTime = dpOutToDate.Date;
            if (OutToTime != null)
            {
                OutToTime = OutToTime.Value.AddDays(1);
            }
            bool cbLimit = this.cbLimit.Checked;
            string customerCode = "";
            // A customerCode in the query string (which the tab links set) takes priority over the
            // text box. This value only decides, further down, whether paging is used; the query
            // itself filters on the text box.
            if (!string.IsNullOrEmpty(Request.QueryString["customerCode"]))
            {
                customerCode = Request.QueryString["customerCode"];

            }
            else
            {
                customerCode = txtCustomerCode.Text.Trim();

            }
            string customerOrderNo = txtCustomerOrderNo.Text.Trim();
            using (ErpEntities context = new ErpEntities())
            {
                // Each filter is written as condition ? test : true, so an empty or zero input
                // drops out of the query. The checkbox filter has no such escape: when checked it
                // lists only orders with a customer code, and when unchecked only orders without
                // one. The Include calls load the location type, the stock-out box and the express
                // order's return orders together with each order.
                var query = (context.StockInOrders.Include("StorageLocation.LocationType").Include("StockOutBox")
                    .Include("ExpressOrder.ReturnOrders")
                    .Where(e => e.DeletionStateCode == 0
                    && (string.IsNullOrEmpty(customerOrderNo) ? true : e.CustomerOrderNo == customerOrderNo)
                    && (locationId != 0 ? e.LocationId == locationId : true)
                    && (floorId != 0 ? e.StorageLocation.FloorId == floorId : true)
                    && (aisleId != 0 ? e.StorageLocation.StorageFloor.AisleId == aisleId : true)
                    && (zoneId != 0 ? e.StorageLocation.StorageFloor.StorageAisle.ZoneId == zoneId : true)
                    && (storageId != 0 ? e.StorageLocation.StorageFloor.StorageAisle.StorageZone.StorageId == storageId : true)
                    && (wareId != 0 ? e.TargetWarehouseId == wareId : true)
                    && (stockInStatuId != 0 ? e.StockInStatuId == stockInStatuId : true)
                    && (locationTypeId != 0 ? e.StorageLocation.LocationTypeId == locationTypeId : true)
                    && (InFromTime.HasValue ? e.CreatedOn > InFromTime : true)
                    && (InToTime.HasValue ? e.CreatedOn < InToTime : true)
                    && (OutFromTime.HasValue ? e.StockOutOn > OutFromTime : true)
                    && (OutToTime.HasValue ? e.StockOutOn < OutToTime : true)
                    && (!string.IsNullOrEmpty(txtCustomerCode.Text) ? e.CustomerCode == txtCustomerCode.Text.Trim() : true)
                    && (!string.IsNullOrEmpty(txtStockInSerialNo.Text) ? e.StockInSerialNo == txtStockInSerialNo.Text.Trim() : true)
                    && (!string.IsNullOrEmpty(txtExpressNo.Text) ? e.ExpressOrder.ExpressNo == txtExpressNo.Text.Trim() : true)
                    && (cbLimit == true ? e.CustomerCode != null : e.CustomerCode == null)
                   ));
                // The tab data comes from the same filtered query before sorting and paging:
                // orders are grouped by customer code and the ten largest groups are kept. With
                // the checkbox unchecked every row has a null customer code, so this yields at
                // most one group, with a null key.
                var statcus = query.GroupBy(e => e.CustomerCode).OrderByDescending(g => g.Count()).Select(g => new StatusTab()
                {
                    customerCode = g.Key,
                    customerCount = g.Count()
                }).Take(10).ToList();
                //客户客户编码 tab页绑定
                BindStatusTab(statcus);
                // The total counts all filtered rows, before the sort and before any paging.
                total = query.Count();
                // A sort id outside these four cases leaves the query unsorted.
                switch ((StockInOrderSorting)ddlSort.SelectedSortId)
                {
                    case StockInOrderSorting.StockOutOn: if (ddlSort.IsAscending) { query = query.OrderBy(o => o.StockOutOn); } else { query = query.OrderByDescending(o => o.StockOutOn); } break;
                    case StockInOrderSorting.CustomOrderNo: if (ddlSort.IsAscending) { query = query.OrderBy(o => o.CustomerOrderNo); } else { query = query.OrderByDescending(o => o.CustomerOrderNo); } break;
                    case StockInOrderSorting.CustomerCode: if (ddlSort.IsAscending) { query = query.OrderBy(o => o.CustomerCode); } else { query = query.OrderByDescending(o => o.CustomerCode); } break;
                    case StockInOrderSorting.StockInOrderOn: if (ddlSort.IsAscending) { query = query.OrderBy(o => o.CreatedOn); } else { query = query.OrderByDescending(o => o.CreatedOn); } break;
                }
                // The full list is returned without paging when the query string customer or a
                // customer order number narrows the result, or when ownerless orders are listed
                // (checkbox unchecked). Otherwise only one page is returned.
                if (!string.IsNullOrEmpty(customerCode) || !string.IsNullOrEmpty(customerOrderNo) || cbLimit == false)
                {
                    //显示出总计并隐藏分页控件
                    Pager1.Visible = false;
                    // The "display" control is found by id inside the list control. It is shown
                    // only with the full list, and TotalNum then carries the row count.
                    AbroadStockInOrder1.FindControl("display").Visible = true;
                    AbroadStockInOrder1.TotalNum = query.Count().ToString();
                    return query.ToList();
                }
                else
                {
                    //隐藏总计并加载分页控件
                    Pager1.Visible = true;
                    AbroadStockInOrder1.FindControl("display").Visible = false;
                    // Page indexes start at 0. For example, page 2 with a page size of 20 skips 40
                    // rows and returns rows 41 to 60.
                    return query.Skip(currentIndex * pageSize).Take(pageSize).ToList();
                }

            }
        }
        /// <summary>
        /// 客户列表页赋值
        /// </summary>
        /// <param name="list"></param>
        private void BindStatusTab(List<StatusTab> list)
        {
            // Each tab's text is its code followed by its count; for example, code A01 with 7
            // orders shows as A01(7).
            list.ForEach(p =>
            {
                p.Name = p.customerCode + "(" + p.customerCount.ToString() + ")";
            });

            // The tabs link back to this page with the code in the query string. That code
            // preselects its tab only if it is among the ten listed, but it is always copied into
            // the customer code box.
            string code = Request.QueryString["customerCode"];
            tabMenu.DataSource = list;
            tabMenu.DataTextField = "Name";
            tabMenu.DataValueField = "CustomerCode";
            tabMenu.UrlFormat = "AbroadStockInOrderList.aspx?customerCode={0}";
            if (!string.IsNullOrEmpty(code))
            {
                if (list.Any(p => p.customerCode == code))
                {
                    tabMenu.SelectedValue = code.ToString();
                }
                txtCustomerCode.Text = code;
            }
            tabMenu.DataBind();
        }
        #endregion

        #region
        /// <summary>
        /// 分页控件页重新绑定列表数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            // This rebinds at the pager's current index, using the filters as they stand on this
            // postback.
            BindData(Pager1.PageIndex);
        }
        /// <summary>
        /// 搜索事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <exception cref="Exception"></exception>
        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A search always restarts at page 0.
                BindData(0);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region
        /// <summary>
        /// 绑定仓库
        /// </summary>
        public void BindWareHouse()
        {

        }
        /// <summary>
        /// 绑定库房
        /// </summary>
        public void BindStorage()
        {
            // This parses the selected value of the warehouse dropdown, so that dropdown must
            // already hold a numeric selection before the cascade starts.
            long wareId = long.Parse(ddlWarehouse.SelectedValue);
            StorageBind.BindStorage(ddlStorage, wareId);
        }
        /// <summary>
        /// 绑定区域
        /// </summary>
        public void BindZone()
        {
            // This reads ddlStorage as BindStorage last bound it, which is why every caller binds
            // storage first.
            long storageId = long.Parse(ddlStorage.SelectedValue);
            StorageBind.BindZone(ddlZone, storageId);
        }
        /// <summary>
        /// 绑定通道
        /// </summary>
        public void BindAisle()
        {
            long zoneId = long.Parse(ddlZone.SelectedValue);
            StorageBind.BindAisle(ddlAisle, zoneId);
        }
        /// <summary>
        /// 绑定层
        /// </summary>
        public void BindFloor()
        {
            long aisleId = long.Parse(ddlAisle.SelectedValue);
            StorageBind.BindFloor(ddlFloor, aisleId);
        }
        /// <summary>
        /// 绑定库位
        /// </summary>
        public void BindLocations()
        {
            long floorId = long.Parse(ddlFloor.SelectedValue);
            StorageBind.BindLocation(ddlLocations, floorId);
        }
        /// <summary>
        /// 切换仓库改变仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlWareHouse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A warehouse change rebinds all five levels below it, in order. The order list itself
            // is not reloaded until a search, page or sort event.
            BindStorage();
            BindZone();
            BindAisle();
            BindFloor();
            BindLocations();
        }
        /// <summary>
        /// 改变库房
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlStorage_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindZone();
            BindAisle();
            BindFloor();
            BindLocations();
        }
        /// <summary>
        /// 改变区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindAisle();
            BindFloor();
            BindLocations();
        }
        /// <summary>
        /// 改变通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlAisle_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindFloor();
            BindLocations();
        }
        /// <summary>
        /// 改变层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlFloor_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindLocations();
        }
        /// <summary>
        /// 改变排序条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlSort_SortConditionsChanged(object sender, EventArgs e)
        {
            // A new sort order also restarts at page 0.
            BindData(0);
        }
        #endregion
    }
    /// <summary>
    /// Holds one tab of the customer strip: a customer code, its order count from GetList, and the
    /// display Name that BindStatusTab builds from the two.
    /// </summary>
    internal class StatusTab
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// tab名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 统计总数
        /// </summary>

        public int customerCount { get; set; }
    }
}
