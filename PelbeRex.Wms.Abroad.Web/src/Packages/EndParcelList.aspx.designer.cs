namespace PelbeRex.Wms.Abroad.Web.Packages
{
    public partial class EndParcelList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserFrontWebsitesDropDownList ddlWebSite;

        protected global::System.Web.UI.WebControls.DropDownList ddlParcelType;

        protected global::System.Web.UI.WebControls.TextBox txtBigBagID;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::Mellatec.Web.UI.WebControls.Button btnCreateBigBag;

        protected global::System.Web.UI.WebControls.HiddenField hfSelectedIds;

        protected global::System.Web.UI.WebControls.Repeater rptMaster;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
