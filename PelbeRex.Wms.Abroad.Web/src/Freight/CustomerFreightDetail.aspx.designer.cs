namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class CustomerFreightDetail
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
