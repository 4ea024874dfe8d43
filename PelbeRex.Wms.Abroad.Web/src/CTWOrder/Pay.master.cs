/*
 * Master page code-behind with an empty load handler; its markup supplies the form, header, footer
 * and content placeholders.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI.Pages;

namespace PelbeRex.Wms.Abroad.Web.CTWOrder
{
    public partial class Pay : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
