namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveUnSignBoxDetails
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.GalrenexReportViewer GalrenexReportViewer1;
    }
}
