namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryServiceExpress
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtSerialNo;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.RadioButtonList rblTypeId;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::System.Web.UI.WebControls.Repeater rptClaim;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;

        protected global::System.Web.UI.WebControls.Repeater rptBoxList;

        protected global::System.Web.UI.WebControls.HiddenField hfCustomerCode;

        protected global::System.Web.UI.WebControls.Literal litCustomerCode;

        protected global::System.Web.UI.WebControls.Literal litCustomerName;

        protected global::System.Web.UI.WebControls.DropDownList ddlCompany;

        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;

        protected global::System.Web.UI.WebControls.TextBox txtReceiverName;

        protected global::System.Web.UI.WebControls.DropDownList ddlRegion;

        protected global::System.Web.UI.WebControls.DropDownList ddlProvice;

        protected global::System.Web.UI.WebControls.DropDownList ddlCity;

        protected global::System.Web.UI.WebControls.DropDownList ddlDistrict;

        protected global::System.Web.UI.WebControls.TextBox txtAddress;

        protected global::System.Web.UI.WebControls.TextBox txtMobile;

        protected global::System.Web.UI.WebControls.TextBox txtPostalcode;

        protected global::System.Web.UI.WebControls.TextBox txtFreight;

        protected global::System.Web.UI.WebControls.CheckBox cbPay;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow disTr;

        protected global::System.Web.UI.WebControls.Literal litHasFreight;

        protected global::System.Web.UI.WebControls.TextBox txtFrightAmount;

        protected global::System.Web.UI.WebControls.DropDownList ddlCurrencyCode;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
