namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalPackageEnterNew
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::System.Web.UI.WebControls.DropDownList ddlUserWare;

        protected global::System.Web.UI.WebControls.TextBox txtReceiver;

        protected global::System.Web.UI.WebControls.TextBox txtReceMobile;

        protected global::System.Web.UI.WebControls.TextBox txtReceAddress;

        protected global::System.Web.UI.WebControls.TextBox txtPacName;

        protected global::System.Web.UI.WebControls.TextBox txtWeight;

        protected global::System.Web.UI.WebControls.TextBox txtCount;

        protected global::System.Web.UI.WebControls.TextBox txtLength;

        protected global::System.Web.UI.WebControls.TextBox txtWidth;

        protected global::System.Web.UI.WebControls.TextBox txtHeight;

        protected global::System.Web.UI.WebControls.Button btSubmit;

        protected global::System.Web.UI.WebControls.Button btnExpressNo;

        protected global::System.Web.UI.WebControls.Button btnReturnBagList;

        protected global::System.Web.UI.WebControls.Repeater rptAddPackageList;

        protected global::System.Web.UI.WebControls.Literal litWarehouseName;

        protected global::System.Web.UI.WebControls.RadioButtonList rblOperation;

        protected global::System.Web.UI.WebControls.Button btnSaveCollect;
    }
}
