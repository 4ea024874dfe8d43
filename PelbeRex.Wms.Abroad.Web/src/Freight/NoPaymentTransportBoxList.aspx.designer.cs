namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class NoPaymentTransportBoxList
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouseId;

        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;

        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;

        protected global::System.Web.UI.WebControls.CheckBox cbAudit;

        protected global::System.Web.UI.WebControls.Literal litEmail;

        protected global::System.Web.UI.WebControls.Literal ltrPrice;

        protected global::Mellatec.Web.UI.WebControls.DictionaryDropDownList ddlInStockStatuId;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.TextBox txtCabinetNo;

        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.Button btnExcel;

        protected FreightDelayChargeDetail FreightDelayChargeDetail1;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
