namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class CreateStockOutBox
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle title;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.TextBox txtExpressNo;
        protected global::System.Web.UI.WebControls.Button btnDetail;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected global::System.Web.UI.WebControls.TextBox txtBoxWeight;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;
        protected global::System.Web.UI.WebControls.TextBox txtBoxLength;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator2;
        protected global::System.Web.UI.WebControls.TextBox txtBoxWidth;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;
        protected global::System.Web.UI.WebControls.TextBox txtBoxHeight;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator4;
        protected global::System.Web.UI.WebControls.RadioButtonList rblTarWareId;
        protected global::System.Web.UI.WebControls.Button btSaveBoxIn;
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;
        protected global::System.Web.UI.WebControls.RadioButtonList rblWare;
        protected global::System.Web.UI.WebControls.Repeater rptList;
        protected global::Mellatec.Web.UI.WebControls.Button btnCollect;
    }
}
