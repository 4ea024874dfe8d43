/*
 * Master page for the freight pages, and its load handler does nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class Freight : MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }
    }
}
