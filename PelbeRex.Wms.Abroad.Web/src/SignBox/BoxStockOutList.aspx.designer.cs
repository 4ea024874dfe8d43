namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class BoxStockOutList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtCTWOrderNo;

        protected global::System.Web.UI.WebControls.DropDownList ddlInStockStatu;

        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStorage;

        protected global::System.Web.UI.WebControls.TextBox txtSerialNo;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;

        protected global::System.Web.UI.WebControls.RadioButtonList rblPayFreightType;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerOrderNo;

        protected global::System.Web.UI.WebControls.TextBox txtCabinetNo;

        protected global::System.Web.UI.WebControls.RadioButtonList rblIsPay;

        protected global::System.Web.UI.WebControls.TextBox txtCollectSerialNo;

        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpStartDate;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpEndDate;

        protected global::System.Web.UI.WebControls.RadioButtonList rblDateType;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblTypeId;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::System.Web.UI.WebControls.RadioButtonList ddlBoxType;

        protected global::System.Web.UI.WebControls.TextBox txtPage;

        protected global::Mellatec.Web.UI.WebControls.TabControl tabMenu;

        protected global::Mellatec.Web.UI.WebControls.SortIndicator ddlSort;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.Button btCustomerSelf;

        protected global::System.Web.UI.WebControls.Button btDelegateExpress;

        protected global::System.Web.UI.WebControls.Button btPickUpGoods;

        protected global::System.Web.UI.WebControls.Button btInvoices;

        protected global::System.Web.UI.WebControls.Button btnCheckBox;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
