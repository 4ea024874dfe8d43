namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class AbroadCollectBoxEdit
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.Repeater rptStockInList;

        protected global::System.Web.UI.WebControls.TextBox txtBoxWeight;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;

        protected global::System.Web.UI.WebControls.TextBox txtBoxVolume;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;

        protected global::System.Web.UI.WebControls.DropDownList ddlCata;

        protected global::System.Web.UI.WebControls.DropDownList ddlSubCata;

        protected global::System.Web.UI.WebControls.TextBox txtSubCataName;

        protected global::System.Web.UI.WebControls.CheckBox cbIsBrand;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblBoxType;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow display;

        protected global::System.Web.UI.WebControls.TextBox txtBoxCost;

        protected global::System.Web.UI.WebControls.DropDownList ddlCurrency;

        protected global::System.Web.UI.HtmlControls.HtmlTableRow Tr1;

        protected global::System.Web.UI.WebControls.DropDownList ddlCommonMode;

        protected global::System.Web.UI.WebControls.Label labBoxSerial;

        protected global::System.Web.UI.WebControls.HiddenField hfBoxSerial;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor choseBox;

        protected global::System.Web.UI.WebControls.HiddenField hfWarehouseId;

        protected global::System.Web.UI.WebControls.HiddenField hfTargetWarehouseId;

        protected global::System.Web.UI.WebControls.HiddenField hfCustomerCode;

        protected global::System.Web.UI.WebControls.Button btSaveBoxOut;

        protected global::System.Web.UI.WebControls.Button btSaveBoxIn;

        protected global::System.Web.UI.WebControls.HiddenField hfStockOutOrderId;

        protected global::System.Web.UI.WebControls.HiddenField hfStockOutUniqueId;
    }
}
