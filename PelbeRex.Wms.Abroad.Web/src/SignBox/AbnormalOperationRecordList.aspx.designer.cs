namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AbnormalOperationRecordList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.DropDownList ddlStorage;

        protected global::System.Web.UI.WebControls.DropDownList ddlWare;

        protected global::System.Web.UI.WebControls.DropDownList ddlOperationType;

        protected global::System.Web.UI.WebControls.TextBox txtDocumentNo;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;

        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
