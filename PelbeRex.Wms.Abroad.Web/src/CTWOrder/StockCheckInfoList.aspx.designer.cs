namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class StockCheckInfoList
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::System.Web.UI.WebControls.TextBox txtWeightStart;

        protected global::System.Web.UI.WebControls.TextBox txtWeightEnd;

        protected global::System.Web.UI.WebControls.TextBox txtVolumeStart;

        protected global::System.Web.UI.WebControls.TextBox txtVolumeEnd;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dpTo;

        protected global::System.Web.UI.WebControls.RadioButtonList rblFreightType;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
