namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class CutStockOutNoticeFreight
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.HiddenField hfWarehouseId;

        protected global::System.Web.UI.WebControls.HiddenField hfIsNewCustomer;

        protected global::System.Web.UI.WebControls.HiddenField hfInterFreight;

        protected global::System.Web.UI.WebControls.Literal litCustomerName;

        protected global::System.Web.UI.WebControls.Literal litCustomerCode;

        protected global::System.Web.UI.WebControls.Label labTotalCN2THAmount;

        protected global::System.Web.UI.WebControls.HiddenField hfTotalCN2THAmount;

        protected global::System.Web.UI.WebControls.Label labTotalTH2THAmount;

        protected global::System.Web.UI.WebControls.HiddenField hfTotalTH2THAmount;

        protected global::System.Web.UI.WebControls.Label labTotalAmount;

        protected global::System.Web.UI.WebControls.HiddenField hfTotalAmount;

        protected global::System.Web.UI.WebControls.Literal litCurrencyCode;

        protected global::System.Web.UI.WebControls.HiddenField hfCurrencyCode;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
