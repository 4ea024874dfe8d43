namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class GetTransportPackageTraces
    {
        protected global::System.Web.UI.ScriptManager sm;

        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::System.Web.UI.WebControls.Button btnquery;

        protected global::Mellatec.Web.UI.WebControls.LodaReportViewer lrv;

        protected global::System.Web.UI.WebControls.RadioButtonList rblTypeId;
    }
}
