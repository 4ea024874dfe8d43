namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AbroadTransferLoadCar
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
        protected global::System.Web.UI.WebControls.Button btnLoadCar;
        protected global::System.Web.UI.WebControls.DropDownList ddlRoute;
        protected global::System.Web.UI.WebControls.DropDownList ddlCarPlate;
        protected global::Mellatec.Web.UI.WebControls.DateTimePicker dtDeliveryOn;
        protected global::System.Web.UI.WebControls.TextBox txtCarrier;
        protected global::System.Web.UI.WebControls.TextBox txtCarrierMobile;
        protected global::System.Web.UI.WebControls.FileUpload fileName;
        protected global::Mellatec.Web.UI.WebControls.Button btnEdit;
        protected global::Mellatec.Web.UI.WebControls.Button btnSure;
        protected global::System.Web.UI.WebControls.Repeater rptCollect;
        protected global::System.Web.UI.WebControls.Repeater rptLink;
        protected global::System.Web.UI.WebControls.HiddenField hfRecordId;
        protected global::System.Web.UI.WebControls.HiddenField hfDate;
        protected global::Mellatec.Web.UI.WebControls.Button btnSave;
    }
}
