/*
 * Fills a drop-down with countries while the control is being constructed. The list comes from
 * IBasicService.GetCountries called with "CN", bound with CountryName as the visible text and
 * CountryCode as each item's value. Binding is skipped when DesignMode is true.
 */
using Mellatec.Basic.Contracts;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Data.Entity;
using Mellatec.Utilities.Helpers;
using Mellatec.Data.SqlClient;

namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:CountryDropDownList runat=server></{0}:CountryDropDownList>")]
    public class CountryDropDownList : DropDownList
    {
        public CountryDropDownList()
        {
            if (!this.DesignMode)
            {
                this.DataSource = Kernel.GetService<IBasicService>().GetCountries("CN");
                this.DataTextField = "CountryName";
                this.DataValueField = "CountryCode";
                this.DataBind();
            }
        }
    }
}
