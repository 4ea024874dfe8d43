namespace PelbeRex.Wms.Abroad.Web.StockIn
{
    public partial class AbroadStockInOrderDetail
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Literal litStockInSerialNo;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor setStatu;
        protected global::System.Web.UI.WebControls.Literal litStockInNo;
        protected global::System.Web.UI.WebControls.Literal litCreatedOn;
        protected global::System.Web.UI.WebControls.Literal litCreatedByName;
        protected global::System.Web.UI.WebControls.Literal litShopName;
        protected global::System.Web.UI.WebControls.Literal litCustomerOrderNo;
        protected global::System.Web.UI.WebControls.Literal litLocation;
        protected global::System.Web.UI.WebControls.Literal litCustomerCode;
        protected global::System.Web.UI.WebControls.Literal litCustomerName;
        protected global::System.Web.UI.WebControls.Literal litPurchaseCsName;
        protected global::System.Web.UI.WebControls.Literal litPurchaseOrderNo;
        protected global::System.Web.UI.WebControls.Literal litWeight;
        protected global::System.Web.UI.WebControls.Literal litVolume;
        protected global::System.Web.UI.WebControls.Literal litBox;
        protected global::System.Web.UI.WebControls.Literal litStockOutStatu;
        protected global::System.Web.UI.WebControls.Literal litStockByName;
        protected global::System.Web.UI.WebControls.Literal litStockOn;
        protected global::System.Web.UI.WebControls.CheckBox cbIsNormalStockOut;
        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblStockIn;
        protected global::System.Web.UI.WebControls.Button btnChangeStockOut;
        protected global::System.Web.UI.WebControls.TextBox txtQCRemark;
        protected global::System.Web.UI.WebControls.Button btSaveRemark;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl display;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected global::System.Web.UI.WebControls.DropDownList ddlExpressCompany;
        protected global::System.Web.UI.WebControls.TextBox txtReceiverName;
        protected global::System.Web.UI.WebControls.TextBox txtMobile;
        protected global::System.Web.UI.WebControls.DropDownList ddlFreightMode;
        protected global::System.Web.UI.WebControls.TextBox txtFreightAmount;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.DropDownList ddlCountry;
        protected global::System.Web.UI.WebControls.DropDownList ddlRegion;
        protected global::System.Web.UI.WebControls.DropDownList ddlProvince;
        protected global::System.Web.UI.WebControls.DropDownList ddlCity;
        protected global::System.Web.UI.WebControls.DropDownList ddlDistrict;
        protected global::System.Web.UI.WebControls.TextBox txtReceiverAddress;
        protected global::System.Web.UI.WebControls.TextBox txtRemark;
        protected global::System.Web.UI.WebControls.Button btnFreight;
        protected global::System.Web.UI.WebControls.Repeater rptTracer;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Literal litTotalCount;
        protected global::System.Web.UI.WebControls.Button btSave;
        protected global::System.Web.UI.WebControls.Button btnSaveOwnless;
        protected global::System.Web.UI.WebControls.Button btnSaveEdit;
        protected global::System.Web.UI.WebControls.Button btnDelete;
        protected global::System.Web.UI.WebControls.HiddenField hfOrderNo;
        protected global::System.Web.UI.WebControls.HiddenField hfCustomerCode;
        protected global::System.Web.UI.WebControls.HiddenField hfQty;
        protected global::System.Web.UI.WebControls.HiddenField hfLocation;
        protected global::System.Web.UI.WebControls.HiddenField hfQcNum;
    }
}
