/*
 * Master page with an empty load handler; its controls are declared in the designer part.
 */
using System;
using System.Web.Configuration;
using System.Web.UI.WebControls;
using Mellatec.Basic.Contracts;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class Site1 : System.Web.UI.MasterPage {
        protected void Page_Load(object sender, EventArgs e) {
        }
    }
}
