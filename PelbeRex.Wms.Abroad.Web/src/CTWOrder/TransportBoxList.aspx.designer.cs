namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class TransportBoxList
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
