namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class Site2
    {
        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;

        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Mellatec.Web.UI.Pages.WebControls.Header ApplicationMenu1;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;

        protected global::Mellatec.Web.UI.Pages.WebControls.Footer Footer1;
    }
}
