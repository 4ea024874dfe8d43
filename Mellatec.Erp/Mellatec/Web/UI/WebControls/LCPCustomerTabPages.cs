/*
 * Renders a tab strip that links the pages of one customer, chosen by the CustomerUniqueId query
 * parameter. CreateChildControls hides the control when that id is empty. Otherwise it builds four
 * tabs. Their labels are translated for the user's culture, their targets are CRM pages prefixed
 * with the CRM service's root path, and their selected state follows the current request's file
 * path.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Linq;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;








namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:LCPCustomerTabPages runat=server></{0}:LCPCustomerTabPages")]
    public class LCPCustomerTabPages : WebControl, INamingContainer
    {
        /// <summary>
        /// Plain concatenation: root "/crm/" and "Customers/AccountsList.aspx" give
        /// "/crm/Customers/AccountsList.aspx", so any separator has to come from the root path.
        /// </summary>
        string NeedFullAddress(string relattivepath, string rootPath)
        {
          return rootPath + relattivepath;
        }

        protected override void CreateChildControls()
        {
            Guid customer_unique_id = Mellatec.Utilities.Helpers.DataTypeHelper.GetGuid(HttpContext.Current.Request.QueryString["CustomerUniqueId"]);
            // The identity must be a MellatecIdentity; its Culture sets the language of every tab
            // label.
            var identity = (Mellatec.Security.MellatecIdentity)HttpContext.Current.User.Identity;
            // An empty id hides the whole control before any database work or tab building.
            if (customer_unique_id == Guid.Empty)
            {
                this.Visible = false;
                return;
            }
            var TabControl = new TabControl();
            // Every tab link carries the same customer id as a query parameter.
            TabControl.UrlFormat = "{0}?CustomerUniqueId=" + customer_unique_id.ToString();
            using (var ctx = new ErpEntities())
            {
                var customer = ctx.Customers.FirstOrDefault(p => p.UniqueId == customer_unique_id);
                // A tab is marked selected when the current file path matches its page file name,
                // so the page being viewed highlights its own tab.
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("概述",identity.Culture), Value = NeedFullAddress("Customers/CustomerInfo.aspx",Kernel.GetService<IPelbeRexCrmService>().RootPath), Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("CustomerInfo.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("基本信息",identity.Culture), Value = NeedFullAddress("Customers/CustomerEdit.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath), Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("CustomerEdit.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("银行帐号", identity.Culture), Value = NeedFullAddress("Customers/AccountsList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath), Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("AccountsList.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("指定业务员", identity.Culture), Value = NeedFullAddress("Customers/SalesCommissionsList.aspx", Kernel.GetService<IPelbeRexCrmService>().RootPath), Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("SalesCommissionsList.aspx") });
                this.Controls.Add(TabControl);
            }
        }
    }
}
