/*
 * Empty page whose load handler does nothing; its markup is its only output.
 */
using System;
using System.Web;
using System.Web.UI;

namespace PelbeRex.Wms.Abroad.Web.Freight
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
