/*
 * Turns one marketplace goods record into a GoodsSearchItem. The record comes either from the JSON
 * body returned by JDWXUtils.GetPddResponse or from the rawData object embedded in a product
 * page's HTML. Both methods fill the same fields: a fixed mall id and name, the off-sale flag,
 * text, price, images, the spec keys with their distinct values (Skus) and the sellable SKU
 * combinations (SkuMap). They share no state and need no call order, and each returns null if
 * anything during parsing throws. The API path keys SKU values by spec text and divides prices by
 * 100, while the HTML path keys them by key and value ids and copies prices unchanged.
 */
using JD.Request;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Mellatec.Api.Domain.Items;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.GrabGoods.Services
{
    public class PddManage
    {
        /// <summary>
        /// Fetches the raw goods JSON for outid and maps it. Returns null if the fetch, the parse
        /// or any field lookup throws, for example when a key such as goods_desc is absent and
        /// ToString is called on null.
        /// </summary>
        public static GoodsSearchItem GetPddItem(string outid)
        {
            GoodsSearchItem model;
            try
            {
                var res_Model = JDWXUtils.GetPddResponse(outid);
                JObject json = (JObject)JsonConvert.DeserializeObject(res_Model.result.ret_body);
                model = new GoodsSearchItem();
                model.MallId = "121446";
                model.MallName = "拼多多";
                model.OutID = json["goods_id"].ToString();
                // IsShelves is the inverse of is_onsale, so true means the item is off sale.
                model.IsShelves = !DataTypeHelper.GetBool(json["is_onsale"]);
                // Off-sale items return early with only MallId, MallName, OutID and IsShelves set,
                // so callers get a non-null model with no price or SKUs.
                if (model.IsShelves)
                {
                    return model;
                }
                model.MallId = "121446";
                model.Description = json["goods_desc"].ToString();
                model.BatchNumber = 1;
                model.GoodsName = json["goods_name"].ToString();
                model.BatchNumber = 1;
                model.Url = string.Format(@"http://mobile.yangkeduo.com/goods.html?goods_id={0}", model.OutID);
                model.ShopName = json["mall_name"].ToString();
                model.CategoryId = DataTypeHelper.GetLong(json["cat_id"].ToString(), 0).Value;
                // Raw prices are divided by 100, so a min_group_price of 1990 gives "19.9".
                model.RmbPrice = (DataTypeHelper.GetDecimal(json["min_group_price"]) / 100).ToString();
                var tmp_thum_url = json["thumb_url"].ToString();
                // A thumbnail without "http", such as a protocol-relative "//host/a.jpg", gets an
                // "https:" prefix.
                model.MasterImg = tmp_thum_url.IndexOf("http") == -1 ? "https:" + tmp_thum_url : tmp_thum_url;
                var skus = json["sku"];
                var skuMap = new List<GoodsSku>();
                var skuItems = new List<GoodsSkuItem>();
                // skuItems collects every spec key with its distinct values across all SKUs, while
                // skuMap holds one entry per sellable SKU.
                foreach (var sku in skus)
                {
                    //sku
                    var isOnSale = DataTypeHelper.GetBool(sku["is_onsale"]);
                    // SKUs that are not on sale add nothing to skuMap or skuItems.
                    if (!isOnSale)
                    {
                        continue;
                    }
                    GoodsSku goodsSku = new GoodsSku()
                    {
                        OutSkuId = sku["sku_id"].ToString(),
                        RmbPrice = (DataTypeHelper.GetDecimal(sku["group_price"]) / 100).ToString()
                    };
                    var specs = sku["specs"];
                    string value = "";
                    // index resets for each SKU and only advances when a spec key was not seen in
                    // an earlier SKU. In the first SKU, keys "color" then "size" get indexes 1 and
                    // 2.
                    int index = 0;

                    foreach (var spec in specs)
                    {
                        bool isAdd = false;
                        var skuItemName = spec["spec_key"].ToString();
                        // Spec keys are matched by exact name, so a key that appears again in a
                        // later SKU reuses the existing item and only adds new values.
                        var goodsSkuItem = skuItems.FirstOrDefault(p => p.Name == skuItemName);
                        if (goodsSkuItem == null)
                        {
                            index += 1;
                            isAdd = true;
                            goodsSkuItem = new GoodsSkuItem()
                            {
                                Index = index,
                                Name = skuItemName
                            };
                        }

                        var skuItemValue = spec["spec_value"].ToString();
                        // Values are joined in spec order with a trailing semicolon, e.g. "Red;"
                        // then "Red;L;".
                        value = value + skuItemValue + ";";
                        var tempValue = goodsSkuItem.Values.FirstOrDefault(p => p.Value == skuItemValue);
                        if (tempValue == null)
                        {
                            goodsSkuItem.Values.Add(new SkuItemValue() { Name = spec["spec_value"].ToString(), Value = skuItemValue });
                        }
                        if (isAdd)
                        {
                            skuItems.Add(goodsSkuItem);
                        }

                    }

                    // A SKU with no specs or with quantity "0" is left out of skuMap, although its
                    // spec values were already added to skuItems above.
                    if (!string.IsNullOrEmpty(value) && sku["quantity"].ToString() != "0")
                    {
                        // Drops the trailing semicolon, so "Red;L;" becomes "Red;L".
                        goodsSku.Value = value.Substring(0, value.Length - 1);
                        goodsSku.ImgUrl = sku["thumb_url"].ToString();
                        skuMap.Add(goodsSku);
                    }

                }

                var gallerys = json["gallery"];
                foreach (var gal in gallerys)
                {
                    var type = gal["type"].ToString();
                    // Only gallery entries whose type is "1" are used as images; all others are
                    // skipped.
                    if (type != "1")
                    {
                        continue;
                    }
                    var tmp_url = gal["url"].ToString();
                    var url = tmp_url.IndexOf("http") == -1 ? "https:" + tmp_url : tmp_url;

                    model.Imgs.Add(url);
                }
                model.SkuMap = skuMap;
                model.Skus = skuItems;

            }catch(Exception e)
            {
                return null;
            }
            return model;
        }

        /// <summary>
        /// Parses a product page that the caller has already fetched. outid is copied to OutID and
        /// into the URL rather than read from the page.
        /// </summary>
        public static GoodsSearchItem GetPddItemHtml(string html,string outid)
        {
            try
            {
                // The lazy group stops at the first "};" after window.rawData={ and keeps only the
                // text between the outer braces.
                var match = Regex.Matches(html, @"window.rawData={([\s\S]*?)};", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                if (match == null || match.Count == 0)
                {
                    return null;
                }
                // Only the first match is used, and the braces removed by the pattern are put back
                // before parsing.
                html = match[0].Groups[1].Value.Trim();
                JObject json = (JObject)JsonConvert.DeserializeObject("{" + html + "}");
                var jstore = json["store"]["initDataObj"];
                // Any needLogin field, whatever its value, makes the method return null.
                if (jstore["needLogin"] != null)
                {
                    return null;
                }
                var jmall = jstore["mall"];
                var jgoods = jstore["goods"];
                GoodsSearchItem model = new GoodsSearchItem();
                model.MallId = "121446";
                model.MallName = "拼多多";
                model.OutID = outid;
                // bool.Parse needs "True" or "False"; any other text throws, and the catch then
                // returns null. Off-sale items skip all mapping and only get IsShelves set to
                // true.
                if (bool.Parse(jgoods["isOnSale"].ToString()))
                {
                    var detailGallery = jgoods["detailGallery"];
                    var description = "";
                    // Builds the description as one paragraph per detail image, each with a fresh
                    // Guid as its id and an HTML-encoded src.
                    foreach (var g in detailGallery)
                    {
                        var url = g["url"].ToString();
                        if (!url.Contains("http"))
                        {
                            url = "https:" + url;
                        }
                        var guid = Guid.NewGuid();
                        description += $"<p style=\"white-space: normal;\"><img alt=\"\" id=\"{guid}\" class=\"\" src=\"{WebUtility.HtmlEncode(url)}\" style=\"margin: 0px; padding: 0px; border: 0px; vertical-align: middle;\"/></p>";
                    }
                    model.Description = description;
                    model.BatchNumber = 1;
                    model.GoodsName = jgoods["goodsName"].ToString();
                    model.Url = string.Format(@"http://mobile.yangkeduo.com/goods.html?goods_id={0}", outid);
                    model.ShopName = jmall["mallName"].ToString();
                    model.CategoryId = DataTypeHelper.GetLong(jgoods["catID"].ToString(), 0).Value;
                    // Prices are copied as given, without the division by 100 used in GetPddItem.
                    model.RmbPrice = jgoods["minGroupPrice"].ToString();
                    var tmp_thum_url = jgoods["thumbUrl"].ToString();
                    model.MasterImg = tmp_thum_url.IndexOf("http") == -1 ? "https:" + tmp_thum_url : tmp_thum_url;
                    var viewImageData = jgoods["viewImageData"];
                    foreach(var vimg in viewImageData)
                    {
                        var tmp_vimg = vimg.ToString();
                        model.Imgs.Add(tmp_vimg.IndexOf("http") == -1 ? "https:" + tmp_vimg : tmp_vimg);
                    }
                    var skus = jgoods["skus"];
                    var skuMap = new List<GoodsSku>();
                    var skuItems = new List<GoodsSkuItem>();
                    // Unlike GetPddItem, SKUs are not filtered by an on-sale flag here.
                    foreach (var sku in skus)
                    {
                        
                        //sku
                        GoodsSku goodsSku = new GoodsSku()
                        {
                            OutSkuId = sku["skuID"].ToString(),
                            RmbPrice = sku["groupPrice"].ToString()
                        };
                        var specs = sku["specs"];
                        string value = "";
                        int index = 0;

                        foreach (var spec in specs)
                        {
                            bool isAdd = false;
                            var skuItemName = spec["spec_key"].ToString();
                            var goodsSkuItem= skuItems.FirstOrDefault(p => p.Name == skuItemName);
                            if(goodsSkuItem==null)
                            {
                                index += 1;
                                isAdd = true;
                                goodsSkuItem = new GoodsSkuItem()
                                {
                                     Index=index,
                                     Name= skuItemName
                                };
                            }

                            // Values are keyed by spec_key_id and spec_value_id, while the
                            // readable spec_value goes into Name. Key 1 and value 10 give "1:10",
                            // so a SKU with two specs ends up as "1:10;2:20" once the trailing
                            // semicolon is trimmed.
                            var skuItemValue=spec["spec_key_id"].ToString()+":"+ spec["spec_value_id"].ToString();
                            value = value + skuItemValue + ";";
                            var tempValue = goodsSkuItem.Values.FirstOrDefault(p => p.Value == skuItemValue);
                            if (tempValue==null)
                            {
                                goodsSkuItem.Values.Add(new SkuItemValue() { Name = spec["spec_value"].ToString(), Value = skuItemValue });
                            }
                            if (isAdd)
                            {
                                skuItems.Add(goodsSkuItem);
                            }

                        }

                        // As in GetPddItem, SKUs with no specs or with quantity "0" are kept out
                        // of skuMap.
                        if(!string.IsNullOrEmpty(value) && sku["quantity"].ToString()!="0")
                        {
                            goodsSku.Value = value.Substring(0, value.Length - 1);
                            goodsSku.ImgUrl = sku["thumbUrl"].ToString();
                            skuMap.Add(goodsSku);
                        }

                    }
                    model.SkuMap = skuMap;
                    model.Skus = skuItems;
                }
                else
                {
                    // For off-sale items only IsShelves is set; name, price, images and SKUs stay
                    // at their defaults.
                    model.IsShelves = true;
                }
                return model;

            }catch(Exception e)
            {
                return null;
            }
        }
    }
}
