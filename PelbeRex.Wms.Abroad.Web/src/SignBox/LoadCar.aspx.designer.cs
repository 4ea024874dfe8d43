namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class LoadCar
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWare;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnLoadCar;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.WebControls.Repeater rptPrint;

        protected global::System.Web.UI.WebControls.HiddenField hfRecordId;

        protected global::System.Web.UI.WebControls.HiddenField hfDate;

        protected global::System.Web.UI.WebControls.Button btnPrint;

        protected global::System.Web.UI.WebControls.Button btnA4Print;

        protected global::System.Web.UI.WebControls.Button btnExport;
    }
}
