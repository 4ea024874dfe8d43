namespace PelbeRex.Wms.Abroad.Web.SignBox
{
	public partial class TransferDetailRemove
	{
		protected Mellatec.Web.UI.WebControls.PageTitle ptTitle;

		protected System.Web.UI.HtmlControls.HtmlAnchor A1;

		protected Mellatec.Web.UI.WebControls.MessageBox msg;

		protected System.Web.UI.WebControls.Repeater rptCollect;

		protected Mellatec.Web.UI.WebControls.Pager Pager1;
	}
}
