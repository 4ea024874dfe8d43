namespace PelbeRex.Wms.Abroad.Web.StockIn
{
	public partial class InventoryEdit
	{
		protected global::Mellatec.Web.UI.WebControls.PageTitle title;

		protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

		protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;

		protected global::System.Web.UI.WebControls.Button btnCheck;

		protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

		protected global::System.Web.UI.WebControls.TextBox txtPage;

		protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

		protected global::System.Web.UI.WebControls.Repeater rptList;

		protected global::System.Web.UI.WebControls.TextBox txtRemark;

		protected global::System.Web.UI.WebControls.Button btnPiSure;

		protected global::System.Web.UI.WebControls.Button btnPiDelete;

		protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
	}
}
