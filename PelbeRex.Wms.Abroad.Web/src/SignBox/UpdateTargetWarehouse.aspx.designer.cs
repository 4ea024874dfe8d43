namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class UpdateTargetWarehouse
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Label lblOrderNo;

        protected global::System.Web.UI.WebControls.Label lblCustomerCode;

        protected global::System.Web.UI.WebControls.Label lblReceiverName;

        protected global::System.Web.UI.WebControls.Label lblReceiverMobile;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDeliveryAddress;

        protected global::System.Web.UI.WebControls.Label lblDeliveryAddress;

        protected global::System.Web.UI.WebControls.Label lblDetailAddress;

        protected global::System.Web.UI.WebControls.Label lblCurrentWarehouse;

        protected global::System.Web.UI.WebControls.DropDownList ddlTargetWarehouse;

        protected global::System.Web.UI.WebControls.Button btnUpdate;

        protected global::System.Web.UI.WebControls.Button btnCancel;
    }
}
