namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadTimeOutBoxRecord
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.LodaReportViewer LodaReportViewer1;
    }
}
