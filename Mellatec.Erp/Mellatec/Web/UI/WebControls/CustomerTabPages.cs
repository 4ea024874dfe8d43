/*
 * Renders the navigation tabs for one customer's pages, driven by the CustomerUniqueId
 * query-string value. When that id is Guid.Empty the control hides itself and builds nothing.
 * Otherwise it builds one TabControl with a fixed, ordered list of tabs. Each tab's text is
 * translated for the signed-in user's culture. Each tab's target is a relative page path joined to
 * the root path of the service that owns that page. A tab is marked selected when the current
 * request path matches its page file name.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Mellatec.Utilities.Helpers;
using Mellatec.Translator;
using Mellatec.Server.Services.Contracts;
using Mellatec.Data.SqlClient;
using Mellatec.Utilities;
using Mellatec.Security;
using Mellatec.Basic.Contracts;
using Mellatec.Finance.Contracts;

namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:CustomerTabPages runat=server></{0}:CustomerTabPages")]
    public class CustomerTabPages : WebControl, INamingContainer
    {
        /// <summary>
        /// Plain string concatenation with no separator added, so the root path must already end
        /// where the relative path starts; e.g. root "/crm/" plus "Customers/CustomerInfo.aspx"
        /// gives "/crm/Customers/CustomerInfo.aspx".
        /// </summary>
        string NeedFullAddress(string relattivepath, string rootPath)
        {
            return (rootPath + relattivepath);
        }


        protected override void CreateChildControls()
        {
            // The customer id comes only from the query string, so every tab link must carry it
            // forward (see UrlFormat below).
            Guid customer_unique_id = DataTypeHelper.GetGuid(System.Web.HttpContext.Current.Request.QueryString["CustomerUniqueId"]);

            // A direct cast: it throws InvalidCastException if the current identity is not a
            // MellatecIdentity, and it runs before the empty-id check.
            MellatecIdentity mellatecIdentity = (MellatecIdentity)System.Web.HttpContext.Current.User.Identity;

            // An empty id hides the whole control and leaves it with no child controls.
            if (customer_unique_id == Guid.Empty)
            {
                this.Visible = false;
                return;
            }

            TabControl tabControl = new TabControl();
            // The customer id is appended after the {0} slot; e.g. an id g gives
            // "{0}?CustomerUniqueId=g", so the tab is linked to the same customer.
            tabControl.UrlFormat = "{0}?CustomerUniqueId=" + customer_unique_id.ToString();

            using (Mellatec.Data.SqlClient.ErpEntities context = new Mellatec.Data.SqlClient.ErpEntities())
            {
                context.Customers.FirstOrDefault(p => p.UniqueId == customer_unique_id);

                // Tabs appear in the order they are added. The page paths here resolve against the
                // CRM service root. The later tabs use the pay, coupon, notify and email service
                // roots instead.
                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("概述", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/CustomerInfo.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerInfo.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("基本信息", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/CustomerEdit.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerEdit.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("地址本", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/AddressesList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("AddressesList.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("联系人", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/ContactsList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("ContactsList.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("备注", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/RemarksList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("RemarksList.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("帐号和密码", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/LoginAccountsList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("LoginAccountsList.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("银行帐号", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/AccountsList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("AccountsList.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("业务提成设置", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/SalesCommissionsList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("SalesCommissionsList.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("指定买手", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/AllotCustomerCS.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("AllotCustomerCS.aspx")
                });

                // The order-record tab points at a page under the pay service root, not the CRM
                // root.
                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("订购记录", mellatecIdentity.Culture),
                    Value = NeedFullAddress("SalesCommissions/SalesCommissionView.aspx", Kernel.GetService<IPayService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("SalesCommissionView.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("优惠券", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Coupons/CustomerCouponsView.aspx", Kernel.GetService<ICouponService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerCouponsView.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("退款", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Refund/CustomerRefunAduitView.aspx", Kernel.GetService<IPayService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("CustomerRefunAduitView.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("财务", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Balance/BalanceListView.aspx", Kernel.GetService<IPayService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("BalanceListView.aspx")
                });


                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("通知", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Notifications/NotificationsList.aspx", Kernel.GetService<INotifyService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("NotificationsList.aspx")
                });

                tabControl.Items.Add(new ListItem
                {
                    Text = Engine.GetText("邮件", mellatecIdentity.Culture),
                    Value = NeedFullAddress("Customers/SendEmail.aspx", Kernel.GetService<IEmailSendService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("SendEmail.aspx")
                });

                // The tab control is added as the only child, after all items have been filled in.
                this.Controls.Add(tabControl);
            }
        }

    }
}
