namespace PelbeRex.Wms.Abroad.Web.Home
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
