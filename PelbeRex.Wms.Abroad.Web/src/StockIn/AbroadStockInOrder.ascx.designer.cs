namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class AbroadStockInOrder
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.HtmlControls.HtmlTableRow display;
        protected global::System.Web.UI.WebControls.Label litTotalPurchaseQty;
        protected global::System.Web.UI.WebControls.Label litTotalNotQty;
        protected global::System.Web.UI.WebControls.Label litTotalInStock;
        protected global::System.Web.UI.WebControls.Label litTotalOutStock;
        protected global::System.Web.UI.WebControls.Label litTotalQty;
        protected global::System.Web.UI.WebControls.Label litTotalNum;
        protected global::System.Web.UI.WebControls.Button btSaveOutStock;
        protected global::System.Web.UI.WebControls.Button btSaveOwnlessOut;
        protected global::System.Web.UI.WebControls.Button btEditDetail;
        protected global::System.Web.UI.WebControls.HiddenField hfWareHouseId;
        protected global::System.Web.UI.WebControls.HiddenField hfAddressId;
        protected global::System.Web.UI.WebControls.HiddenField hfPackageId;
    }
}
