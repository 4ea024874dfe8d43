namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransportBoxSettingInfo
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle pgTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.Literal litSerialNo;

        protected global::System.Web.UI.WebControls.Literal litCustomerCode;

        protected global::System.Web.UI.WebControls.TextBox txtWeight;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator1;

        protected global::System.Web.UI.WebControls.TextBox txtBoxLength;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator3;

        protected global::System.Web.UI.WebControls.TextBox txtBoxWidth;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator4;

        protected global::System.Web.UI.WebControls.TextBox txtBoxHeight;

        protected global::System.Web.UI.WebControls.RegularExpressionValidator RegularExpressionValidator5;

        protected global::System.Web.UI.WebControls.TextBox txtChaChe;

        protected global::Mellatec.Web.UI.WebControls.Button btnUpdateCha;

        protected global::System.Web.UI.WebControls.TextBox txtRemark;

        protected global::System.Web.UI.WebControls.FileUpload file;

        protected global::System.Web.UI.WebControls.Button btSave;
    }
}
