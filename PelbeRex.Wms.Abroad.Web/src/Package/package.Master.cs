/*
 * Master page supplying the shared layout for these pages: a head placeholder and a form holding
 * the application header menu, a main content placeholder and a footer. Its Page_Load is empty, so
 * it runs no code of its own.
 */
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Email.Services;
using Mellatec.Passport.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System;
using PelbeRex.Wms.Core;
using Mellatec.Web.UI.Pages;
namespace PelbeRex.Wms.Abroad.Web.Package
{
    public class package : System.Web.UI.MasterPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {

        }
        #region web标记

        protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::Mellatec.Web.UI.Pages.WebControls.Header ApplicationMenu1;
        protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
        protected global::Mellatec.Web.UI.Pages.WebControls.Footer Footer1;
        #endregion
    }
}
