/*
 * Sends each request for this page on to ~/SignBox/SignForBox.aspx without rendering anything.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace PelbeRex.Wms.Abroad.Web
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("~/SignBox/SignForBox.aspx");
        }
    }
}
