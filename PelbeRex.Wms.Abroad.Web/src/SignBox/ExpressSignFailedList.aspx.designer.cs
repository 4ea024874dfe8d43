namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ExpressSignFailedList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;
        protected global::System.Web.UI.WebControls.Repeater rptMaster;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
