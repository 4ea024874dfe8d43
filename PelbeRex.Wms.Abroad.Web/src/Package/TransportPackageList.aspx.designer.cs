namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class TransportPackageList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.HiddenField hfFrom;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList ddlPackageStatu;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::System.Web.UI.WebControls.Repeater rptMaster;

        protected global::System.Web.UI.WebControls.Button btnCollect;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
