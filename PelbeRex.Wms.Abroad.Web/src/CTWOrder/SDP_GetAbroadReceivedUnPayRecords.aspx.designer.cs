namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class SDP_GetAbroadReceivedUnPayRecords
    {
        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.GalrenexReportViewer GalrenexReportViewer1;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;

        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWare;

        protected global::System.Web.UI.WebControls.TextBox txtRate;

        protected global::System.Web.UI.WebControls.RadioButtonList rblFreightType;

        protected global::System.Web.UI.WebControls.RadioButtonList rblCompany;
    }
}
