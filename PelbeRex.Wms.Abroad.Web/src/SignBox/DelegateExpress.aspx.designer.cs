namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DelegateExpress
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Literal ltrCustomerOrderNo;
        protected global::System.Web.UI.WebControls.Literal ltrCustomer;
        protected global::System.Web.UI.WebControls.DropDownList ddlCompany;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected global::System.Web.UI.WebControls.TextBox txtReceiverName;
        protected global::System.Web.UI.WebControls.DropDownList ddlRegion;
        protected global::System.Web.UI.WebControls.DropDownList ddlProvice;
        protected global::System.Web.UI.WebControls.DropDownList ddlCity;
        protected global::System.Web.UI.WebControls.DropDownList ddlDistrict;
        protected global::System.Web.UI.WebControls.TextBox txtAddress;
        protected global::System.Web.UI.WebControls.TextBox txtMobile;
        protected global::System.Web.UI.WebControls.TextBox txtTel;
        protected global::System.Web.UI.WebControls.TextBox txtPostalcode;
        protected global::System.Web.UI.WebControls.TextBox txtFreight;
        protected global::System.Web.UI.WebControls.DropDownList ddlCurrencyCode;
        protected global::System.Web.UI.WebControls.TextBox txtRemark;
        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
