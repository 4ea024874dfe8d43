namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PickingHandOversList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtCustCode;
        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;
        protected global::System.Web.UI.WebControls.RadioButtonList rblStatuId;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.Button btnCombine;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
