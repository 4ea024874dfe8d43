namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ViewPic
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Image Image1;
    }
}
