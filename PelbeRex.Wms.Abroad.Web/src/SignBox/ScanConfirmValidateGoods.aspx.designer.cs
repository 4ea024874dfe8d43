namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ScanConfirmValidateGoods
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWare;
        protected global::System.Web.UI.WebControls.Button btnPickGood;
    }
}
