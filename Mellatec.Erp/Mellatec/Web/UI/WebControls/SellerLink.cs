/*
 * Renders a seller nickname kept in view state. For MallId 1 it becomes a link with an
 * online-status image; for any other MallId it is plain text. The nickname is always HTML-encoded
 * before output.
 */
namespace Mellatec.Web.UI.WebControls
{
    using System;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.ComponentModel;

    [DefaultProperty("Nick"), ToolboxData("<{0}:SellerLink runat=server></{0}:SellerLink>")]
    public class SellerLink : WebControl
    {
        [Bindable(true), Category("Appearance"), DefaultValue(""), Localizable(true)]
        public string Nick
        {
            get
            {
                string s = (string)ViewState["Nick"];
                // An unset nick reads as an empty string, so the encoders below never get null.
                return ((s == null) ? String.Empty : s);
            }

            set
            {
                ViewState["Nick"] = value;
            }
        }

        [Category("Text")]
        public int MallId
        {
            get
            {
                if (ViewState["MallId"] != null)
                    return (int)ViewState["MallId"];
                return 0;
            }

            set
            {
                ViewState["MallId"] = value;
            }
        }

        protected override void RenderContents(HtmlTextWriter output)
        {
            StringBuilder st = new StringBuilder();
            string htmlNick = HttpUtility.HtmlEncode(this.Nick);
            // The range test admits only MallId 1; the default of 0 falls to the plain-text
            // branch.
            if (MallId > 0 && MallId < 2)
            {
                // The nick is first escaped for use inside a URL and then attribute-encoded. This
                // lets it sit inside both the href and the img src that {0} fills.
                string urlNick = HttpUtility.HtmlAttributeEncode(Uri.EscapeDataString(this.Nick));
                st.AppendFormat("<a target=\"_blank\" href=\"http://www.taobao.com/webww/ww.php?ver=3&touid={0}&siteid=cntaobao&status=2&charset=utf-8\"><img border=\"0\" src=\"http://amos.alicdn.com/online.aw?v=2&uid={0}&site=cntaobao&s=2&charset=utf-8\" alt=\"点这里给我发消息\" />掌柜：{1}</a>", urlNick, htmlNick);
            }
            else
                st.AppendFormat("掌柜：{0}", htmlNick);

            output.Write(st.ToString());
        }

    }
}
