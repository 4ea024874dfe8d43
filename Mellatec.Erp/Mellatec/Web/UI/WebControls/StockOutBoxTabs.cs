/*
 * Builds a tab strip of four storage pages for the record named by the UniqueId query value. Each
 * tab address joins the storage service root path to a relative page. The shared UrlFormat appends
 * that UniqueId, so every tab opens the same record. The tab whose page file is current is marked
 * selected. The strip is the only child control; no header or lookup follows.
 */
namespace Mellatec.Web.UI.WebControls
{
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Mellatec.Api.Domain;
    using Mellatec.Cache.Contracts;
    using Mellatec.Data.SqlClient;
    using Mellatec.Security;
    using Mellatec.Server.Services.Contracts;
    using Mellatec.Utilities.Helpers;
    // using Mellatec.Utilities.Security; (no part declares that namespace, and nothing here uses it)
    using Mellatec.Wms.Contracts;

    [ToolboxData("<{0}:StockOutBoxTabs runat=server></{0}:StockOutBoxTabs>")]
    public class StockOutBoxTabs : WebControl, INamingContainer
    {
        /// <summary>
        /// Plain concatenation with no separator added, so the storage root path must end with its
        /// separator for "StockIn/..." to join correctly.
        /// </summary>
        private string NeedFullAddress(string relativePath, string rootPath)
        {
            string result = rootPath + relativePath;
            return result;
        }
        protected override void CreateChildControls()
        {
            // The Guid constructor throws when UniqueId is missing or malformed, so every page
            // hosting these tabs must pass it.
            Guid purchase_order_unique_id = new Guid(HttpContext.Current.Request.QueryString["UniqueId"]);
            MellatecIdentity id = (MellatecIdentity)HttpContext.Current.User.Identity;

            TabControl tabs = new TabControl();
            tabs.UrlFormat = "{0}?UniqueId=" + purchase_order_unique_id;

            using (ErpEntities db = new ErpEntities())
            {
                // All four pages resolve against the same storage root; only the folder part of
                // each relative path differs.
                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("物流", id.Culture),
                    Value = NeedFullAddress("Orders/BoxExpressView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("BoxExpressView.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("中国仓库入库单", id.Culture),
                    Value = NeedFullAddress("StockIn/BoxStockInOrdersView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("BoxStockInOrdersView.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("出库单", id.Culture),
                    Value = NeedFullAddress("StockOut/BoxStockOutOrdersView.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("BoxStockOutOrdersView.aspx")
                });

                tabs.Items.Add(new ListItem()
                {
                    Text = Translator.Engine.GetText("箱子", id.Culture),
                    Value = NeedFullAddress("StockOut/StockOutBoxDetailsList.aspx", Kernel.GetService<IStorageService>().RootPath),
                    Selected = NetHelper.IsFilePathSelected("StockOutBoxDetailsList.aspx")
                });


              

                // The tab strip is the control's only child, added after all four items.
                this.Controls.Add(tabs);

              

            }
        }

    }
}
