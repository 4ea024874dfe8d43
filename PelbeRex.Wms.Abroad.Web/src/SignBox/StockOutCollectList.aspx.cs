/*
 * Code-behind for a page whose load handler is empty, so nothing here runs on a request beyond the
 * base page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class StockOutCollectList : System.Web.UI.Page
    {

        protected void Page_Load(object sender, EventArgs e) {
        }
    }
}
