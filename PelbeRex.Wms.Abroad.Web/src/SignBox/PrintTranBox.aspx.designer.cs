namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PrintTranBox
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;
        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::Mellatec.Web.UI.WebControls.Button btnCheck;
    }
}
