namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class AbroadStockOutOrderList
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblBoxUpStatu;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.TextBox txtStockOutNo;
        protected global::System.Web.UI.WebControls.Button btnDetail;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFromDate;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpToDate;
        protected global::System.Web.UI.WebControls.DropDownList ddlPrintStatus;
        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList ddlStockOutTypes;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.SortIndicator ddlSort;
        protected AbroadStockOutOrder AbroadStockOutOrder1;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
