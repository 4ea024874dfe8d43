namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransportBoxSettingList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtSerialNo;

        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList1 ddlType;

        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList1 ddlStatu;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlChinaWare;

        protected global::System.Web.UI.WebControls.Repeater rptMaster;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
