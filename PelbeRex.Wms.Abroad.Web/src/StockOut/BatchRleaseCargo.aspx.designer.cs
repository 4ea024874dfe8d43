namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class BatchRleaseCargo
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList UserWarehousesDropDownList;
        protected global::System.Web.UI.WebControls.TextBox txtCode;
        protected global::System.Web.UI.WebControls.TextBox txtBoxserialNo;
        protected global::System.Web.UI.WebControls.Button btnQuery;
        protected global::Mellatec.Web.UI.WebControls.Button btnPiCut;
        protected global::System.Web.UI.WebControls.Repeater rptBoxList;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Button btnCheck;
        protected global::System.Web.UI.WebControls.HiddenField hfBoxIds;
        protected global::System.Web.UI.WebControls.HiddenField hfLanguage;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hyPrint;
    }
}
