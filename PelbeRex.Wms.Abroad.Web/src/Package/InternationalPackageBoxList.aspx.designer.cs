namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalPackageBoxList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.DropDownList ddlWareId;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlTargetWareId;
        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
        protected global::System.Web.UI.WebControls.DropDownList ddlInStockStatu;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
    }
}
