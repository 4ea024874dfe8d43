namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class SetExpectTime
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Label lbSerialNo;
        protected global::Mellatec.Web.UI.WebControls.DateTimePicker dtTime;
        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
