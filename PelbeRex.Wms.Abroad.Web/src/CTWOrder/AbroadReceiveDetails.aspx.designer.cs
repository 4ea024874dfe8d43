namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveDetails
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpDate;

        protected global::System.Web.UI.WebControls.RadioButtonList rblCompany;

        protected global::System.Web.UI.WebControls.TextBox txtWeight;

        protected global::System.Web.UI.WebControls.TextBox txtVolume;

        protected global::System.Web.UI.WebControls.Literal litCTWOrderNo;

        protected global::System.Web.UI.WebControls.Button btSave;

        protected global::System.Web.UI.WebControls.TextBox txtCollect;

        protected global::System.Web.UI.WebControls.Button btnAdd;

        protected global::System.Web.UI.WebControls.Label litSureCount;

        protected global::System.Web.UI.WebControls.Button btnCreateRece;

        protected global::System.Web.UI.WebControls.Button btnBatchRel;

        protected global::System.Web.UI.WebControls.RadioButtonList rblType;

        protected global::System.Web.UI.WebControls.TextBox txtCtwOrderNo;

        protected global::System.Web.UI.WebControls.TextBox txtPage;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::Mellatec.Web.UI.WebControls.Button btnUpdate;

        protected global::System.Web.UI.WebControls.RadioButtonList rblIsCheck;

        protected global::System.Web.UI.WebControls.RadioButtonList rblIsPay;

        protected global::System.Web.UI.WebControls.Repeater rptClaim;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
