namespace PelbeRex.Wms.Web.BasicInformation
{
    public partial class RouteManageCreateAndEdite
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Button btnSave;
        protected global::Mellatec.Web.UI.WebControls.UserFrontWebsitesDropDownList ddlWebsiteId;
        protected global::System.Web.UI.WebControls.TextBox txtRoute;
        protected global::System.Web.UI.WebControls.CheckBoxList cblWarehouse;
        protected global::System.Web.UI.WebControls.CheckBox checkIsSelf;
        protected global::System.Web.UI.WebControls.TextBox txtCode;
    }
}
