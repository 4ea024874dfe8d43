namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class ClaimUnownedPackagesDetail
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Label LabCustomerName;

        protected global::System.Web.UI.WebControls.Label LaCustomerCode;

        protected global::System.Web.UI.WebControls.Label LabExpressNo;

        protected global::System.Web.UI.WebControls.Label LaBoxName;

        protected global::System.Web.UI.WebControls.Label labState;

        protected global::System.Web.UI.WebControls.Label labPackName;

        protected global::System.Web.UI.WebControls.Label labCreateTime;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::System.Web.UI.WebControls.TextBox txtPic;

        protected global::System.Web.UI.WebControls.Repeater rptAudit;

        protected global::System.Web.UI.WebControls.Button btnApproved;

        protected global::System.Web.UI.WebControls.Button btnApprovedRejection;
    }
}
