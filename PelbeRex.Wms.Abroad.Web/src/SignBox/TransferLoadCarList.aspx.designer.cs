namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferLoadCarList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
        protected global::System.Web.UI.WebControls.TextBox txtCollectSerialNo;
        protected global::System.Web.UI.WebControls.DropDownList ddlRoute;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;
        protected global::System.Web.UI.WebControls.TextBox txtExOrderNo;
        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;
        protected global::System.Web.UI.WebControls.RadioButtonList rblType;
        protected global::System.Web.UI.WebControls.DropDownList ddlTargetWare;
        protected global::System.Web.UI.WebControls.TextBox txtCollBox;
        protected global::System.Web.UI.WebControls.TextBox txtCheckOrderNo;
        protected global::System.Web.UI.WebControls.TextBox txtMergeNo;
        protected global::System.Web.UI.WebControls.TextBox txtPage;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList1 ddlType;
        protected global::System.Web.UI.WebControls.DropDownList ddlStorage;
        protected global::System.Web.UI.WebControls.DropDownList ddlStatus;
        protected global::System.Web.UI.WebControls.RadioButtonList rblDataType;
    }
}
