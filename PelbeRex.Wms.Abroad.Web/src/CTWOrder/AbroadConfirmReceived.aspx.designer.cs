namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadConfirmReceived
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnClick;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.CheckBox cbNoPage;

        protected global::Mellatec.Web.UI.WebControls.Button btnQuery;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblTypeId;

        protected global::System.Web.UI.WebControls.RadioButtonList rblSure;

        protected global::System.Web.UI.WebControls.TextBox txtCollectSerialNo;

        protected global::System.Web.UI.WebControls.Repeater rptClaim;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;

        protected global::Mellatec.Web.UI.WebControls.Button btnPiAdd;

        protected global::Mellatec.Web.UI.WebControls.Button btnAllRemove;

        protected global::System.Web.UI.WebControls.Repeater rptBoxList;

        protected global::System.Web.UI.WebControls.HiddenField hfFreightType;

        protected global::System.Web.UI.WebControls.HiddenField hfWarehouse;

        protected global::System.Web.UI.WebControls.Literal litCount;

        protected global::System.Web.UI.WebControls.Literal litWeight;

        protected global::System.Web.UI.WebControls.Literal litVolume;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpReceiveOn;

        protected global::System.Web.UI.WebControls.DropDownList ddlStorageId;

        protected global::System.Web.UI.WebControls.RadioButtonList rblCompany;

        protected global::System.Web.UI.WebControls.TextBox txtWeight;

        protected global::System.Web.UI.WebControls.TextBox txtVolume;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
