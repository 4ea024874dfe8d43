namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferMergeDetail
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor A1;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Repeater rptCollect;

        protected global::System.Web.UI.WebControls.Button btnPrintMergeNO;

        protected global::System.Web.UI.WebControls.HiddenField hfMergeNO;

        protected global::System.Web.UI.WebControls.HiddenField hfWarehouseTel;

        protected global::System.Web.UI.WebControls.HiddenField hfRecordId;

        protected global::System.Web.UI.WebControls.HiddenField hfNum;

        protected global::System.Web.UI.WebControls.HiddenField hfWareKnName;

        protected global::System.Web.UI.WebControls.HiddenField hfWareGroup;
    }
}
