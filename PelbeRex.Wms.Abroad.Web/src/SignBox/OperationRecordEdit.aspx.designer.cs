namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class OperationRecordEdit
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStorage;

        protected global::System.Web.UI.WebControls.RadioButtonList rblTypeId;

        protected global::System.Web.UI.WebControls.RadioButtonList rblBoxTypeId;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::Mellatec.Web.UI.WebControls.Button btnSave;
    }
}
