namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class ScanProblemOrder
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
        protected global::Mellatec.Web.UI.WebControls.DictionaryRadioList ddlReason;
        protected global::System.Web.UI.WebControls.TextBox txtRemark;
        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
