/*
 * Fetches Taobao product data through a generic client and turns it into the ERP's goods models,
 * both for one product's detail and for keyword search results. GetProductDetials builds a request
 * from either a numeric item id or another id, calls the client with credentials picked by scope,
 * then maps the shared fields, prices and images. When the item has variants, it also maps the SKU
 * rows and the attribute groups. The Chinese name comes from the base record and the English one
 * from the multilingual block, requested with language "en". GetProductList maps the sort option,
 * fetches one page of results and flattens each hit into a list item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Dorbetix.Services;
using Dorbetix.Services.Model;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Taobao.Services
{
    public class DORNEVELProductMultilingualService : ITaobaoProductMultilingualService
    {
        /// <summary>
        /// Returns null when the client reports a code other than 200; for an item without
        /// variants, SkuMap and Skus are never assigned.
        /// </summary>
        public GoodsSearchItem GetProductDetials(string productId)
        {
            var all = new List<Task>();
            TaobaoGetInfoReponse response = new TaobaoGetInfoReponse();
            PurchaseProductDto productEntity = null;

            TaobaoGetInfoRequest request = new TaobaoGetInfoRequest();
            // 判断productId是否纯数字
            if (long.TryParse(productId, out _)) {
                // A value that parses as a long, such as "123456", is wrapped in the item page
                // URL, while any other value, such as "abc", is passed unchanged as MiId.
                request.ItemUrl = $"https://item.taobao.com/item.htm?id={productId}";
            }
            else {
                request.MiId = productId;
            }

            // The call runs on a pool thread and the method blocks on it below, so response is
            // only read after the lambda has replaced it.
            all.Add(Task.Run(async () => {

                request.Language = "en";
                // Credentials come from the first cached account that holds this scope.
                var dornevelAccount = TaobaoOpenAccountUtils.GetAccountForScope(ScopeType.商品查询);
                request.AppKey = dornevelAccount.AppKey;
                request.AppSecret = dornevelAccount.AppSecret;
                response = PELTEREXDefaultClient<TaobaoGetInfoRequest, TaobaoGetInfoReponse>.Invoke(request);
            }));
            // Blocks the caller until the request finishes; an exception thrown inside the task is
            // rethrown here wrapped in an AggregateException.
            Task.WhenAll(all.ToArray()).Wait();
            if (response.Code != 200)
            {
                return null;
            }
            var product = response.Data;
            var multidata = product.MultiLanguageInfo;

            // GoodsName and ProductNameEN both take the multilingual title while ProductNameCN
            // keeps the base title; the page URL is rebuilt from ItemId, not from the id passed
            // in.
            var goods = new GoodsSearchItem
            {
                OutID = product.MiId.ToString(),
                GoodsName = multidata.Title,
                ProductNameCN = product.Title,
                ProductNameEN = multidata.Title,
                MallId = "1",
                MallName = "淘宝",
                Url = $"https://item.taobao.com/item.htm?id={product.ItemId}",
                ShopName = product.ShopName,
                IsImmediate = false,
                Cdc = false,
                Description = FixHtmlImageUrls(product.Description),
                CategoryId = 0,
                Supplier = new Supplier() { Name = product.ShopName, Id = product.ShopId.ToString() },
                CreatedByName = "DAJI多语言",
                MinQuantity = 1,
                DeclaredInfo = new DeclaredInfo
                {
                    CategoryName = productEntity?.Categories?.LastOrDefault()
                },
            };
            // Prices are divided by 100, so a PromotionPrice of 1999 becomes "19.99"; SKU prices
            // below use the same rule.
            goods.RmbPrice = (Convert.ToDecimal(product.PromotionPrice) / 100).ToString();
            goods.Imgs = product.PicUrls.Select(EnsureHttps).ToList();
            // First throws on an empty picture list, so at least one picture is required.
            goods.MasterImg = goods.Imgs.First();

            var defaultSkus = product.SkuList;
            //无规格
            if (defaultSkus.Length == 1 && defaultSkus[0].SkuId == 0) {
                // A single SKU with id 0 stands for an item without variants: only this path sets
                // status 3, and it returns before any SKU mapping.
                goods.DeclaredGoodsStatus = 3;
                return goods;
            }
            var propertyimages = product.PropertyImageList;
            var properties = multidata.SkuProperties;

            // skuMap gets one row per in-stock SKU, while skus groups the distinct attribute
            // values by property id across all SKUs, in first-seen order.
            var skuMap = new List<GoodsSku>();
            var skus = new List<GoodsSkuItem>();
            foreach (var item in defaultSkus)
            {
                // SKUs with zero or negative stock are skipped entirely, so their attribute values
                // appear only if an in-stock SKU shares them.
                if (item.Quantity <= 0) { continue; }

                var skuItem = new GoodsSku
                {
                    OutSkuId = item.SkuId.ToString(),
                    RmbPrice = (Convert.ToDecimal(item.PromotionPrice) / 100).ToString(),
                    StockQty = (int)item.Quantity,
                    ImgUrl = EnsureHttps(item.PicUrl)
                };
                skuMap.Add(skuItem);

                var index = item.Properties;

                // Matches the SKU to its multilingual entry by SkuId; First throws if the
                // multilingual data lacks that SKU.
                var skuname = properties.First(p => p.SkuId == item.SkuId);
                // Reorders the multilingual properties to follow the base SKU's property order, so
                // both titles below line up part for part.
                var sorted = SortListBySkuList(index, skuname.Properties);

                // Each part prefers ValueDesc and falls back to ValueName, so base parts Red and
                // XL give "Red;XL". Title and EnTitle use the multilingual parts, while Value and
                // CnTitle use the base parts.
                skuItem.Title = skuItem.EnTitle = string.Join(";", sorted.Select(p => string.IsNullOrEmpty(p.ValueDesc) ? p.ValueName : p.ValueDesc));
                skuItem.Value = skuItem.CnTitle = string.Join(";", index.Select(p => string.IsNullOrEmpty(p.ValueDesc) ? p.ValueName : p.ValueDesc));

                // Counts the groups this SKU creates, starting again for every SKU, so a group
                // first seen in a later SKU gets an Index counted only within that SKU.
                int i = 0;
                foreach (var skuitem in index)
                {
                    var skuSimple = skus.FirstOrDefault(p => p.Id == skuitem.PropId.ToString());
                    // First throws unless the multilingual side carries every PropId of the base
                    // SKU.
                    var properitem = sorted.First(p => p.PropId == skuitem.PropId);
                    if (skuSimple == null)
                    {
                        i++;
                        // Name keeps the base property name, while both AttributeEnName and
                        // AttributeName take the multilingual one.
                        skuSimple = new GoodsSkuItem
                        {
                            Id = skuitem.PropId.ToString(),
                            Name = skuitem.PropName,
                            AttributeEnName = properitem.PropName,
                            AttributeName = properitem.PropName,
                            Index = i
                        };
                        skus.Add(skuSimple);
                    }

                    var skuvalue = string.IsNullOrEmpty(skuitem.ValueDesc) ? skuitem.ValueName : skuitem.ValueDesc;
                    var valdesc = string.IsNullOrEmpty(properitem.ValueDesc) ? properitem.ValueName : properitem.ValueDesc;

                    // Values are deduplicated by their base display text, so a colour repeated
                    // across several sizes is added once.
                    if (skuSimple.Values.Exists(p => p.Name == skuvalue))
                    {
                        continue;
                    }
                    // Images are found by a "PropId:ValueId" key, so PropId 10 and ValueId 20 look
                    // for "10:20"; a value with no matching image gets a null ImgUrl.
                    var img = propertyimages.FirstOrDefault(p => p.Properties == $"{skuitem.PropId}:{skuitem.ValueId}");
                    skuSimple.Values.Add(new SkuItemValue
                    {
                        Name = skuvalue,
                        AttributeValueEnName = valdesc,
                        AttributeValueName = valdesc,
                        ImgUrl = EnsureHttps(img?.ImageUrl),
                        Value = skuvalue
                    });
                }
            }
            goods.SkuMap = skuMap;
            goods.Skus = skus;

            return goods;
        }

        /// <summary>
        /// 使用 SkuProperties 对 properties 中符合条件的对象进行排序（排序结果仍返回 List）
        /// </summary>
        private List<SkuPropertyProperty> SortListBySkuList(SkuPropertyProperty[] masterlist, SkuPropertyProperty[] miltiSkuItems)
        {
            // For each base property, in base order, takes the first multilingual property with
            // the same PropId and drops any with no match, so base [size, colour] against
            // multilingual [colour, size] gives [size, colour].
            return masterlist.Select(a => miltiSkuItems.FirstOrDefault(b => b.PropId == a.PropId)).Where(b => b != null).ToList();

        }
        /// <summary>
        /// 修复 HTML 中 img 标签协议相对 URL（//cbu01...）为 https
        /// </summary>
        /// <param name="html">原始 HTML 字符串</param>
        /// <returns>修复后的 HTML</returns>
        private static string? FixHtmlImageUrls(string? html)
        {
            if (string.IsNullOrEmpty(html))
                return html;

            return Regex.Replace(
                html,
                @"(<img[^>]*\bsrc\s*=\s*[""'])//",
                "$1https://",
                RegexOptions.IgnoreCase
            );
        }
        private static string? EnsureHttps(string? url)
        {
            if (string.IsNullOrEmpty(url))
                return url;
            if (url.StartsWith("//"))
                return "https:" + url;
            return url;
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        public List<GoodsListItem> GetProductList(string keyword, int pageIndex, int pageSize, GoodsListSortType sort)
        {
            var sortvalue = "";
            // Only the four price and sales orderings map to a value; any other option leaves
            // sortvalue empty, so Sort is not set.
            switch (sort)
            {
                case GoodsListSortType.PriceAsc:
                    sortvalue = "PRICE_ASC";
                    break;
                case GoodsListSortType.PriceDesc: sortvalue = "PRICE_DESC"; break;
                case GoodsListSortType.SaleAsc: sortvalue = "SALE_QTY_ASC"; break;
                case GoodsListSortType.SaleDesc: sortvalue = "SALE_QTY_DESC"; break;

            }
            TaobaoGetListRequest request = new TaobaoGetListRequest();
            request.Keyword = keyword;
            // Page number and size are sent as doubles, so page 2 becomes 2.0.
            request.PageNo = Convert.ToDouble(pageIndex);
            request.PageSize = Convert.ToDouble(pageSize);
            if (!string.IsNullOrEmpty(sortvalue))
            {
                request.Sort = sortvalue;
            }
            request.Language = "en";
            var dornevelAccount = TaobaoOpenAccountUtils.GetAccountForScope(ScopeType.商品查询);
            request.AppKey = dornevelAccount.AppKey;
            request.AppSecret = dornevelAccount.AppSecret;

            TaobaoGetListResponse response = PELTEREXDefaultClient<TaobaoGetListRequest, TaobaoGetListResponse>.Invoke(request);

            // A non-200 code gives an empty list, not null.
            if (response.Code != 200)
            {
                return new List<GoodsListItem>();
            }

            var list = response.Data.PageData;
            var goodslist = new List<GoodsListItem>();
            // Titles may be null when an item has no multilingual block; Price is copied as
            // returned and ProductCnNmae keeps the base title.
            foreach (var item in list)
            {
                goodslist.Add(new GoodsListItem
                {
                    ImgUrl = EnsureHttps(item.MainImageUrl),
                    GoodsName = item.MultiLanguageInfo?.Title,
                    ProductEnName = item.MultiLanguageInfo?.Title,
                    ProductCnNmae = item.Title,
                    OutId = item.MiId,
                    RMBPrice = item.Price,
                    MallId = 1,
                    IsSelf = false

                });
            }
            return goodslist;
        }
    } 
   
}
