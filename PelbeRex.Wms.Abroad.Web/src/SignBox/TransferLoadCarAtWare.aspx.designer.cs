namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferLoadCarAtWare
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::System.Web.UI.WebControls.Button btnPrintXiaoPiao;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.DropDownList ddlStorageId;

        protected global::System.Web.UI.WebControls.DropDownList ddlTargetStorageId;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnLoadCar;

        protected global::System.Web.UI.WebControls.TextBox txtCarOrderNo;

        protected global::Mellatec.Web.UI.WebControls.DateTimePicker dtStockOutOn;

        protected global::Mellatec.Web.UI.WebControls.Button btnEdit;

        protected global::Mellatec.Web.UI.WebControls.Button btnSure;

        protected global::System.Web.UI.WebControls.Repeater rptCollect;
    }
}
