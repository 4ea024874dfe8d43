namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InterceptPackageList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::System.Web.UI.WebControls.RadioButtonList rblIsLock;

        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
