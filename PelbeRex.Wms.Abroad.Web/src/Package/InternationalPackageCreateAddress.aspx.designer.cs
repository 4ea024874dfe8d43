namespace PelbeRex.Wms.Abroad.Web.Package
{
    public partial class InternationalPackageCreateAddress
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        protected global::System.Web.UI.WebControls.HiddenField hfLatSize;
        protected global::System.Web.UI.WebControls.HiddenField hfLngSize;
        protected global::System.Web.UI.WebControls.HiddenField hfCityName;
        protected global::System.Web.UI.WebControls.HiddenField hfDistrictName;
        protected global::System.Web.UI.WebControls.HiddenField hfBigBagNo;
        protected global::System.Web.UI.WebControls.TextBox txtCustomerCode;
        protected global::System.Web.UI.WebControls.TextBox txtContacts;
        protected global::System.Web.UI.WebControls.TextBox txtContactsMobile;
        protected global::System.Web.UI.WebControls.TextBox txtAddress;
        protected global::System.Web.UI.WebControls.TextBox txtAddressDetail;
        protected global::System.Web.UI.WebControls.Button btnMap;
        protected global::System.Web.UI.WebControls.Button btSubmit;
    }
}
