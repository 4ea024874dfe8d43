namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PickGoodByBoxSerial
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Literal litSerialNo;

        protected global::System.Web.UI.WebControls.Literal litCustomerCode;

        protected global::System.Web.UI.WebControls.Literal litReceiveName;

        protected global::System.Web.UI.WebControls.Literal litMobile;

        protected global::System.Web.UI.WebControls.Literal litAddress;

        protected global::System.Web.UI.WebControls.TextBox txtBoxSerial;

        protected global::System.Web.UI.WebControls.Button btnPickGood;

        protected global::System.Web.UI.WebControls.Repeater rptBoxList;
    }
}
