/*
 * Fetches Taobao product data in English through the Dorbetix client and maps it to the ERP's
 * goods models. Both public methods pick credentials for the ScopeType.商品查询 scope and send
 * Language "en". Each result carries two names: the original title goes to the Chinese name field
 * and the multilingual title to the English one. GetProductDetials also builds a SKU list and a
 * list of deduplicated attributes and values. The static helpers turn protocol-relative "//" URLs
 * into https ones. The class holds no fields, so calls share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TaoWorld.Services;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities;

namespace Mellatec.Taobao.Services
{
    /// <summary>
    /// Implements ITaobaoProductMultilingualService; its two public methods are independent of each
    /// other.
    /// </summary>
    public class TaoWorldProductMultilingualService : ITaobaoProductMultilingualService   
    {
        /// <summary>
        /// Returns null when the API code is not 200. Returns the product without SkuMap or Skus
        /// when the item has only a placeholder SKU. Otherwise both are filled from in-stock SKUs
        /// only.
        /// </summary>
        public GoodsSearchItem GetProductDetials(string productId)
        {
            var tasks = new List<Task>();
            Dorbetix.Services.Model.TaobaoGetInfoReponse response = new Dorbetix.Services.Model.TaobaoGetInfoReponse();
            Dorbetix.Services.Model.PurchaseProductDto? purchaseProductDto = null;
            tasks.Add(Task.Run(async () =>
            {
                Dorbetix.Services.Model.TaobaoGetInfoRequest request = new Dorbetix.Services.Model.TaobaoGetInfoRequest();
                // A purely numeric id such as "12345" is sent as an item URL; any other string is
                // sent as MiId.
                if (long.TryParse(productId, out _)) request.ItemUrl = $"https://item.taobao.com/item.htm?id={productId}";
                else request.MiId = productId;
                request.Language = "en";
                var info =  TaobaoOpenAccountUtils.GetAccountForScope(ScopeType.商品查询);

                request.AppKey = info.AppKey;
                request.AppSecret = info.AppSecret;
                response = Dorbetix.Services.PELTEREXDefaultClient<Dorbetix.Services.Model.TaobaoGetInfoRequest, Dorbetix.Services.Model.TaobaoGetInfoReponse>.Invoke(request);
            }));
            // Blocks until the request task ends, because response is only valid after the lambda
            // has assigned it.
            Task.WhenAll(tasks.ToArray()).Wait();
            if (response.Code != 200)
            {
                return null;
            }
            var data = response.Data;
            var nameinfos = data.MultiLanguageInfo;
            // Prices arrive in fen, so 1999 becomes "19.99". MasterImg needs at least one picture
            // URL, since First throws on an empty sequence.
            var product = new GoodsSearchItem()
            {
                OutID = data.ItemId.ToString(),
                GoodsName = nameinfos.Title,
                ProductNameCN = data.Title,
                ProductNameEN = nameinfos.Title,
                MallId = "1",
                MallName = "淘宝",
                Url = $"https://item.taobao.com/item.htm?id={data.ItemId}",
                ShopName = data.ShopName,
                Description = FixHtmlImageUrls(data.Description),
                CategoryId = 0,
                MinQuantity = 1,
                CreatedByName = "DAJI多语言",

                DeclaredInfo = new DeclaredInfo()
                {
                    CategoryName = purchaseProductDto?.Categories?.LastOrDefault(),//将淘宝类目作为门槛货名称
                },
                RmbPrice = (data.PromotionPrice / 100m).ToString(),
                Imgs = data.PicUrls.Select(x => EnsureHttps(x)).ToList(),
                MasterImg = data.PicUrls.Select(x => EnsureHttps(x)).First(),
            };
            var skulist = data.SkuList;
            // A single SKU with SkuId 0 means the item has no variants, so the product is returned
            // without SKU data.
            if (skulist.Length == 1 && skulist[0].SkuId == 0)
            {
                return product;
            }
           var imgString= data.PropertyImageList;//PropertyImageList是淘宝规格图片
            var multiSkuitems = nameinfos.SkuProperties;
            var productSkuMaps = new List<GoodsSku>();
            var skuitemlist= new List<GoodsSkuItem>();
            foreach (var item in skulist)
            {
                // SKUs with zero stock are skipped entirely, so an attribute value shared only by
                // out-of-stock SKUs never appears in Skus.
                if (item.Quantity>0)
                {
                    var sku = new GoodsSku()
                    {
                        OutSkuId = item.SkuId.ToString(),
                        RmbPrice = (item.PromotionPrice / 100m).ToString(),//促销价单位是分
                        StockQty = (int)item.Quantity,
                        ImgUrl = EnsureHttps(item.PicUrl),
                    };
                    productSkuMaps.Add(sku);
                    var skuitems = item.Properties;
                    // Finds the multilingual SKU with the same SkuId and reorders its properties
                    // into the original property order. This lets the joined English and original
                    // titles line up position by position. First throws if no match exists.
                    var mulitSkuItem = SortListBySkuList(skuitems, multiSkuitems.First(p => p.SkuId == item.SkuId).Properties);
                    // ValueDesc is preferred over ValueName when it is non-empty; colour "Red"
                    // plus size "M" gives "Red;M".
                    sku.Title = sku.EnTitle = string.Join(";", mulitSkuItem.Select(p => string.IsNullOrEmpty(p.ValueDesc) ? p.ValueName : p.ValueDesc));
                    sku.Value = sku.CnTitle= string.Join(";", skuitems.Select(p => string.IsNullOrEmpty(p.ValueDesc) ? p.ValueName : p.ValueDesc));
                    // index restarts at 0 for each SKU and counts only attributes first seen on
                    // that SKU. For example, colour and size from the first SKU get 1 and 2, and a
                    // new attribute first met on a later SKU gets 1.
                    int index = 0;
                    foreach (var skuitem in skuitems)
                    {
                        // Attributes are merged across all SKUs by PropId, so each property
                        // appears once in skuitemlist.
                        var skuitemvalue = skuitemlist.FirstOrDefault(p => p.Id == skuitem.PropId.ToString());
                        var mulitskuitem = mulitSkuItem.First(p => p.PropId == skuitem.PropId);
                        if (skuitemvalue == null)
                        {
                            index++;
                            skuitemvalue = new GoodsSkuItem()
                            {
                                Id = skuitem.PropId.ToString(),
                                Name = skuitem.PropName,
                                AttributeEnName = mulitskuitem.PropName,
                                AttributeName = mulitskuitem.PropName,
                                Index = index,
                                
                            };
                            skuitemlist.Add(skuitemvalue);
                        }
                        var skuvalue = string.IsNullOrEmpty(skuitem.ValueDesc)? skuitem.ValueName : skuitem.ValueDesc;
                        var skuenvalue = string.IsNullOrEmpty(mulitskuitem.ValueDesc) ? mulitskuitem.ValueName : mulitskuitem.ValueDesc;
                        // Values are deduplicated per attribute by their original display text.
                        // The first in-stock SKU carrying a value decides its English name and
                        // image.
                        if (!skuitemvalue.Values.Exists(p => p.Name == skuvalue))
                        {
                            // The image key is "PropId:ValueId", e.g. PropId 5 and ValueId 7 give
                            // "5:7". If nothing matches, ImgUrl stays null.
                            var img = EnsureHttps(imgString.FirstOrDefault(p => p.Properties == $"{skuitem.PropId}:{skuitem.ValueId}")?.ImageUrl);
                            skuitemvalue.Values.Add(new SkuItemValue() { 
                                Name = skuvalue,
                                AttributeValueEnName = skuenvalue,
                                AttributeValueName  = skuenvalue,
                                ImgUrl = img,
                                Value = skuvalue
                            });
                        }
                    }
                }
            }
         
            // These two lists are only set on the multi-SKU path.
            product.SkuMap = productSkuMaps;
            product.Skus = skuitemlist;
            return product;
        }
        /// <summary>
        /// For each entry of masterlist, in order, takes the first entry of miltiSkuItems with the
        /// same PropId and drops those without a match. The result follows master order and is
        /// never longer than masterlist.
        /// </summary>
        private List<Dorbetix.Services.Model.SkuPropertyProperty> SortListBySkuList(Dorbetix.Services.Model.SkuPropertyProperty[] masterlist, Dorbetix.Services.Model.SkuPropertyProperty[] miltiSkuItems)
        {
            return masterlist.Select(a =>
            {
                var b = miltiSkuItems.FirstOrDefault(b => b.PropId == a.PropId);
                return b;
            }).Where(b => b != null).ToList();
        }

        private static string FixHtmlImageUrls(string html)
        {
            if (string.IsNullOrEmpty(html)) return html;

            return System.Text.RegularExpressions.Regex.Replace(
                html,
                @"(<img[^>]*\bsrc\s*=\s*[""'])//",
                "$1https://",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }

        private static string EnsureHttps(string url)
        {
            if (string.IsNullOrEmpty(url)) return url;
            if (url.StartsWith("//")) return "https:" + url;
            return url;
        }

        /// <summary>
        /// 获取商品列表
        /// </summary>
        public List<GoodsListItem> GetProductList(string keyword, int pageIndex, int pageSize,GoodsListSortType sort)
        {
            // Sort values other than the four price and sales orders leave sortstr empty, so
            // request.Sort stays unset.
            var sortstr = "";
            switch (sort)
            {
                case GoodsListSortType.PriceAsc:
                    sortstr = "PRICE_ASC";
                    break;
                case GoodsListSortType.PriceDesc:
                    sortstr = "PRICE_DESC";
                    break;
                case GoodsListSortType.SaleQtyAsc:
                    sortstr = "SALE_QTY_ASC";
                    break;
                case GoodsListSortType.SaleQtyDesc:
                    sortstr = "SALE_QTY_DESC";
                    break;
                default:
                    break;
            }

            Dorbetix.Services.Model.TaobaoGetListRequest request = new Dorbetix.Services.Model.TaobaoGetListRequest();
            request.Keyword = keyword;
            request.PageNo = pageIndex;
            request.PageSize = pageSize;
            if (!string.IsNullOrEmpty(sortstr))
            {
                request.Sort = sortstr;
            }
            request.Language = "en";

            var info = TaobaoOpenAccountUtils.GetAccountForScope(ScopeType.商品查询);

            request.AppKey = info.AppKey;
            request.AppSecret = info.AppSecret;

            // Runs synchronously on the caller's thread, with the same scope credentials as the
            // detail lookup.
            var response = Dorbetix.Services.PELTEREXDefaultClient<Dorbetix.Services.Model.TaobaoGetListRequest, Dorbetix.Services.Model.TaobaoGetListResponse>.Invoke(request);
            var items = response.Data?.PageData;
            // A non-200 code gives an empty list rather than null.
            if (response.Code != 200)
            {
                return new List<GoodsListItem>();
            }
            var products = new List<GoodsListItem>();
            foreach (var item in items)
            {
                // MultiLanguageInfo may be null, in which case both English name fields become
                // null.
                products.Add(new GoodsListItem()
                {
                    ImgUrl = EnsureHttps(item.MainImageUrl),
                    GoodsName = item.MultiLanguageInfo?.Title,
                    ProductEnName = item.MultiLanguageInfo?.Title,
                    ProductCnNmae = item.Title,
                    OutId = item.ItemId.ToString(),
                    RMBPrice = item.Price,
                    MallId = 1,
                    IsSelf = false
                });
            }
            return products;
        }

     
    }
}
