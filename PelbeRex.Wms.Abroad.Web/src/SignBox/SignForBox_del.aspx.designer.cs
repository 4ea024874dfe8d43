namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class SignForBox_del
    {
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.PageTitle title;

        protected global::System.Web.UI.WebControls.TextBox txtBoxSerialNo;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.RadioButtonList rblStorage;

        protected global::Mellatec.Web.UI.WebControls.Button btnCheck;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl express;

        protected global::System.Web.UI.WebControls.Button btSaveInfo_Click;
    }
}
