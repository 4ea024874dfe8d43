/*
 * Renders numbered postback links for a list and turns a clicked link back into PageIndex. Its
 * three properties live in ViewState, so the page's values survive the postback. PageCount is
 * derived from TotalRecords and PageSize and bounds both the links drawn and the index accepted.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Page links for a list: the page sets PageSize and TotalRecords and reads PageIndex (0 for the
    /// first page); a click on a link posts back, moves PageIndex and raises PageIndex_Changed, in
    /// which the page binds that page of its list.
    /// </summary>
    [DefaultEvent("PageIndex_Changed")]
    [ToolboxData("<{0}:Pager runat=server></{0}:Pager>")]
    public class Pager : WebControl, IPostBackEventHandler
    {
        /// <summary>
        /// How many page numbers are linked around the current one.
        /// </summary>
        private const int NumberedLinks = 10;

        /// <summary>
        /// Raised whenever a readable argument is applied, even when PageIndex did not actually
        /// change.
        /// </summary>
        public event EventHandler PageIndex_Changed;

        [Category("Behavior"), DefaultValue(0)]
        public int PageIndex
        {
            get
            {
                if (ViewState["PageIndex"] != null)
                    return (int)ViewState["PageIndex"];
                return 0;
            }

            set
            {
                ViewState["PageIndex"] = value;
            }
        }

        [Category("Behavior"), DefaultValue(20)]
        public int PageSize
        {
            get
            {
                if (ViewState["PageSize"] != null)
                    return (int)ViewState["PageSize"];
                return 20;
            }

            set
            {
                ViewState["PageSize"] = value;
            }
        }

        [Category("Behavior"), DefaultValue(0)]
        public int TotalRecords
        {
            get
            {
                if (ViewState["TotalRecords"] != null)
                    return (int)ViewState["TotalRecords"];
                return 0;
            }

            set
            {
                ViewState["TotalRecords"] = value;
            }
        }

        private int PageCount
        {
            get
            {
                // An unset or zero size or record count still yields one page, so the bounds used
                // below never go negative.
                if (PageSize <= 0 || TotalRecords <= 0)
                    return 1;
                // Ceiling division: 45 records at 20 a page gives (45 + 19) / 20 = 3 pages.
                return (TotalRecords + PageSize - 1) / PageSize;
            }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            int index;
            // An argument that is not an integer is ignored, and the event is not raised.
            if (!int.TryParse(eventArgument, NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                return;
            // Clamps to the page range: an argument of 7 with 3 pages sets PageIndex to 2.
            PageIndex = Math.Max(0, Math.Min(index, PageCount - 1));
            if (PageIndex_Changed != null)
                PageIndex_Changed(this, EventArgs.Empty);
        }

        private string PostBackLink(int index)
        {
            string argument = index.ToString(CultureInfo.InvariantCulture);
            // On a page, the script manager builds the link and registers it for event validation,
            // which is what the true argument requests. Without a page, a plain __doPostBack link
            // is built.
            if (Page != null)
                return Page.ClientScript.GetPostBackClientHyperlink(this, argument, true);
            return "javascript:__doPostBack('" + UniqueID + "','" + argument + "')";
        }

        private void AppendLink(StringBuilder html, int index, string text)
        {
            // The script link is attribute-encoded and the link text HTML-encoded.
            html.Append("<a href=\"").Append(HttpUtility.HtmlAttributeEncode(PostBackLink(index))).Append("\">").Append(HttpUtility.HtmlEncode(text)).Append("</a>");
        }

        protected override void Render(HtmlTextWriter writer)
        {
            int count = PageCount;
            // Clamped again, so a stale PageIndex beyond the page count still renders a valid
            // current page.
            int current = Math.Max(0, Math.Min(PageIndex, count - 1));
            StringBuilder html = new StringBuilder();
            html.Append("<div id=\"").Append(ClientID).Append("\" class=\"pager\">");
            html.Append("<span class=\"total\">").Append(TotalRecords).Append(" / ").Append(count).Append("</span>");
            if (current > 0)
            {
                AppendLink(html, 0, "«");
                AppendLink(html, current - 1, "‹");
            }
            // The window is centred on the current page, then slid back inside the range. With 30
            // pages and current 27, first starts at 22, last is min(29, 31) = 29, and first is
            // then reset to 20, showing ten links.
            int first = Math.Max(0, current - NumberedLinks / 2);
            int last = Math.Min(count - 1, first + NumberedLinks - 1);
            first = Math.Max(0, last - NumberedLinks + 1);
            for (int i = first; i <= last; i++)
            {
                if (i == current)
                    html.Append("<span class=\"current\">").Append(i + 1).Append("</span>");
                else
                    AppendLink(html, i, (i + 1).ToString(CultureInfo.InvariantCulture));
            }
            if (current < count - 1)
            {
                AppendLink(html, current + 1, "›");
                AppendLink(html, count - 1, "»");
            }
            html.Append("</div>");
            writer.Write(html.ToString());
        }
    }
}
