/*
 * Lists inventory records filtered by serial number, date range and warehouse, paged through a
 * stored procedure. Each record links to its detail page or its ChaE records page. Access is
 * checked with right 43 on every request.
 */
using System;
using System.Web.UI.WebControls;
using Mellatec.Data.SqlClient;
using System.Data.SqlClient;
using System.Data;
using System.Transactions;
using Mellatec.Data.Passport.SqlClient;

namespace PelbeRex.Wms.Abroad.Web.StockIn
{
	public partial class InventoryRecordList : Mellatec.Web.UI.Pages.MemberPage
	{
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The right is checked before any binding, on the first load and on postbacks.
			CheckRight(43);

			if (IsPostBack == false)
			{
				BindData(0);
			}
		}
		#region 公共方法
		private void BindData(int pageIndex)
		{
			int total = 0;

			DataTable data = GetData(pageIndex, Pager1.PageSize, out total);
			this.rptList.DataSource = data;
			this.rptList.DataBind();
			this.Pager1.TotalRecords = total;
		}
		/// <summary>
		/// 获取数据信息
		/// </summary>
		/// <returns></returns>
		private DataTable GetData(int currentIndex, int pageSize, out int total)
		{

			// The serial filter is trimmed, and the dates come straight from the pickers.
			SqlParameter[] param = new SqlParameter[]{
						new SqlParameter("@PageSize",pageSize),
						new SqlParameter("@PageIndex",currentIndex),
						new SqlParameter("@SerialNo",this.txtSerialNo.Text.Trim()),
						new SqlParameter("@StartDate",this.dpFrom.Date),
						new SqlParameter("@EndDate",this.dpTo.Date),
						new SqlParameter("@WarehouseId",this.ddlWarehouse.SelectedWarehouseId)

					};

			// Table 0 holds TotalCount and table 1 the page of rows.
			DataSet ds = DB.GetDataSet(DB.DataBase.GxWorld, "dbo.GetAbroadStockInventoryRecordList", param);
			total = int.Parse(ds.Tables[0].Rows[0]["TotalCount"].ToString());

			return ds.Tables[1];
		}


		#endregion

		protected void rptList_ItemCommand(Object source, RepeaterCommandEventArgs e)
		{
			switch (e.CommandName)
			{
				case "detail":
					// CommandArgument is passed as uniqueid, which InventoryDetails parses as the
					// record's RecordId.
					Response.Redirect("InventoryDetails.aspx?uniqueid=" + e.CommandArgument.ToString());

					break;
				case "chae":
					Response.Redirect("InventoryChaERecords.aspx?RecordId=" + e.CommandArgument.ToString());

					break;
			}

		}
		protected void rptList_ItemDataBound(object sender, RepeaterItemEventArgs e)
		{
		}
		protected void Pager1_PageIndex_Changed(object sender, EventArgs e)
		{
			BindData(Pager1.PageIndex);
		}
		/// <summary>
		/// A new query always starts again at page 0.
		/// </summary>
		protected void btnQuery_Click(object sender, EventArgs e)
		{
			this.BindData(0);
		}
	}
}
