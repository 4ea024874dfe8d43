namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class ReceiveRecordPay
    {
        protected global::System.Web.UI.WebControls.TextBox txtOrderNO;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStatus;

        protected global::System.Web.UI.WebControls.Repeater rptClaim;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;

        protected global::Mellatec.Web.UI.WebControls.Button btnPiAdd;

        protected global::Mellatec.Web.UI.WebControls.Button btnAllRemove;

        protected global::System.Web.UI.WebControls.Repeater rptBoxList;

        protected global::System.Web.UI.WebControls.TextBox txtRate;

        protected global::System.Web.UI.WebControls.Button btSave;

        protected global::System.Web.UI.WebControls.HiddenField hfTotalUsdAmount;

        protected global::System.Web.UI.WebControls.HiddenField hfTotalRmbAmount;

        protected global::System.Web.UI.WebControls.DropDownList ddlCompanyId;

        protected global::Mellatec.Web.UI.WebControls.DateTimePicker dtPayOn;

        protected global::Mellatec.Web.UI.WebControls.PayAccountDropDownList payAccount;

        protected global::System.Web.UI.WebControls.TextBox txtTotalAmount;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitleSelect;
    }
}
