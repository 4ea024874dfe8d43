namespace PelbeRex.Wms.Abroad.Web.Ajax
{
    public partial class BankAccountNo
    {
        protected global::System.Web.UI.WebControls.TextBox search;
    }
}
