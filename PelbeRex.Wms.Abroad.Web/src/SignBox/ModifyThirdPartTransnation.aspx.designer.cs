namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ModifyThirdPartTransnation
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnClick;

        protected global::System.Web.UI.WebControls.RadioButtonList rblType;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_third;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_express_ware;

        protected global::System.Web.UI.WebControls.DropDownList ddlUserWare;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_express_name;

        protected global::System.Web.UI.WebControls.TextBox txtReceiver;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_express_mobile;

        protected global::System.Web.UI.WebControls.TextBox txtReceMobile;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_express_address;

        protected global::System.Web.UI.WebControls.TextBox txtReceAddress;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_express_type;

        protected global::System.Web.UI.WebControls.RadioButtonList rblPayType;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_express_item;

        protected global::System.Web.UI.WebControls.Repeater rptPackage;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow tr_express_flag;

        protected global::System.Web.UI.WebControls.Button btnSubmit;

        protected global::System.Web.UI.WebControls.Button btnExpress;

        protected global::System.Web.UI.WebControls.Repeater rptList;
    }
}
