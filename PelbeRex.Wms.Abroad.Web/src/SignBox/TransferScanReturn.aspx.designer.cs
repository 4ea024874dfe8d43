namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferScanReturn
    {
        protected Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected Mellatec.Web.UI.WebControls.MessageBox msg;

        protected System.Web.UI.WebControls.TextBox txtOrderNo;

        protected System.Web.UI.WebControls.Button btnScan;

        protected System.Web.UI.WebControls.DropDownList ddlRemoveReason;
    }
}
