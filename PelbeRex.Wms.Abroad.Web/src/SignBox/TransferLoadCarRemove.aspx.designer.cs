namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferLoadCarRemove
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnLoadCar;

        protected global::System.Web.UI.WebControls.TextBox txtRemoveReason;

        protected global::System.Web.UI.WebControls.Button btnRemoveList;
    }
}
