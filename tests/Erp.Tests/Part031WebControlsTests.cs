using System;
using System.Collections.Specialized;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Web.UI.WebControls;
using Xunit;

namespace Erp.Tests
{
    public class Part031WebControlsTests
    {
        private static string Html(Control control)
        {
            using (var text = new StringWriter())
            {
                control.RenderControl(new HtmlTextWriter(text));
                return text.ToString();
            }
        }

        [Fact]
        public void PagerLinksPagesAndMovesOnPostBack()
        {
            var pager = new Pager { ID = "Pager1", PageSize = 10, TotalRecords = 35, PageIndex = 1 };
            string html = Html(pager);
            Assert.Contains("<span class=\"current\">2</span>", html);
            Assert.Contains("__doPostBack(&#39;Pager1&#39;,&#39;3&#39;)\">4</a>", html);
            Assert.DoesNotContain(">5</a>", html);

            int raised = 0;
            pager.PageIndex_Changed += (s, e) => raised++;
            ((IPostBackEventHandler)pager).RaisePostBackEvent("3");
            Assert.Equal(3, pager.PageIndex);
            Assert.Equal(1, raised);
        }

        [Fact]
        public void DatePickerHoldsItsDateAndReadsThePostedOne()
        {
            var picker = new DateTimePicker { ID = "dtFrom", DateTime = new DateTime(2024, 3, 5, 14, 30, 0) };
            Assert.Contains("value=\"2024-03-05T14:30\"", Html(picker));

            var posted = new NameValueCollection { { "dtFrom", "2024-04-01T08:15" } };
            Assert.True(((IPostBackDataHandler)picker).LoadPostData("dtFrom", posted));
            Assert.Equal(new DateTime(2024, 4, 1, 8, 15, 0), picker.DateTime);

            posted["dtFrom"] = "";
            ((IPostBackDataHandler)picker).LoadPostData("dtFrom", posted);
            Assert.Null(picker.Date);
        }

        [Fact]
        public void MessageBoxShowsTheMessageOnceShownAndTheInnerError()
        {
            var msg = new MessageBox { ID = "msg" };
            Assert.Equal("", Html(msg));

            msg.Show("<saved>", MessageBox.Style.Sucess);
            Assert.Equal("<div id=\"msg\" class=\"msgbox msgbox-success\">&lt;saved&gt;</div>", Html(msg));

            msg.ShowException(new Exception("outer", new InvalidOperationException("box not found")));
            Assert.Contains("class=\"msgbox msgbox-error\">box not found</div>", Html(msg));
        }

        [Fact]
        public void TabControlLinksEachItemThroughTheUrlFormat()
        {
            var tabs = new TabControl { ID = "tabMenu", UrlFormat = "BoxStockOutList.aspx?customerCode={0}" };
            tabs.DataSource = new[] { new { Name = "A & Co", CustomerCode = "C1" }, new { Name = "B", CustomerCode = "C2" } };
            tabs.DataTextField = "Name";
            tabs.DataValueField = "CustomerCode";
            tabs.SelectedValue = "C2";
            tabs.DataBind();
            string html = Html(tabs);
            Assert.Contains("<li><a href=\"BoxStockOutList.aspx?customerCode=C1\">A &amp; Co</a></li>", html);
            Assert.Contains("<li class=\"current\"><a href=\"BoxStockOutList.aspx?customerCode=C2\">B</a></li>", html);
        }

        [Fact]
        public void SellerLinkLinksTaobaoSellersOnly()
        {
            Assert.Contains("touid=a%20b&siteid", Html(new SellerLink { Nick = "a b", MallId = 1 }));
            Assert.Equal("<span>掌柜：x&lt;y</span>", Html(new SellerLink { Nick = "x<y", MallId = 2 }));
        }
    }
}
