namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalPackageChoiseAddress
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Repeater rptCollect;
        protected global::System.Web.UI.WebControls.HiddenField hfLatSize;
        protected global::System.Web.UI.WebControls.HiddenField hfLngSize;
        protected global::System.Web.UI.WebControls.HiddenField hfAddressId;
        protected global::System.Web.UI.WebControls.HiddenField hfReceiverName;
        protected global::System.Web.UI.WebControls.HiddenField hfMobile;
        protected global::System.Web.UI.WebControls.HiddenField hfAddress;
        protected global::System.Web.UI.HtmlControls.HtmlInputCheckBox cbItem;
    }
}
