namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class VerificationTransportBox
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Literal ltrCustomer;
        protected global::System.Web.UI.WebControls.Literal litBoxSerialNo;
        protected global::System.Web.UI.WebControls.TextBox txtVerificationCode;
        protected global::System.Web.UI.WebControls.Button btSave;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl pay;
        protected global::System.Web.UI.WebControls.Literal litCtwOrder;
        protected global::System.Web.UI.WebControls.HiddenField hfBoxid;
        protected global::System.Web.UI.WebControls.Literal litWeight;
        protected global::System.Web.UI.WebControls.Literal litLength;
        protected global::System.Web.UI.WebControls.Literal litAbroadLength;
        protected global::System.Web.UI.WebControls.Literal litWidth;
        protected global::System.Web.UI.WebControls.Literal litAbroadWidth;
        protected global::System.Web.UI.WebControls.Literal litHeight;
        protected global::System.Web.UI.WebControls.Literal litAbroadHeight;
        protected global::System.Web.UI.WebControls.Literal litBoxCost;
        protected global::System.Web.UI.WebControls.Literal litoldCN2TH;
        protected global::System.Web.UI.WebControls.TextBox txtCN2CN;
        protected global::System.Web.UI.WebControls.Literal litoldTN2TH;
        protected global::System.Web.UI.WebControls.TextBox txtTH2TH;
        protected global::System.Web.UI.WebControls.TextBox txtInsurance;
        protected global::System.Web.UI.WebControls.Literal litCurrencyCode;
        protected global::System.Web.UI.WebControls.HiddenField hfCouponNo;
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitleCoupon;
        protected global::System.Web.UI.WebControls.Repeater rptCounpe;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
        protected global::System.Web.UI.WebControls.Label labBalance;
        protected global::System.Web.UI.WebControls.Button btnPay;
    }
}
