namespace PelbeRex.Wms.Abroad.Web.StockIn
{
	public partial class InventoryRecordList
	{
		protected global::Mellatec.Web.UI.WebControls.PageTitle title;

		protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

		protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

		protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

		protected global::System.Web.UI.WebControls.TextBox txtSerialNo;

		protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

		protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

		protected global::System.Web.UI.WebControls.Repeater rptList;

		protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
	}
}
