namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferLogisticsDetail
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Repeater rptCollect;

        protected global::System.Web.UI.WebControls.HiddenField hfLatSize;

        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox cbItem;
    }
}
