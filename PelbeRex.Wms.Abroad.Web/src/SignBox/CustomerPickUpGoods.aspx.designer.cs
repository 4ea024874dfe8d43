namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class CustomerPickUpGoods
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Label lblCuCode;
        protected global::System.Web.UI.WebControls.Label lblCuEmail;
        protected global::System.Web.UI.WebControls.Label lblCuTel;
        protected global::System.Web.UI.WebControls.Label lblstockout;
        protected global::System.Web.UI.WebControls.Label lblreceived;
        protected global::System.Web.UI.WebControls.Repeater RepPickUp;
        protected global::System.Web.UI.WebControls.Label lblCount;
        protected global::System.Web.UI.WebControls.Label lblWeightTotal;
        protected global::System.Web.UI.WebControls.Label lblVolumeTotal;
        protected global::System.Web.UI.WebControls.Label lblTotal;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl display;
    }
}
