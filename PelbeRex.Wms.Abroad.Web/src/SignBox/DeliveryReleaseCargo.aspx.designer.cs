namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryReleaseCargo
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList UserWarehousesDropDownList;

        protected global::System.Web.UI.WebControls.TextBox txtSerialNo;

        protected global::System.Web.UI.WebControls.Button btnScan;

        protected global::System.Web.UI.WebControls.Repeater rptBoxList;

        protected global::Mellatec.Web.UI.WebControls.Button btnRelease;
    }
}
