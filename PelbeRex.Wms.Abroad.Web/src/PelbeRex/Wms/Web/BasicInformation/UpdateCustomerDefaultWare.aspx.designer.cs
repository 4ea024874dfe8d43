namespace PelbeRex.Wms.Web.BasicInformation
{
    public partial class UpdateCustomerDefaultWare
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::Mellatec.Web.UI.WebControls.UserFrontWebsitesDropDownList ddlWebsiteId;
        protected global::System.Web.UI.WebControls.TextBox txtCode;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Label lbCode;
        protected global::System.Web.UI.WebControls.HiddenField hfCustomerId;
        protected global::System.Web.UI.WebControls.DropDownList ddlUserWare;
        protected global::System.Web.UI.WebControls.Label labWareName;
    }
}
