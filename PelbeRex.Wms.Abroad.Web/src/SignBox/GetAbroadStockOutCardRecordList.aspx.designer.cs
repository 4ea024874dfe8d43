namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadStockOutCardRecordList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::System.Web.UI.WebControls.Button btnRecord;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList1 ddlStatu;
        protected global::System.Web.UI.WebControls.RadioButtonList rblCardType;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
