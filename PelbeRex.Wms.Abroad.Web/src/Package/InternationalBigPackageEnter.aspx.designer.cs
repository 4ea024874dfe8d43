namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalBigPackageEnter
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Button btSubmit;

        protected global::System.Web.UI.WebControls.DropDownList ddlSource;

        protected global::System.Web.UI.WebControls.TextBox txtNumberNo;

        protected global::System.Web.UI.WebControls.TextBox txtLength;

        protected global::System.Web.UI.WebControls.TextBox txtWidth;

        protected global::System.Web.UI.WebControls.TextBox txtHeight;

        protected global::System.Web.UI.WebControls.TextBox txtChildsNum;

        protected global::System.Web.UI.WebControls.TextBox txtWeight;

        protected global::Mellatec.Web.UI.WebControls.UserFrontWebsitesDropDownList ddlWebSite;

        protected global::System.Web.UI.WebControls.DropDownList ddlFromWare;
    }
}
