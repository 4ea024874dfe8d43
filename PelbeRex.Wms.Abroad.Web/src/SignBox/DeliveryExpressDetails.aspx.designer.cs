namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class DeliveryExpressDetails
    {
        protected global::System.Web.UI.WebControls.Button btnPeiSongXiaoPiao;
        protected global::System.Web.UI.WebControls.Button btnPrint;
        protected global::System.Web.UI.WebControls.Button btnPrintZhuan;
        protected global::System.Web.UI.WebControls.Button btnInputFailedReasons;
        protected global::System.Web.UI.WebControls.Button btnPrintZiTi;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Literal litSerialNo;
        protected global::Mellatec.Web.UI.WebControls.Button btnRelease;
        protected global::Mellatec.Web.UI.WebControls.Button btnRoll;
        protected global::System.Web.UI.WebControls.Literal litCustomerCode;
        protected global::System.Web.UI.WebControls.Literal litCompany;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected global::Mellatec.Web.UI.WebControls.Button btnChangeExpress;
        protected global::Mellatec.Web.UI.WebControls.Button btnEditExpress;
        protected global::System.Web.UI.WebControls.Literal litReceiveName;
        protected global::System.Web.UI.WebControls.Literal litAssignedByName;
        protected global::System.Web.UI.WebControls.Button btnChoseQc;
        protected global::System.Web.UI.WebControls.Literal litMobile;
        protected global::System.Web.UI.WebControls.CheckBox cbSetPackage;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl dis_zhuan;
        protected global::System.Web.UI.WebControls.DropDownList ddlTargetWare;
        protected global::Mellatec.Web.UI.WebControls.Button btnSetPackage;
        protected global::System.Web.UI.WebControls.Literal litAddress;
        protected global::System.Web.UI.WebControls.TextBox txtQcAddress;
        protected global::System.Web.UI.WebControls.Button btnEditQcAddress;
        protected global::System.Web.UI.WebControls.Literal litHasFreight;
        protected global::System.Web.UI.WebControls.Label labPayMsg;
        protected global::Mellatec.Web.UI.WebControls.Button btnCutFreight;
        protected global::Mellatec.Web.UI.WebControls.Button btnZiTi;
        protected global::System.Web.UI.WebControls.DropDownList ddlCurrencyCode;
        protected global::System.Web.UI.WebControls.RadioButtonList rblServiceType;
        protected global::System.Web.UI.WebControls.CheckBox cbIsNotAgent;
        protected global::Mellatec.Web.UI.WebControls.Button btnUpServiceType;
        protected global::Mellatec.Web.UI.WebControls.Button btnCancelServiceType;
        protected global::System.Web.UI.WebControls.Literal litRemark;
        protected global::Mellatec.Web.UI.WebControls.Button btnSave;
        protected global::System.Web.UI.WebControls.TextBox txtReleaseCargoRemark;
        protected global::System.Web.UI.WebControls.Button btnReleaseCargo;
        protected global::System.Web.UI.WebControls.Repeater rptBoxList;
        protected global::Mellatec.Web.UI.WebControls.PageTitle PageTitle2;
        protected global::System.Web.UI.WebControls.Repeater rptImg;
        protected global::Mellatec.Web.UI.WebControls.PageTitle PageTitle1;
        protected global::System.Web.UI.WebControls.Repeater rptOp;
        protected global::System.Web.UI.WebControls.Literal litTel;
        protected global::System.Web.UI.WebControls.Literal litCode;
        protected global::System.Web.UI.WebControls.Repeater rptPrintList;
        protected global::System.Web.UI.WebControls.HiddenField hfName;
        protected global::System.Web.UI.WebControls.HiddenField hfTel;
        protected global::System.Web.UI.WebControls.HiddenField hfAddress;
        protected global::System.Web.UI.WebControls.HiddenField hfQcAddress;
        protected global::System.Web.UI.WebControls.HiddenField hfId;
        protected global::System.Web.UI.WebControls.HiddenField hfWebsite;
        protected global::System.Web.UI.WebControls.HiddenField hfBoxIds;
        protected global::System.Web.UI.WebControls.HiddenField hfLanguage;
        protected global::System.Web.UI.WebControls.HiddenField hfOrderNo;
        protected global::System.Web.UI.WebControls.HiddenField hfCustomerCode;
        protected global::System.Web.UI.WebControls.HiddenField hfReceiveName;
        protected global::System.Web.UI.WebControls.Button btnPeiSongXiaoPiaoPreview;
    }
}
