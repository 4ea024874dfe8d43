namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class CutBoxesFreight
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label labBalance;

        protected global::System.Web.UI.WebControls.Label labTotalFreight;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitleCoupon;

        protected global::System.Web.UI.WebControls.Repeater rptCounpe;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;

        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitleBox;

        protected global::System.Web.UI.WebControls.Repeater rptBoxList;
    }
}
