/*
 * Master page code-behind whose load handler adds nothing beyond the markup.
 */
using System;
using System.Web;

namespace PelbeRex.Wms.Abroad.Web.Express
{
    public partial class Express : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
