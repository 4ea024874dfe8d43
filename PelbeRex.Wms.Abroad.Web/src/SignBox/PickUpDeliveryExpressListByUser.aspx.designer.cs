namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class PickUpDeliveryExpressListByUser
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;
        protected global::System.Web.UI.WebControls.DropDownList ddlStatuId;
        protected global::Mellatec.Web.UI.WebControls.DictionaryRadioList PickUpType;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        protected global::System.Web.UI.WebControls.RadioButtonList rblIsPrint;
        protected global::System.Web.UI.WebControls.RadioButtonList rblIsOther;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::Mellatec.Web.UI.WebControls.Button btnExpress;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;
        protected global::System.Web.UI.WebControls.Button btnBatchPickGoods;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
