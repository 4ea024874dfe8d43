namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class PickUperSettingAssignOrder
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.CheckBoxList cbPickerBySelf;

        protected global::System.Web.UI.WebControls.CheckBoxList cbPickerByCustomer;

        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
