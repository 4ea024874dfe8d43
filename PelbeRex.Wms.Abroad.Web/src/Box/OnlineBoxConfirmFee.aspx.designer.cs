namespace PelbeRex.Wms.Abroad.Web.Box
{
    public partial class OnlineBoxConfirmFee
    {
        protected global::System.Web.UI.WebControls.TextBox txtBoxNO;

        protected global::System.Web.UI.WebControls.TextBox txtTransferNO;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitleSelect;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStatus;

        protected global::System.Web.UI.WebControls.Repeater rptClaim;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;

        protected global::System.Web.UI.WebControls.Button btnBatchConfirm;
    }
}
