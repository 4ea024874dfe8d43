namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class AbroadReceiveFreightEdit
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Literal litSignInOn;

        protected global::System.Web.UI.WebControls.RadioButtonList rblCompany;

        protected global::System.Web.UI.WebControls.TextBox txtFreightAmount;

        protected global::System.Web.UI.WebControls.TextBox txtFreight;

        protected global::System.Web.UI.WebControls.DropDownList ddlCurrency;

        protected global::System.Web.UI.WebControls.TextBox txtWeight;

        protected global::System.Web.UI.WebControls.TextBox txtVolume;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
