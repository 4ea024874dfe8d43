namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class MergePay
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.Label lbTotalAmount;

        protected global::System.Web.UI.WebControls.HiddenField hfTotalAmount;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtPayOn;

        protected global::Mellatec.Web.UI.WebControls.PayAccountDropDownList payAccount;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_rate;

        protected global::System.Web.UI.WebControls.TextBox txtRate;

        protected global::System.Web.UI.WebControls.Literal litTarCode;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
