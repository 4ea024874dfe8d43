namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PlatformSummaryList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitleSelect;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected global::System.Web.UI.WebControls.TextBox txtDocumentNo;
        protected global::System.Web.UI.WebControls.TextBox txtTelPhone;
        protected global::System.Web.UI.WebControls.DropDownList ddlOperationType;
        protected global::System.Web.UI.WebControls.DropDownList ddlStatuType;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::Mellatec.Web.UI.WebControls.Button btnBatchChange;
        protected global::Mellatec.Web.UI.WebControls.Button btnBatchConfirm;
        protected global::System.Web.UI.WebControls.HiddenField hfId;
    }
}
