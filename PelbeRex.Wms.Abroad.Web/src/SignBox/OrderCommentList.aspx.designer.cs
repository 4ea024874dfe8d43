namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class OrderCommentList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStorage;

        protected global::System.Web.UI.WebControls.RadioButtonList rblPickUpType;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;

        protected global::System.Web.UI.WebControls.RadioButtonList rblRat;

        protected global::System.Web.UI.WebControls.TextBox txtStartAmount;

        protected global::System.Web.UI.WebControls.TextBox txtEndAmount;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
