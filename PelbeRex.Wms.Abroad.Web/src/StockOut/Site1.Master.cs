/*
 * Master page whose load handler does nothing; it holds the shared layout controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.StockOut
{
    public partial class Site1 : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
