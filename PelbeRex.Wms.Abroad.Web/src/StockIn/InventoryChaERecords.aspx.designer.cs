namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class InventoryChaERecords
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.RadioButtonList rblPay;
        protected global::System.Web.UI.WebControls.RadioButtonList rblPan;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.GalrenexReportViewer GalrenexReportViewer1;
    }
}
