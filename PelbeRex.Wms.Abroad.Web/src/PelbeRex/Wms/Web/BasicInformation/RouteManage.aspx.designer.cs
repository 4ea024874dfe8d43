namespace PelbeRex.Wms.Web.BasicInformation
{
    public partial class RouteManage
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
        protected global::System.Web.UI.WebControls.Repeater rptClaim;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlOwerWare;
        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;
        protected global::System.Web.UI.WebControls.Button btnAdd;
        protected global::Mellatec.Web.UI.WebControls.UserFrontWebsitesDropDownList ddlWebsiteId;
        protected global::System.Web.UI.WebControls.TextBox txtRoute;
    }
}
