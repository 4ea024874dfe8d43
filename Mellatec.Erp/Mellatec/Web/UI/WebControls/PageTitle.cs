/*
 * Renders a pagetitle div holding an h2 and an optional subtitle span. Both texts are kept in
 * ViewState, so values set in code survive postbacks.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Heading of a page: the Title, and under it the SubTitle when one is set.
    /// </summary>
    [DefaultProperty("Title")]
    [ToolboxData("<{0}:PageTitle runat=server></{0}:PageTitle>")]
    public class PageTitle : WebControl
    {
        [Bindable(true), Category("Appearance"), DefaultValue(""), Localizable(true)]
        public string Title
        {
            get
            {
                String s = (String)ViewState["Title"];
                // Null in ViewState reads as empty, so Render never encodes null.
                return ((s == null) ? String.Empty : s);
            }

            set
            {
                ViewState["Title"] = value;
            }
        }

        [Bindable(true), Category("Appearance"), DefaultValue(""), Localizable(true)]
        public string SubTitle
        {
            get
            {
                String s = (String)ViewState["SubTitle"];
                return ((s == null) ? String.Empty : s);
            }

            set
            {
                ViewState["SubTitle"] = value;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Writes its own div with ClientID instead of calling the base render, so attributes
            // and styles set on the WebControl are not written.
            writer.Write("<div id=\"" + ClientID + "\" class=\"pagetitle\"><h2>" + HttpUtility.HtmlEncode(Title) + "</h2>");
            // An empty SubTitle leaves out the span entirely.
            if (!String.IsNullOrEmpty(SubTitle))
            {
                writer.Write("<span class=\"subtitle\">" + HttpUtility.HtmlEncode(SubTitle) + "</span>");
            }
            writer.Write("</div>");
        }
    }
}
