namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class OtherWare2CollectDetail
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.Label BoxCount;
    }
}
