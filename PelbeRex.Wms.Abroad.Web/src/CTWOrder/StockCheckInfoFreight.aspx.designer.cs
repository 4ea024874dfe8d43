namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class StockCheckInfoFreight
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.TextBox txtFreightAmount;

        protected global::System.Web.UI.WebControls.TextBox dtfromDate;

        protected global::System.Web.UI.WebControls.DropDownList ddlCurrency;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
