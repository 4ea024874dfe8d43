namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class FreightDelayChargeEdit
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Literal litOrderNo;

        protected global::System.Web.UI.WebControls.Label labCustomerCode;

        protected global::System.Web.UI.WebControls.Literal litRank;

        protected global::System.Web.UI.WebControls.HiddenField hfModifiedOn;

        protected global::System.Web.UI.WebControls.HiddenField hfRankId;

        protected global::System.Web.UI.WebControls.HiddenField hfMallId;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblTransnationalFreightMode;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblFreightCalculateMode;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblItemFreightType;

        protected global::System.Web.UI.WebControls.CheckBox cbIsBrandItem;

        protected global::System.Web.UI.WebControls.TextBox txtBoxWeight;

        protected global::System.Web.UI.WebControls.TextBox txtVolume;

        protected global::System.Web.UI.WebControls.TextBox txtDiscount;

        protected global::System.Web.UI.WebControls.TextBox txtCN2THFreightAmount;

        protected global::System.Web.UI.WebControls.TextBox txtTH2THFreightAmount;

        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
