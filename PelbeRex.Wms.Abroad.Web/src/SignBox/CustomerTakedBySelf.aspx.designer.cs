namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class CustomerTakedBySelf
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
