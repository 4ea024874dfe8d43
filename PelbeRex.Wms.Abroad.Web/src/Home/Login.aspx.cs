/*
 * Login page whose behaviour comes entirely from the LoginPage base class; its own Page_Load adds
 * nothing.
 */
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;
using System;
using System.Data.Entity;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using PelbeRex.Wms.Core;


namespace PelbeRex.Wms.Abroad.Web.Home
{
    public partial class Login : LoginPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
