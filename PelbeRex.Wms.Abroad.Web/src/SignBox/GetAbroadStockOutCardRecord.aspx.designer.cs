namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadStockOutCardRecord
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;
        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.DropDownList ddlPaiSong;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.LodaReportViewer LodaReportViewer1;
    }
}
