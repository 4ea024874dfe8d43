namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class ClaimUnownedPackagesList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::System.Web.UI.WebControls.RadioButtonList rblAuditStatus;

        protected global::System.Web.UI.WebControls.DropDownList ddlStatu;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStorage;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::System.Web.UI.WebControls.Button btnQuery;

        protected global::System.Web.UI.WebControls.CheckBox chkAutoPrint;

        protected global::System.Web.UI.WebControls.Button btPrint;

        protected global::System.Web.UI.WebControls.Repeater rptMaster;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;

        protected global::System.Web.UI.WebControls.TextBox txtPic;
    }
}
