namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class GetNotCurrentWareHouseBoxsList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
