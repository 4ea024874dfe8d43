namespace PelbeRex.Wms.Abroad.Web.SignBox
{
	public partial class TransferCarFeeItemList
	{
		protected Mellatec.Web.UI.WebControls.PageTitle pgTitle;

		protected Mellatec.Web.UI.WebControls.MessageBox msg;

		protected System.Web.UI.WebControls.Label labOrderNo;

		protected System.Web.UI.WebControls.DropDownList ddlFeeItem;

		protected System.Web.UI.WebControls.TextBox txtAmount;

		protected System.Web.UI.WebControls.DropDownList ddlCurrency;

		protected Mellatec.Web.UI.WebControls.Button btnSave;

		protected System.Web.UI.WebControls.Repeater rptList;
	}
}
