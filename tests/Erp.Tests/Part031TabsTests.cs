/*
 * Tests for tab strips and drop-down lists running under System.Web with no web host. Each test
 * builds an HttpContext by hand and sets HttpContext.Current only around the calls that need it.
 * Protected Control members (EnsureChildControls, OnInit) are invoked by reflection to run the
 * life-cycle steps that fill the controls. The constructor points the entity and default
 * connection strings at the SQL Server fixture and registers services with the kernel before any
 * control is created. The staff-list test registers more services of its own. Rows are seeded with
 * direct SQL, using ids one past the current maximum so they collide with no existing row.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec;
using Mellatec.Security;
using Mellatec.Web.UI.WebControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// 031's tab strips, with the services they ask the kernel for registered by the parts' ServiceRegister.Do
    /// (as the programs register them) and the ERP model on the SQL Server stand-in.
    /// </summary>
    [Collection("SqlServer")]
    public class Part031TabsTests
    {
        readonly SqlServerFixture sql;

        public Part031TabsTests(SqlServerFixture sql)
        {
            this.sql = sql;
            // This is called before any System.Web type is used, because every test here creates
            // an HttpContext.
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            SqlServerFixture.Configure("PassportEntities", sql.Entity("PassportModel"));
            SqlServerFixture.Configure("Default", sql.ConnectionString, "System.Data.SqlClient");
            // The registrations come after the connection strings are configured and before any
            // control is made, because the controls ask the kernel for these services.
            Mellatec.Email.Services.Register.ServiceRegister.Do();
            PelbeRex.Crm.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();
        }

        [Fact]
        public void CustomerTabPagesLinksEachPageOfTheCustomerUnderItsSite()
        {
            Guid customer = Guid.NewGuid();
            // The query string carries the customer's UniqueId, and every tab link is expected to
            // repeat it.
            var request = new HttpContext(new HttpRequest("", "http://localhost/finance/Balance/BalanceListView.aspx", "CustomerUniqueId=" + customer),
                new HttpResponse(new StringWriter()));
            // The identity's culture is zh-CN, and the link texts asserted below are in Chinese.
            request.User = new GenericPrincipal(new MellatecIdentity { Name = "u1", Culture = "zh-CN" }, new string[0]);
            var tabs = new CustomerTabPages();
            // The page builds a control's children (here from the request) before it renders; the rendering is done
            // outside the request, as without a web host a request makes System.Web read web.config.
            HttpContext.Current = request;
            try
            {
                // EnsureChildControls is protected, so it is reached by reflection. It has to run
                // while Current is set, because the children are built from the request.
                typeof(Control).GetMethod("EnsureChildControls", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, null);
            }
            finally
            {
                // Current is cleared even when building throws, so no later test runs inside this
                // request.
                HttpContext.Current = null;
            }
            string html;
            using (var text = new StringWriter())
            {
                tabs.RenderControl(new HtmlTextWriter(text));
                html = text.ToString();
            }

            // The four absolute links point at their own site (crm or finance). The coupons link
            // is relative and is matched only on its anchor, without the surrounding li.
            string id = "?CustomerUniqueId=" + customer;
            Assert.Contains("<li><a href=\"/crm/Customers/CustomerInfo.aspx" + id + "\">概述</a></li>", html);
            Assert.Contains("<li><a href=\"/finance/SalesCommissions/SalesCommissionView.aspx" + id + "\">订购记录</a></li>", html);
            Assert.Contains("<li><a href=\"/finance/Refund/CustomerRefunAduitView.aspx" + id + "\">退款</a></li>", html);
            Assert.Contains("<li><a href=\"/finance/Balance/BalanceListView.aspx" + id + "\">财务</a></li>", html);
            Assert.Contains("<a href=\"Coupons/CustomerCouponsView.aspx" + id + "\">优惠券</a>", html);
        }

        [Fact]
        public void BackgroundUserTabsHideForAnAccountThatIsNotThere()
        {
            // The UniqueId is a new Guid, so no account can match it.
            var request = new HttpContext(new HttpRequest("", "http://localhost/passport/Admin/UserEdit.aspx", "UniqueId=" + Guid.NewGuid()), new HttpResponse(new StringWriter()));
            request.User = new GenericPrincipal(new MellatecIdentity { Name = "u1", Culture = "zh-CN" }, new string[0]);
            var tabs = new BackgroundUserTabs();
            HttpContext.Current = request;
            try
            {
                typeof(Control).GetMethod("EnsureChildControls", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, null);
            }
            finally
            {
                HttpContext.Current = null;
            }

            // The strip hides itself when no account matches, and it does not throw.
            Assert.False(tabs.Visible);
        }

        [Fact]
        public void TheStaffListsHoldTheWarehousesStockInUsersAndLeaveOutASessionValueNotTheirs()
        {
            // These services are needed only by the lists in this test, so they are registered
            // here and not in the constructor.
            Mellatec.Passport.Services.Register.ServiceRegister.Do();
            Kernel.AddService<Mellatec.Server.Services.Contracts.ICenterCacheService, Mellatec.Cache.Service.CenterCacheService>();
            // Next(99999) returns 0 to 99998, so the warehouse id falls between 700000 and 799998.
            int ware = 700000 + new Random().Next(99999);
            long user;
            using (var connection = sql.Open())
            {
                // MAX + 1 gives an id no row uses yet. It is 1 when the table is empty.
                user = Convert.ToInt64(new SqlCommand("SELECT ISNULL(MAX(UserId), 0) + 1 FROM dbo.WarehouseStockInUsers", connection).ExecuteScalar());
                var insert = new SqlCommand("INSERT INTO dbo.WarehouseStockInUsers (WarehouseId, UserId, NativeName) VALUES (@ware, @user, 'Dara')", connection);
                insert.Parameters.AddWithValue("@ware", ware);
                insert.Parameters.AddWithValue("@user", user);
                insert.ExecuteNonQuery();
            }
            var request = new HttpContext(new HttpRequest("", "http://localhost/StockIn/List.aspx", ""), new HttpResponse(new StringWriter()));
            request.User = new GenericPrincipal(new MellatecIdentity { Name = "u1", Culture = "zh-CN" }, new string[0]);
            // SessionStateUtility attaches an in-process session, so request.Session works without
            // a host.
            SessionStateUtility.AddHttpSessionStateToContext(request, new HttpSessionStateContainer("s1", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // The stock-in list keeps its choice, a user id, under the session key that the other staff lists read too.
            request.Session["WarehouseId"] = (int)user;
            var page = new Page();
            var chosen = new System.Collections.Generic.List<string>();
            HttpContext.Current = request;
            try
            {
                // Only the stock-in list is given the warehouse. The other two read the same
                // session key.
                foreach (ListControl list in new ListControl[] { new StockInUserDropDownList { WarehouseId = ware }, new UserPurchaseCSDropDownList(), new UserStorageQCDropDownList() })
                {
                    page.Controls.Add(list);
                    // Each list is added to the page before OnInit runs, and OnInit fills its
                    // items.
                    typeof(Control).GetMethod("OnInit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                    try
                    {
                        // A page that binds its controls binds the list again.
                        list.DataBind();
                        // A null SelectedItem gives null. If binding a selected value that is not
                        // among the items throws, the list is recorded as "thrown".
                        chosen.Add(list.SelectedItem?.Text);
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        chosen.Add("thrown");
                    }
                }
            }
            finally
            {
                HttpContext.Current = null;
            }

            // The stock-in list selects Dara, whose user id is the session value. The other two
            // fall back to their 请选择 item instead of throwing.
            Assert.Equal("Dara 请选择 请选择", string.Join(" ", chosen));
        }

        [Fact]
        public void TheOrganizationsListReadsTheChosenOrganizationsUniqueId()
        {
            Guid unique = Guid.NewGuid();
            int organization;
            using (var connection = sql.Open())
            {
                organization = Convert.ToInt32(new SqlCommand("SELECT ISNULL(MAX(OrganizationId), 0) + 1 FROM dbo.Organizations", connection).ExecuteScalar());
                // The organization is inserted as not deleted (DeletionStateCode 0) and with no
                // parent (ParentId 0).
                var insert = new SqlCommand("INSERT INTO dbo.Organizations (OrganizationId, CnName, DeletionStateCode, ParentId, UniqueId) VALUES (@id, N'Agent', 0, 0, @unique)", connection);
                insert.Parameters.AddWithValue("@id", organization);
                insert.Parameters.AddWithValue("@unique", unique);
                insert.ExecuteNonQuery();
            }
            var list = new OrganizationsDropDownList();
            new Page().Controls.Add(list);
            typeof(Control).GetMethod("OnInit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
            // The value set is the integer id. The property read back is expected to map it to the
            // row's UniqueId Guid.
            list.SelectedValue = organization.ToString();

            Assert.Equal(unique, list.SelectedOrganizationId);
        }
    }
}
