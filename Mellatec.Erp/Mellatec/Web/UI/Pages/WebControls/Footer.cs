using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mellatec.Web.UI.Pages.WebControls
{
    /// <summary>
    /// The foot of a staff site's master page: the year.
    /// </summary>
    [ToolboxData("<{0}:Footer runat=server></{0}:Footer>")]
    public class Footer : WebControl
    {
        public Footer() : base(HtmlTextWriterTag.Div)
        {
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.Write("&copy; " + DateTime.Now.Year);
        }
    }
}
