namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadBatchConfirmReceive
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtCollectSerialNo;

        protected global::System.Web.UI.WebControls.Button btnSerach;

        protected global::System.Web.UI.WebControls.Repeater rptBoxList;

        protected global::System.Web.UI.WebControls.HiddenField hfFreightType;

        protected global::System.Web.UI.WebControls.HiddenField hfWarehouse;

        protected global::System.Web.UI.WebControls.Literal litCount;

        protected global::System.Web.UI.WebControls.Label labCount;

        protected global::System.Web.UI.WebControls.Literal litWeight;

        protected global::System.Web.UI.WebControls.Literal litVolume;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpReceiveOn;

        protected global::System.Web.UI.WebControls.DropDownList ddlStorageId;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadioList rblCompany;

        protected global::System.Web.UI.WebControls.TextBox txtWeight;

        protected global::System.Web.UI.WebControls.TextBox txtVolume;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
