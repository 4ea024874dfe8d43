/*
 * Renders the header of a product's edit pages: a tab strip of eight numbered pages and a one-row
 * summary of the product. The product is chosen by the UniqueId query parameter and loaded from
 * the items database; when none matches, the control is hidden. Tab labels are translated for the
 * user's culture and carry circled step numbers. The tab for the current page is marked selected.
 * The summary row shows the first image, the encoded name, a translated status caption and the
 * sale status name.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Mellatec.Data.Items.SqlClient;
using Mellatec.Security;
using Mellatec.Api.Enums;





namespace Mellatec.Web.UI.WebControls
{
    [ToolboxData("<{0}:ProductInfoTabs runat=server></{0}:ProductInfoTabs>")]
    public class ProductInfoTabs : WebControl, INamingContainer
    {
        string NeedFullAddress(string relativePath, string rootPath)
        {
            return rootPath + relativePath;
        }

        protected override void CreateChildControls()
        {
            // The UniqueId parameter must be present and hold a valid Guid, because the Guid
            // constructor throws otherwise.
            Guid producut_unique_id = new Guid(HttpContext.Current.Request.QueryString["UniqueId"]);
            var identity = (MellatecIdentity)HttpContext.Current.User.Identity;
            var TabControl = new TabControl();
            // Every tab link carries the product id as a query parameter.
            TabControl.UrlFormat = "{0}?UniqueId=" + producut_unique_id.ToString();
            using (var ctx = new ItemsEntities())
            {
                // This can be null for an unknown id, which hides the control.
                var product =
                ctx.Hishop_Products.FirstOrDefault(o => o.UniqueId == producut_unique_id);
                if (product == null)
                {
                    this.Visible = false;
                    return;
                }

                // Values are bare page names, but selection is tested against the path under
                // Products/. The circled number after each label shows the step's place in the
                // sequence, from ① to ⑧.
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("基本信息",identity.Culture) + "①", Value = "ProductInfo.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/ProductInfo.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("SKU", identity.Culture) + "②", Value = "ProductSkus.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/ProductSkus.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("设置商品阶梯价", identity.Culture) + "③", Value = "ProductLadderPriceList.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/ProductLadderPriceList.aspx") });
            
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("属性", identity.Culture) + "④", Value = "ProductAttribute.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/ProductAttribute.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("图片", identity.Culture) + "⑤", Value = "ProductPictures.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/ProductPictures.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("描述", identity.Culture) + "⑥", Value = "ProductDescription.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/ProductDescription.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("相关设置", identity.Culture) + "⑦", Value = "ProductSetting.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/ProductSetting.aspx") });
                TabControl.Items.Add(new ListItem { Text = Translator.Engine.GetText("所属类目", identity.Culture) + "⑧", Value = "Product2ShopItemCategory.aspx", Selected = Utilities.Helpers.NetHelper.IsFilePathSelected("Products/Product2ShopItemCategory.aspx") });

                // The tab strip is added before the summary table, so it renders above it.
                this.Controls.Add(TabControl);

                Table t = new Table();
                t.CssClass = "table";
                t.CellPadding = 0;
                t.CellSpacing = 0;
                t.BorderWidth = 0;
                TableRow r = new TableRow();
                t.Controls.Add(r);
                TableCell cellPrdId = new TableCell();
                cellPrdId.CssClass = "tbpost";
                // ImageUrl1 is attribute-encoded because it is placed inside the src attribute of
                // raw HTML.
                cellPrdId.Controls.Add(new Literal { Text = "<img width=\"80px\" src=\"" + HttpUtility.HtmlAttributeEncode(product.ImageUrl1) + "\"/>" });
                r.Controls.Add(cellPrdId);
                TableCell cellPrdName = new TableCell();
                cellPrdName.CssClass = "tbpost";
                // The name is HTML-encoded before it goes into a Literal, which writes its text
                // unescaped.
                cellPrdName.Controls.Add(new Literal { Text = HttpUtility.HtmlEncode(product.ProductName)});
                r.Controls.Add(cellPrdName);
                TableCell cellTitle = new TableCell();
                cellTitle.CssClass = "tbpost";
                // Only this caption is translated; the status in the next cell stays the raw enum
                // name.
                cellTitle.Controls.Add(new Literal { Text = Translator.Engine.GetText("状态", identity.Culture) });
                r.Controls.Add(cellTitle);
                TableCell cellData = new TableCell();
                cellData.CssClass = "tbpost";
                // SaleStatus is cast to ProductSaleStatus, so a stored 1 prints the name of the
                // member valued 1, or just "1" if no member has that value.
                cellData.Controls.Add(new Literal { Text = ((ProductSaleStatus)product.SaleStatus).ToString() });
                r.Controls.Add(cellData);
                this.Controls.Add(t);
            }
        }
    }
}
