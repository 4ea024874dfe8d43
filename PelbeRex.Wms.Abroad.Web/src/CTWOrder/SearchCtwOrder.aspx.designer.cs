namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class SearchCtwOrder
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.TextBox txtCtwOrder;

        protected global::System.Web.UI.WebControls.TextBox txtCabinetNo;

        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.Button btExcel;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
