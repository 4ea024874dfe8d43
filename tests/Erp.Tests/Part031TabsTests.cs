using System;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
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
        public Part031TabsTests(SqlServerFixture sql)
        {
            ExeConfiguration.Keep();
            SqlServerFixture.Configure("PelbeRex_DevelopeEntities", sql.Entity("PelbeRex_DevelopeModel"));
            Mellatec.Email.Services.Register.ServiceRegister.Do();
            PelbeRex.Crm.Services.Register.ServiceRegister.Do();
            PelbeRex.Finance.Services.Register.ServiceRegister.Do();
            Mellatec.Coupons.Services.Register.ServiceRegister.Do();
        }

        [Fact]
        public void CustomerTabPagesLinksEachPageOfTheCustomerUnderItsSite()
        {
            Guid customer = Guid.NewGuid();
            var request = new HttpContext(new HttpRequest("", "http://localhost/finance/Balance/BalanceListView.aspx", "CustomerUniqueId=" + customer),
                new HttpResponse(new StringWriter()));
            request.User = new GenericPrincipal(new MellatecIdentity { Name = "u1", Culture = "zh-CN" }, new string[0]);
            var tabs = new CustomerTabPages();
            // The page builds a control's children (here from the request) before it renders; the rendering is done
            // outside the request, as without a web host a request makes System.Web read web.config.
            HttpContext.Current = request;
            try
            {
                typeof(Control).GetMethod("EnsureChildControls", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tabs, null);
            }
            finally
            {
                HttpContext.Current = null;
            }
            string html;
            using (var text = new StringWriter())
            {
                tabs.RenderControl(new HtmlTextWriter(text));
                html = text.ToString();
            }

            string id = "?CustomerUniqueId=" + customer;
            Assert.Contains("<li><a href=\"/crm/Customers/CustomerInfo.aspx" + id + "\">概述</a></li>", html);
            Assert.Contains("<li><a href=\"/finance/SalesCommissions/SalesCommissionView.aspx" + id + "\">订购记录</a></li>", html);
            Assert.Contains("<li><a href=\"/finance/Refund/CustomerRefunAduitView.aspx" + id + "\">退款</a></li>", html);
            Assert.Contains("<li><a href=\"/finance/Balance/BalanceListView.aspx" + id + "\">财务</a></li>", html);
            Assert.Contains("<a href=\"Coupons/CustomerCouponsView.aspx" + id + "\">优惠券</a>", html);
        }
    }
}
