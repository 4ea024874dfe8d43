namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class InvoicesList
    {
        protected global::System.Web.UI.HtmlControls.HtmlAnchor btnTransfer;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtInvoicesNo;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;
        protected global::System.Web.UI.WebControls.Repeater InvoRpt;
        protected global::System.Web.UI.WebControls.HiddenField hfWebsite;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
