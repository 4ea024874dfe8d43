/*
 * Renders a home link and, when a user is signed in, a separator followed by that user's name. All
 * text is HTML-encoded before it is written.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mellatec.Web.UI.Pages.WebControls
{
    /// <summary>
    /// The head of a staff site's master page: a link to the site's home and the signed-in user's name.
    /// </summary>
    [ToolboxData("<{0}:Header runat=server></{0}:Header>")]
    public class Header : WebControl
    {
        public Header() : base(HtmlTextWriterTag.Div)
        {
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveUrl("~/"));
            writer.RenderBeginTag(HtmlTextWriterTag.A);
            writer.Write(HttpUtility.HtmlEncode(Mellatec.Translator.Engine.GetText("首页", null)));
            writer.RenderEndTag();
            var page = Page as MemberPage;
            // On a MemberPage the page's User is used. Any other page looks the user up from the
            // request Context.
            var user = page != null ? page.User : MemberPage.GetSignedInUser(Context);
            if (user != null)
            {
                writer.Write(" | ");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                // Falls back to LoginName only when NativeName is null; an empty NativeName is
                // shown as it is.
                writer.Write(HttpUtility.HtmlEncode(user.NativeName ?? user.LoginName));
                writer.RenderEndTag();
            }
        }
    }
}
