namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ConfirmPickingHandOrder
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWare;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnPickingHand;

        protected global::System.Web.UI.WebControls.Literal litPickMsg;

        protected global::System.Web.UI.WebControls.Button btnSure;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.HiddenField hfOrderNo;
    }
}
