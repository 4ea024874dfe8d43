namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class UpdateTargetWarehouseBatch
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Label lblOrderNo;

        protected global::System.Web.UI.WebControls.DropDownList ddlTargetWarehouse;

        protected global::Mellatec.Web.UI.WebControls.Button btnUpdate;
    }
}
