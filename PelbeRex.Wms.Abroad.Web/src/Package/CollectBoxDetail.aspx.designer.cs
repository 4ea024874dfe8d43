namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class CollectBoxDetail
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnCheck;
    }
}
