namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class AbroadCollectBox
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
