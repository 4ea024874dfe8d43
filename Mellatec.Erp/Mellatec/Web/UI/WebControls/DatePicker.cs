using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Date field: an input holding Date, a day (a time given is dropped), as yyyy-MM-dd; a posted value is read back into Date, and
    /// an empty or unreadable one leaves it null.
    /// </summary>
    [DefaultProperty("Date")]
    [ToolboxData("<{0}:DatePicker runat=server></{0}:DatePicker>")]
    public class DatePicker : WebControl, IPostBackDataHandler
    {
        public DateTime? Date
        {
            get { return (DateTime?)ViewState["Date"]; }
            set { ViewState["Date"] = InputType == "date" ? value?.Date : value; }
        }

        protected virtual string InputType
        {
            get { return "date"; }
        }

        protected virtual string Format
        {
            get { return "yyyy-MM-dd"; }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            string value = Date.HasValue ? Date.Value.ToString(Format, CultureInfo.InvariantCulture) : String.Empty;
            writer.Write("<input type=\"" + InputType + "\" id=\"" + ClientID + "\" name=\"" + UniqueID + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"");
            if (!String.IsNullOrEmpty(CssClass))
            {
                writer.Write(" class=\"" + HttpUtility.HtmlAttributeEncode(CssClass) + "\"");
            }
            if (!Enabled)
            {
                writer.Write(" disabled=\"disabled\"");
            }
            writer.Write(" />");
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            // A disabled input posts nothing, which keeps the date it was given.
            if (posted == null)
            {
                return false;
            }
            DateTime parsed;
            DateTime? date = DateTime.TryParse(posted.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed) ? parsed : null;
            bool changed = date != Date;
            Date = date;
            return changed;
        }

        public void RaisePostDataChangedEvent()
        {
        }
    }
}
