namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class PrintBox
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;

        protected global::System.Web.UI.WebControls.Button btnPrint;
    }
}
