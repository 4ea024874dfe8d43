namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class AbroadBoxToExcel
    {
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;

        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;

        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWare;

        protected global::Mellatec.Web.UI.WebControls.DictionaryRadios rblFreightType;

        protected global::System.Web.UI.WebControls.CheckBoxList cbTypeId;

        protected global::Mellatec.Web.UI.WebControls.DateTimePicker dtFromTime;

        protected global::Mellatec.Web.UI.WebControls.DateTimePicker dtToTime;

        protected global::Mellatec.Web.UI.WebControls.Button btnToExcel;
    }
}
