namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    public partial class AjaxPage
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
