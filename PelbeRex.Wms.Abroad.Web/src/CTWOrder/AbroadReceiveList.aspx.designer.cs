namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveList
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.TextBox txtCollectSerialNo;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtPayFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtPayTo;

        protected global::System.Web.UI.WebControls.RadioButtonList rblFreightType;

        protected global::System.Web.UI.WebControls.RadioButtonList rblCompany;

        protected global::System.Web.UI.WebControls.RadioButtonList rblIsPay;

        protected global::System.Web.UI.WebControls.TextBox txtPage;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.Button btnUnPayRecord;

        protected global::System.Web.UI.WebControls.Button btnMerge;

        protected global::System.Web.UI.WebControls.Button btnPay;

        protected global::System.Web.UI.WebControls.Literal ltTotalCredit;

        protected global::System.Web.UI.WebControls.Literal litHJCredit;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
