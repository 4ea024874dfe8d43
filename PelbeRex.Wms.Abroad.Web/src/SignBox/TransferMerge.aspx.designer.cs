namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class TransferMerge
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::System.Web.UI.WebControls.DropDownList ddlStorageId;

        protected global::System.Web.UI.WebControls.DropDownList ddlBusinessEnum;

        protected global::System.Web.UI.WebControls.TextBox txtOrderNo;

        protected global::System.Web.UI.WebControls.Button btnSign;

        protected global::System.Web.UI.WebControls.Button btnRedirect;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;

        protected global::System.Web.UI.WebControls.Label txtCurrentNum;

        protected global::System.Web.UI.WebControls.Button AutoCreate;

        protected global::System.Web.UI.WebControls.Repeater rptList;

        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
    }
}
