/*
 * Tests the shared web controls by creating them directly, setting properties, and comparing the
 * HTML from the Html helper or the state left by the postback interfaces. FakeCache and
 * FakeHSCodes stand in for the cache and HS-code services, and each test fills their static lists
 * before the control asks the kernel for them. SignIn registers the fakes and builds a request
 * with a culture and a session. Init runs the control's OnInit with that request current and then
 * clears it, so the control renders on its own.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.HSCode;
using Mellatec.Api.Enums;
using Mellatec.Cache.Contracts;
using Mellatec.Security;
using Mellatec.Server.Services.Contracts;
using Mellatec.Web.UI.WebControls;
using Xunit;

namespace Erp.Tests
{
    public class Part031WebControlsTests
    {
        /// <summary>
        /// Renders into a StringWriter through HtmlTextWriter and returns the markup, so assertions
        /// can compare exact strings.
        /// </summary>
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
            // PageIndex is zero-based, so index 1 is shown as page 2. 35 records at 10 per page
            // make 4 pages (3.5 rounded up), so a link to page 4 exists and one to page 5 does
            // not.
            var pager = new Pager { ID = "Pager1", PageSize = 10, TotalRecords = 35, PageIndex = 1 };
            string html = Html(pager);
            Assert.Contains("<span class=\"current\">2</span>", html);
            // The link for page 4 posts back argument 3, the zero-based index, with its quotes
            // HTML-encoded.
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
            // The value is rendered in the yyyy-MM-ddTHH:mm form.
            Assert.Contains("value=\"2024-03-05T14:30\"", Html(picker));

            var posted = new NameValueCollection { { "dtFrom", "2024-04-01T08:15" } };
            // A posted value in the same form is parsed back into DateTime.
            Assert.True(((IPostBackDataHandler)picker).LoadPostData("dtFrom", posted));
            Assert.Equal(new DateTime(2024, 4, 1, 8, 15, 0), picker.DateTime);

            // An empty posted value clears the picker, so Date becomes null.
            posted["dtFrom"] = "";
            ((IPostBackDataHandler)picker).LoadPostData("dtFrom", posted);
            Assert.Null(picker.Date);
        }

        [Fact]
        public void MessageBoxShowsTheMessageOnceShownAndTheInnerError()
        {
            var msg = new MessageBox { ID = "msg" };
            // Before Show is called, nothing renders at all.
            Assert.Equal("", Html(msg));

            msg.Show("<saved>", MessageBox.Style.Sucess);
            // The message text is HTML-encoded, and the Sucess style maps to the msgbox-success
            // class.
            Assert.Equal("<div id=\"msg\" class=\"msgbox msgbox-success\">&lt;saved&gt;</div>", Html(msg));

            msg.ShowException(new Exception("outer", new InvalidOperationException("box not found")));
            // ShowException shows the inner exception's message, not the outer one's.
            Assert.Contains("class=\"msgbox msgbox-error\">box not found</div>", Html(msg));
        }

        [Fact]
        public void TabControlLinksEachItemThroughTheUrlFormat()
        {
            var tabs = new TabControl { ID = "tabMenu", UrlFormat = "BoxStockOutList.aspx?customerCode={0}" };
            // The anonymous objects are bound by property name through DataTextField and
            // DataValueField.
            tabs.DataSource = new[] { new { Name = "A & Co", CustomerCode = "C1" }, new { Name = "B", CustomerCode = "C2" } };
            tabs.DataTextField = "Name";
            tabs.DataValueField = "CustomerCode";
            // Setting SelectedValue before DataBind marks the C2 item with class current once the
            // list is bound.
            tabs.SelectedValue = "C2";
            tabs.DataBind();
            string html = Html(tabs);
            // The {0} in UrlFormat receives the value field, and the text field is HTML-encoded.
            Assert.Contains("<li><a href=\"BoxStockOutList.aspx?customerCode=C1\">A &amp; Co</a></li>", html);
            Assert.Contains("<li class=\"current\"><a href=\"BoxStockOutList.aspx?customerCode=C2\">B</a></li>", html);
        }

        [Fact]
        public void CustomerLabelCrownsTheCodeByServiceLevel()
        {
            // The code is encoded. Service level 10 adds one crown, 15 adds two, and 5 adds none.
            Assert.Equal("<span>C&lt;1&gt; ♚</span>", Html(new CustomerLabel { CustomerCode = "C<1>", ServiceLevelType = 10 }));
            Assert.Equal("<span>C2 ♚♚</span>", Html(new CustomerLabel { CustomerCode = "C2", ServiceLevelType = 15 }));
            Assert.Equal("<span>C3</span>", Html(new CustomerLabel { CustomerCode = "C3", ServiceLevelType = 5 }));
        }

        [Fact]
        public void SellerLinkLinksTaobaoSellersOnly()
        {
            // MallId 1 gives a link whose touid is the URL-encoded nick, with the space as %20.
            // MallId 2 gives only a span holding the encoded nick.
            Assert.Contains("touid=a%20b&siteid", Html(new SellerLink { Nick = "a b", MallId = 1 }));
            Assert.Equal("<span>掌柜：x&lt;y</span>", Html(new SellerLink { Nick = "x<y", MallId = 2 }));
        }

        /// <summary>
        /// Returns the static lists whatever key or id is asked for. AskedCulture records the
        /// culture passed to the culture-taking GetDictionary overload so a test can check it.
        /// </summary>
        private sealed class FakeCache : ICacheService
        {
            public static List<Warehouse> Warehouses = new List<Warehouse>();
            public static List<DictionaryEntry> Entries = new List<DictionaryEntry>();
            public static List<Storage> Storages = new List<Storage>();
            public static string AskedCulture;

            /// <summary>
            /// Contains returns false and GetData returns the default, so nothing counts as cached.
            /// </summary>
            public bool Contains(string key) { return false; }
            public void AddData(string key, object data, DateTime expiresOn) { }
            public T GetData<T>(string key) { return default(T); }
            public List<DictionaryEntry> GetDictionary(Dictionaries dictionary) { return Entries; }
            public List<DictionaryEntry> GetDictionary(Dictionaries dictionary, string culture) { AskedCulture = culture; return Entries; }
            public List<DictionaryEntry> GetDictionary(int dictionaryTableId, string culture) { return Entries; }
            public List<DictionaryEntry> Get2CDictionary(int dictionaryId, string culture) { return Entries; }
            public Warehouse GetWarehouses(int warehouseId) { return null; }
            public List<Warehouse> GetUserWarehouses() { return Warehouses; }
            public List<Storage> GetUserWarehouseStorages() { return Storages; }
            public List<FrontWebsite> GetUserWebsites() { return new List<FrontWebsite>(); }
        }

        /// <summary>
        /// Returns whatever Codes a test put in, in that order.
        /// </summary>
        private sealed class FakeHSCodes : IHSCodeService
        {
            public static List<HSCodeInfo> Codes = new List<HSCodeInfo>();
            public List<HSCodeInfo> GetAllHSCodeInfos() { return Codes; }
        }

        /// <summary>
        /// A request of a signed-in user of the given culture, with session state, as the
        /// controls read them.
        /// </summary>
        private static HttpContext SignIn(string culture)
        {
            var context = new HttpContext(new HttpRequest("", "http://localhost/Box/List.aspx", ""), new HttpResponse(new StringWriter()));
            context.User = new GenericPrincipal(new MellatecIdentity { Name = "u1", Culture = culture }, new string[0]);
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("s1", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Only the fake types are registered and the kernel creates the instances, so the
            // fakes carry their data in static fields.
            Kernel.AddService<ICacheService, FakeCache>();
            Kernel.AddService<IHSCodeService, FakeHSCodes>();
            return context;
        }

        /// <summary>
        /// Runs the control's Init on a page, then leaves the request, so that the control renders
        /// on its own (without a web host, a request makes System.Web read web.config).
        /// </summary>
        private static void Init(Control control, HttpContext request)
        {
            var page = new Page();
            page.Controls.Add(control);
            HttpContext.Current = request;
            typeof(Control).GetMethod("OnInit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            // The control is taken off the page again so that Html renders it on its own.
            page.Controls.Remove(control);
            HttpContext.Current = null;
        }

        [Fact]
        public void DictionaryDropDownListListsTheDictionaryOfTheUsersCulture()
        {
            var request = SignIn("en-US");
            // One entry's name holds an ampersand to show that option text is encoded.
            FakeCache.Entries = new List<DictionaryEntry> { new DictionaryEntry { Id = 3, Name = "Paid" }, new DictionaryEntry { Id = 1, Name = "New & open" } };
            var list = new DictionaryDropDownList { ID = "ddlStatus", Dictionary = Dictionaries.MemberOrderStatus, IsShowAllAtFirst = true };
            Init(list, request);
            // The list passes the user's culture, en-US from SignIn, to the cache.
            Assert.Equal("en-US", FakeCache.AskedCulture);
            string html = Html(list);
            // IsShowAllAtFirst adds a 请选择 option with value 0.
            Assert.Contains("<option value=\"0\">请选择</option>", html);
            Assert.Contains("<option value=\"3\">Paid</option>", html);
            Assert.Contains("<option value=\"1\">New &amp; open</option>", html);
            // While the placeholder is selected, SelectedId is null. Choosing "3" gives it back as
            // the byte 3.
            Assert.Null(list.SelectedId);
            list.SelectedValue = "3";
            Assert.Equal((byte)3, list.SelectedId);
        }

        [Fact]
        public void UserWarehousesDropDownListKeepsTheKindAskedForInItsOrder()
        {
            var request = SignIn("en-US");
            FakeCache.Warehouses = new List<Warehouse>
            {
                new Warehouse { WarehouseId = 1, WarehouseName = "广州", WarehouseEnName = "Guangzhou", IsNative = true, SortOrder = 1 },
                new Warehouse { WarehouseId = 7, WarehouseName = "曼谷", WarehouseEnName = "Bangkok", IsAbroad = true, SortOrder = 5 },
                new Warehouse { WarehouseId = 8, WarehouseName = "金边", WarehouseEnName = "Phnom Penh", IsAbroad = true, SortOrder = 2 },
            };
            request.Session["UserWarehouseId"] = 7;
            var list = new UserWarehousesDropDownList { ID = "ddlWarehouse", WarehouseType = WarehouseTypes.海外仓 };
            Init(list, request);
            // For 海外仓 only the IsAbroad warehouses are kept, ordered by SortOrder: Phnom Penh (2)
            // comes before Bangkok (5), and the native Guangzhou is left out. The English names
            // are shown because the culture is en-US.
            Assert.Equal(new[] { "Phnom Penh", "Bangkok" }, list.Items.Cast<ListItem>().Select(i => i.Text).ToArray());
            // The session's UserWarehouseId of 7 preselects Bangkok.
            Assert.Equal(7, list.SelectedWarehouseId);

            // The placeholder asked for comes first, before a warehouse and a storage of SortOrder 0 too.
            FakeCache.Warehouses.Add(new Warehouse { WarehouseId = 9, WarehouseName = "暹粒", WarehouseEnName = "Siem Reap", IsAbroad = true, SortOrder = 0 });
            FakeCache.Storages = new List<Storage> { new Storage { StorageId = 91, WareHouseId = 9, WareStorage = "Siem Reap A1", SortOrder = 0 } };
            var withAll = new UserWarehousesDropDownList { ID = "ddlAll", WarehouseType = WarehouseTypes.海外仓, IsShowAllAtFirst = true };
            var storages = new UserWarehousesStoragesDropDownList { ID = "ddlStorage", WarehouseType = WarehouseTypes.海外仓, IsShowAllAtFirst = true };
            Init(withAll, request);
            Init(storages, request);
            Assert.Equal("0 0", withAll.Items[0].Value + " " + storages.Items[0].Value);
        }

        [Fact]
        public void HSCodeDropDownListIndentsTheTreeAndDisablesBranches()
        {
            var request = SignIn("zh-CN");
            Guid root = Guid.NewGuid(), leaf = Guid.NewGuid();
            // The root has ParentId Guid.Empty and the leaf points at the root.
            FakeHSCodes.Codes = new List<HSCodeInfo>
            {
                new HSCodeInfo { Id = leaf, ParentId = root, HSName = "Cotton shirts", IsLeaf = true, IsSupervise = true },
                new HSCodeInfo { Id = root, ParentId = Guid.Empty, HSName = "Textiles" },
            };
            var list = new HSCodeDropDownList { ID = "ddlHSCode" };
            Init(list, request);
            string html = Html(list);
            // The placeholder's value is Guid.Empty, and the branch is rendered disabled. The leaf
            // is indented with "--" and shown in red because IsSupervise is set.
            Assert.Contains("<option value=\"" + Guid.Empty + "\">请选择</option>", html);
            Assert.Contains("<option value=\"" + root + "\" disabled=\"disabled\">Textiles</option>", html);
            Assert.Contains("<option value=\"" + leaf + "\" style=\"color: red;\">--Cotton shirts</option>", html);
            list.SelectedValue = leaf.ToString();
            // SelectedHSCodeInfo finds the selected Guid among the fake's codes.
            Assert.Equal("Cotton shirts", list.SelectedHSCodeInfo.HSName);
        }
    }
}
