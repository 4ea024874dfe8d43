using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Tab strip: one link per item, its address UrlFormat filled with the item's Value (the Value
    /// itself when no format is set); selected items are drawn as the current tab.
    /// </summary>
    [ToolboxData("<{0}:TabControl runat=server></{0}:TabControl>")]
    public class TabControl : ListControl
    {
        public string UrlFormat
        {
            get
            {
                String s = (String)ViewState["UrlFormat"];
                return ((s == null) ? String.Empty : s);
            }

            set
            {
                ViewState["UrlFormat"] = value;
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"" + ClientID + "\" class=\"tabs\"><ul>");
            foreach (ListItem item in Items)
            {
                string url = String.IsNullOrEmpty(UrlFormat) ? item.Value : String.Format(UrlFormat, item.Value);
                writer.Write(item.Selected ? "<li class=\"current\">" : "<li>");
                writer.Write("<a href=\"" + HttpUtility.HtmlAttributeEncode(url) + "\">" + HttpUtility.HtmlEncode(item.Text) + "</a></li>");
            }
            writer.Write("</ul></div>");
        }
    }
}
