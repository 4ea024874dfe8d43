namespace PelbeRex.Wms.Abroad.Web.Box
{
    public partial class StockOutCollectDetailList
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;

        protected global::System.Web.UI.WebControls.Button btnConfrim;

        protected global::System.Web.UI.WebControls.RadioButtonList rblConfirm;

        protected global::System.Web.UI.WebControls.TextBox txtCollectSerial;

        protected global::System.Web.UI.WebControls.Button btnToggle;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
