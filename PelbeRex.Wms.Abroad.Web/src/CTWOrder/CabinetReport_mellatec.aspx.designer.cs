namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class CabinetReport
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.GalrenexReportViewer GalrenexReportViewer1;

        protected global::System.Web.UI.WebControls.TextBox txtCabinetNo;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::System.Web.UI.WebControls.RadioButtonList rblWarehouseType;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
    }
}
