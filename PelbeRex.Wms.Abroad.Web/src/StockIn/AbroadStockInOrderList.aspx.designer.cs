namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class AbroadStockInOrderList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox phMsg;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.DropDownList ddlStorage;
        protected global::System.Web.UI.WebControls.DropDownList ddlZone;
        protected global::System.Web.UI.WebControls.DropDownList ddlAisle;
        protected global::System.Web.UI.WebControls.DropDownList ddlFloor;
        protected global::System.Web.UI.WebControls.DropDownList ddlLocations;
        protected global::System.Web.UI.WebControls.DropDownList ddlLocationType;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerOrderNo;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpInFromDate;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpInToDate;
        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList ddlStockInStatu;
        protected global::System.Web.UI.WebControls.TextBox txtStockInSerialNo;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpOutFromDate;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpOutToDate;
        protected global::System.Web.UI.WebControls.CheckBox cbLimit;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.TabControl tabMenu;
        protected global::Mellatec.Web.UI.WebControls.SortIndicator ddlSort;
        protected global::PelbeRex.Wms.Abroad.Web.StockIn.AbroadStockInOrder AbroadStockInOrder1;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
