namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AgentsCollectBoxDetails
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
