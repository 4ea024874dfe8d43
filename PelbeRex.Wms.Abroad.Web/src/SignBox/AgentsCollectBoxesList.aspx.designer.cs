namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AgentsCollectBoxesList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWare;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.TextBox txtColSerial;

        protected global::System.Web.UI.WebControls.TextBox txtBoxNo;

        protected global::System.Web.UI.WebControls.TextBox txtPage;

        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblTypeId;

        protected global::System.Web.UI.WebControls.RadioButtonList rblIsPay;

        protected global::System.Web.UI.WebControls.Label litSureCount;

        protected global::System.Web.UI.WebControls.Label labTotalSettlement;

        protected global::System.Web.UI.WebControls.Label labTotalCustomer;

        protected global::System.Web.UI.WebControls.Label labOther;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.Button btnCutFreight;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
