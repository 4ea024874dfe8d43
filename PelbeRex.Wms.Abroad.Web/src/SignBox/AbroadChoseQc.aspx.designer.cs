namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AbroadChoseQc
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStorage;

        protected global::System.Web.UI.WebControls.Button button;
    }
}
