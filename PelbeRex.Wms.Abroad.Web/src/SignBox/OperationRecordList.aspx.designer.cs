namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class OperationRecordList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.RadioButtonList rblTypeId;

        protected global::System.Web.UI.WebControls.RadioButtonList rblBoxTypeId;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::System.Web.UI.WebControls.Repeater rptMaster;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
