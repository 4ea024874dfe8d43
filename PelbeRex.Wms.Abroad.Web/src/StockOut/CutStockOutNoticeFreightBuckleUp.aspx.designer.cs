namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class CutStockOutNoticeFreightBuckleUp
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Literal litOrderNo;

        protected global::System.Web.UI.WebControls.Literal litSerialNo;

        protected global::System.Web.UI.WebControls.Literal litCustomerName;

        protected global::System.Web.UI.WebControls.Literal litCustomerCode;

        protected global::System.Web.UI.WebControls.Literal litCurrencyCode;

        protected global::System.Web.UI.WebControls.Literal litCn2ThFreight;

        protected global::System.Web.UI.WebControls.TextBox txtCN2THFreightAmount;

        protected global::System.Web.UI.WebControls.Literal litTh2ThFreight;

        protected global::System.Web.UI.WebControls.TextBox txtTH2THFreightAmount;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
