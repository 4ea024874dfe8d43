namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class InventoryDetails
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;

        protected global::System.Web.UI.WebControls.Button btnScan;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
