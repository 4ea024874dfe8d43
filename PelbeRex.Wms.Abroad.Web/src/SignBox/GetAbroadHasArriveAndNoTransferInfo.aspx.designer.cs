namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class GetAbroadHasArriveAndNoTransferInfo
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.Repeater rptCollect;
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
        protected global::Mellatec.Web.UI.WebControls.UserFrontWebsitesDropDownList ddlWebsiteId;
        protected global::System.Web.UI.WebControls.DropDownList ddlWarehouse;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtFrom;
        protected global::Mellatec.Web.UI.WebControls.DatePicker dtTo;
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.RadioButtonList rblIsAgent;
    }
}
