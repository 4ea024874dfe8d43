/*
 * Lists outbound stock orders a page at a time. Page_Load sets default filters on the first
 * request and binds page 0. After that, the search button, the sort indicator and the pager all
 * rebind through BindData, which calls GetList. GetList reads every filter control and runs
 * dbo.GetAbroadStockOutOrderList. It maps the second result table into StockOutOrder objects for
 * AbroadStockOutOrder1 and takes the total count from the first table for Pager1. btnDetail_Click
 * separately looks up one order by its serial number and opens its detail page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities.Helpers;
using PelbeRex.Wms.Core;
using Mellatec.Web.UI.Pages;
using HtmlTableCell = System.Web.UI.HtmlControls.HtmlTableCell;
using HtmlTableRow = System.Web.UI.HtmlControls.HtmlTableRow;
using StockOutOrder = Mellatec.Api.Domain.StockOutOrder;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class AbroadStockOutOrderList : MemberPage
    {
        #region 重写方法

        protected void Page_Load(object sender, EventArgs e)
        {
            // The button caption is set on every request. Defaults and the first bind happen only
            // on the initial GET, so postbacks keep the user's filter choices; any exception is
            // shown in msg instead of being raised.
            try
            {
                btnSearch.Text = GetText("搜索");
                if (!IsPostBack)
                {
                    // The sort indicator takes its options from dictionary table 119 and starts on
                    // CreatedOn; rblBoxUpStatu starts on value "1".
                    ddlSort.DictionaryTableId = 119;
                    ddlSort.SelectedSortId = (int)StockOutOrderSorting.CreatedOn;
                    rblBoxUpStatu.SelectedValue = ((byte)1).ToString();
                    DictionaryBind.BindPrintStatus(ddlPrintStatus);
                    BindData(0);
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// Fetches the requested page using the pager's page size, hands the orders to the list
        /// control and gives Pager1 the count of all matching orders.
        /// </summary>
        void BindData(int pageIndex)
        {
            int total;
            AbroadStockOutOrder1.stockOutOrdersList = GetList(pageIndex, Pager1.PageSize, out total);
            Pager1.TotalRecords = total;
        }
        #endregion

        #region 获取列表
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="currentIndex">当前第几页</param>
        /// <param name="pageSize">每页显示条数</param>
        /// <param name="total">输出总条数</param>
        /// <returns></returns>
        public List<StockOutOrder> GetList(int currentIndex, int pageSize, out int total)
        {
            // Runs on every call, so while both keys are in the query string they reset both date
            // pickers to that one day and select that warehouse before each bind, including later
            // searches and page changes.
            if (Request.QueryString["createdOn"] != null && Request.QueryString["warehouseId"] != null)
            {
                dpFromDate.Date = Convert.ToDateTime(Request.QueryString["createdOn"]);
                dpToDate.Date = Convert.ToDateTime(Request.QueryString["createdOn"]);
                ddlWarehouse.SelectedValue = Request.QueryString["warehouseId"];
            }
            byte? boxUpStatuId =  DataTypeHelper.GetByteNull(rblBoxUpStatu.SelectedValue, 0);
            byte? stockOutTypeId = DataTypeHelper.GetByteNull(ddlStockOutTypes.SelectedValue, 0);
            byte? printStatuId = DataTypeHelper.GetByteNull(ddlPrintStatus.SelectedValue, 0);
            DateTime? fromDate = dpFromDate.Date;
            DateTime? toDate = dpToDate.Date;
            // Moves the upper bound one day forward: day N in both pickers sends FromDate = day N
            // and ToDate = day N+1, so when the pickers return midnight the span covers the whole
            // of day N.
            if (toDate != null)
            {
                toDate = toDate.Value.AddDays(1);
            }
            int warehouseId = ddlWarehouse.SelectedWarehouseId;
            // PublicMethod.CheckWarehouse is called only when no warehouse is selected; if it
            // returns, 0 is still passed to the procedure.
            if (warehouseId == 0)
            {
                PublicMethod.CheckWarehouse(warehouseId);
            }
            string stockOutSerialNo = txtStockOutNo.Text.Trim();
            string customerCode = txtCustomerCode.Text.Trim();
            StockOutOrderSorting sorting = (StockOutOrderSorting)ddlSort.SelectedSortId;
            String orderfldName = String.Empty;
            bool orderType = false;
            if (!ddlSort.IsAscending)
                orderType = true;
            // Only three sort options map to a column name; any other value sends an empty
            // @OrderfldName. @OrderType is true when the sort is descending.
            switch (sorting)
            {

                case StockOutOrderSorting.CustomerCode:
                    orderfldName = "CustomerCode";
                    break;
                case StockOutOrderSorting.StockOutSerialNo:
                    orderfldName = "StockOutSerialNo";
                    break;
                case StockOutOrderSorting.CreatedOn:
                    orderfldName = "CreatedOn";
                    break;
                default:
                    break;
            }
            var paras = new[]{
                     new SqlParameter("@OrderfldName",orderfldName),
                     new SqlParameter("@PageSize",pageSize),
                     new SqlParameter("@PageIndex",currentIndex),
                     new SqlParameter("@OrderType",orderType),
                     new SqlParameter("@CustomerCode",customerCode),
                     new SqlParameter("@StockOutNo",stockOutSerialNo),
                     new SqlParameter("@BoxUpStatuId",boxUpStatuId),
                     new SqlParameter("@PrintStatuId",printStatuId),
                     new SqlParameter("@WarehouseId",warehouseId),
                     new SqlParameter("@FromDate",fromDate),
                     new SqlParameter("@ToDate",toDate),
                     new SqlParameter("@StockOutTypeId",stockOutTypeId)
            };

            // Table 0 is expected to hold a TotalCount row for the whole filtered set, and table 1
            // the rows of the requested page.
            DataSet dataSet = DB.GetDataSet(DB.DataBase.Erp, "dbo.GetAbroadStockOutOrderList", paras);
            List<StockOutOrder> stockOutOrderList = new List<StockOutOrder>();
            DateTime? dateTimeNull = null;
            foreach (var item in dataSet.Tables[1].DefaultView)
            {
                // Rows with a single column are skipped, so a page table that carries only one
                // column yields no orders.
                if (((System.Data.DataRowView)item).Row.ItemArray.Count() > 1)
                {
                    // DBNull.ToString gives an empty string, which is why CheckedOn becomes null
                    // and IsVIP false in that case. CreatedOn is cast directly and must not be
                    // DBNull, and the long, byte and Guid parses throw on empty values.
                    StockOutOrder stockOutOrder = new StockOutOrder()
                    {
                        StockOutOrderId = long.Parse(((System.Data.DataRowView)item)["StockOutOrderId"].ToString()),
                        StockOutModeId = byte.Parse(((System.Data.DataRowView)item)["StockOutModeId"].ToString()),
                        StockOutModes = ((System.Data.DataRowView)item)["StockOutModes"].ToString(),
                        StockOutSerialNo = ((System.Data.DataRowView)item)["StockOutSerialNo"].ToString(),
                        CheckedOn = !string.IsNullOrEmpty(((System.Data.DataRowView)item)["CheckedOn"].ToString()) ? DateTime.Parse(((System.Data.DataRowView)item)["CheckedOn"].ToString()) : dateTimeNull,
                        CreatedOn = (System.DateTime)((System.Data.DataRowView)item)["CreatedOn"],
                        CreatedByName = ((System.Data.DataRowView)item)["CreatedByName"].ToString(),
                        UniqueId = new Guid(((System.Data.DataRowView)item)["UniqueId"].ToString()),
                        BoxUpStatuId = byte.Parse(((System.Data.DataRowView)item)["BoxUpStatuId"].ToString()),
                        BoxUpStatus = ((System.Data.DataRowView)item)["BoxUpStatus"].ToString(),
                        StockOutTypes = ((System.Data.DataRowView)item)["StockOutTypes"].ToString(),
                        InStockStatuId = byte.Parse(((System.Data.DataRowView)item)["InStockStatusId"].ToString()),
                        InStockStatus = ((System.Data.DataRowView)item)["InStockStatus"].ToString(),
                        CustomerCode = ((System.Data.DataRowView)item)["CustomerCode"].ToString(),
                        CustomerName = ((System.Data.DataRowView)item)["CustomerName"].ToString(),
                        IsVIP = !string.IsNullOrEmpty(((System.Data.DataRowView)item)["IsVIP"].ToString()) ? Convert.ToBoolean(((System.Data.DataRowView)item)["IsVIP"].ToString()) : false
                    };

                    stockOutOrderList.Add(stockOutOrder);
                }
            }
            // Requires a row in table 0; this is the full match count, not the size of this page.
            total = int.Parse(dataSet.Tables[0].Rows[0]["TotalCount"].ToString());
            return (stockOutOrderList);
        }

        #endregion

        #region 事件方法


        /// <summary>
        /// 换页操作
        /// </summary>
        protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
        {
            BindData(Pager1.PageIndex);
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A new search restarts at page 0, so a smaller result set is never asked for a
                // page past its end; sort changes do the same.
                this.BindData(0);

            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        protected void ddlSort_SortConditionsChanged(object sender, EventArgs e)
        {
            BindData(0);
        }

        /// <summary>
        /// The serial number is required and is matched together with the warehouse chosen in the
        /// list. An order that already has CheckedOn is refused with a message, as is a missing
        /// order, so only an existing unchecked order reaches the redirect.
        /// </summary>
        protected void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                string stockOutSerialNo = txtStockOutNo.Text.Trim();
                if (string.IsNullOrEmpty(stockOutSerialNo))
                {
                    msg.Show("请输入出库单号",Mellatec.Web.UI.WebControls.MessageBox.Style.Failture);
                    return;
                }
                using (var erpEntities = new ErpEntities())
                {
                    var stockOutOrder = erpEntities.StockOutOrders.FirstOrDefault(p => p.StockOutSerialNo == stockOutSerialNo && p.WarehouseId == ddlWarehouse.SelectedWarehouseId);
                    if (stockOutOrder != null && stockOutOrder.CheckedOn !=null)
                    {
                        msg.Show("出库单号："+stockOutOrder.StockOutSerialNo + "已经验视成功！", Mellatec.Web.UI.WebControls.MessageBox.Style.Failture);
                        return;
                    }
                    if (stockOutOrder == null)
                    {
                        msg.Show("没有找到相应的出库单", Mellatec.Web.UI.WebControls.MessageBox.Style.Failture);
                        return;
                    }
                    // Passing false leaves the response running, so no ThreadAbortException is
                    // raised inside the try and the using block disposes the context normally.
                    Response.Redirect("StockOutOrderDetailsList.aspx?uniqueId=" + stockOutOrder.UniqueId.ToString(), false);
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
