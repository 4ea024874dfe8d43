/*
 * Code-behind for a master page whose Page_Load is empty. Its header, menu, footer and
 * placeholders come from declared controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class Site1 : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
