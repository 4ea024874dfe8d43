/*
 * Turns one 1688 offer id into a GoodsSearchItem for goods grabbing. GetAliGoods pushes the id to
 * the product service, then fetches the product. If the call reports missing authorization, it
 * retries once with a refreshed key. It then maps status, images, price tiers and SKUs onto the
 * model. Every price it writes is the supplier price marked up by 5 percent. Items that are not
 * published are returned early with only their basic fields.
 */
using com.alibaba.product.param;
using com.alibaba.product.param.productinfo;
using com.alibaba.product.param.productskuinfo;
using Mellatec.Api.Domain.Items;
using Mellatec.Messages.Items;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace.ServerSide;
using Mellatec.Utilities.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MellatecData.Api.Request.AliTao;
using MellatecData.Api.Respone.AliTao;
using PelbeRex.GrabGoods.Services.Ali;

namespace PelbeRex.GrabGoods.Services
{
    /// <summary>
    /// The static session key is shared by every call. GetAliGoods is the only entry point.
    /// </summary>
    public class AliManage
    {
        private static string sessionkey = "your-session-key";
        private static string refreshtoken = "your-refresh-token";

        /// <summary>
        /// 获得1688宝贝
        /// </summary>
        /// <param name="outid"></param>
        /// <returns></returns>
        public static GoodsSearchItem GetAliGoods(string outid, string customerId)
        {
            // outid must be a numeric offer id, because long.Parse throws otherwise. That first
            // parse happens outside the try below, so the exception reaches the caller.
            var aliService = Mellatec.Kernel.GetService<IAlibabaService>();

            List<long> ids = new List<long>();
            ids.Add(long.Parse(outid));
            ServerSide.Instance.Info($"customerid:{customerId} 1688搜索请求接口。id:{outid},datetime:{DateTime.Now}");
            AlibabaProductProductInfo product;
            // PushProduct always runs before GetProduct for the same id. Any other failure is
            // logged and yields null.
            try
            {
                aliService.PushProduct(sessionkey, customerId, ids);
                product = aliService.GetProduct(sessionkey, customerId, long.Parse(outid));
            }
            catch (Exception ex)
            {
                // Only an exception whose message contains this authorization text leads to a
                // retry. The retry itself is not guarded, so a second failure propagates to the
                // caller.
                if (ex.Message.Contains("Request need user authorized"))
                {
                    // The refreshed key is used only for this retry. The static sessionkey field
                    // keeps its value, so the next call starts with it again.
                    string sessionKey = aliService.RefreshToken(0L);
                    aliService.PushProduct(sessionKey, customerId, ids);
                    product = aliService.GetProduct(sessionKey, customerId, long.Parse(outid));
                }
                else
                {
                    ServerSide.Instance.Info($"customerid:{customerId} 1688搜索请求接口出错。id:{outid},datetime:{DateTime.Now}", ex);
                    return null;
                }
            }


            ServerSide.Instance.Info($"customerid:{customerId} 1688搜索请求接口完成。id:{outid},datetime:{DateTime.Now}");

            // An expired offer returns null just like a failed request, so callers cannot tell the
            // two apart.
            if (product.getStatus().Contains("expired"))
            {
                return null;
            }
            var sku = product.getSkuInfos();
            var attrs = product.getAttributes();
            var imgs = product.getImage();
            var saleInfo = product.getSaleInfo();
            // Markup factor: each price p becomes p * scale + p, i.e. p * 1.05. For example, 20
            // becomes 21.00.
            var scale = 0.05;

            double price = 40;
            string refPrice = product.getReferencePrice();

            // A range such as "10~30" keeps its lowest number, 10. That gives a price of 10.5,
            // which is written as "10.50".
            if (refPrice.Contains("~"))
            {
                refPrice = refPrice.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(p => double.Parse(p)).First();
            }
            price = double.Parse(refPrice) * scale + double.Parse(refPrice);


            // IsShelves is true for any status other than "published". Such items return right
            // after this, with no images, tiers or SKUs.
            var model = new GoodsSearchItem()
            {
                OutID = outid,
                GoodsName = product.getSubject(),
                MallId = "15",
                IsShelves = product.getStatus() != "published",
                MallName = "1688",
                Description = product.getDescription(),
                CategoryId = product.getCategoryID().Value,
                Url = $"https://detail.1688.com/offer/{outid}.html",
                RmbPrice = price.ToString("0.00"),
                ShopName = product.getSupplierLoginId()
            };
            if (model.IsShelves)
                return model;

            // MinQuantity falls back to 1 when the sale info has none.
            model.MinQuantity = saleInfo.getMinOrderQuantity() ?? 1;
            model.BatchNumber = saleInfo.getBatchNumber();
            // Image paths are relative and get the image host prefixed. First() throws if the
            // offer has no images.
            foreach (var img in imgs.getImages())
            {
                model.Imgs.Add($"https://cbu01.alicdn.com/{img}");
            }
            model.MasterImg = model.Imgs.First();

            int? lastEndNumber = null;
            var priceRanges = saleInfo.getPriceRanges();
            // With a single price range there is no ladder: only its start quantity is kept, and
            // RmbPrice stays the marked-up reference price.
            if (priceRanges.Count() == 1)
            {
                var priceModel = priceRanges[0];
                model.MinQuantity = priceModel.getStartQuantity() ?? 1;
            }
            else
            {
                // Tiers are walked from the largest start quantity down, so each tier can end one
                // below the start of the tier above it. The top tier stays open-ended. For
                // example, starts 1, 10 and 50 give the tiers 50+, 10–49 and 1–9.
                priceRanges = priceRanges.OrderByDescending(p => p.getStartQuantity().Value).ToArray();
                foreach (var priceModel in priceRanges)
                {
                    LadderPrice ladderPrice = new LadderPrice();
                    ladderPrice.StartQuantity = priceModel.getStartQuantity().Value;
                    ladderPrice.RmbPrice = DataTypeHelper.GetDecimalNull(priceModel.getPrice()).Value;
                    ladderPrice.RmbPrice = ladderPrice.RmbPrice * (decimal)scale + ladderPrice.RmbPrice;
                    if (lastEndNumber.HasValue)
                        ladderPrice.EndQuantity = lastEndNumber;
                    lastEndNumber = ladderPrice.StartQuantity - 1;
                    model.LadderPrices.Add(ladderPrice);
                }
            }
            // After re-sorting in ascending order, the smallest-quantity tier's marked-up price
            // replaces RmbPrice. This is skipped when there are no tiers or when that price is
            // zero.
            model.LadderPrices = model.LadderPrices.OrderBy(p => p.StartQuantity).ToList();
            var firstLow = model.LadderPrices.FirstOrDefault() != null ? model.LadderPrices.First().RmbPrice : decimal.Zero;
            model.RmbPrice = firstLow == decimal.Zero ? model.RmbPrice : firstLow.ToString();

            var sb = new StringBuilder();
            sb.Append("{\"skuMap\":{");
            #region SKU属性
            // One pass builds three SKU views. skuMap holds one entry per in-stock spec. skus
            // groups distinct values under each attribute name. aliValues nests each spec's later
            // attribute values under the value of its first attribute.
            var skuMap = new List<GoodsSku>();
            var skus = new List<GoodsSkuItem>();
            var aliValues = new List<AliGoodsSku>();
            if (sku != null)
            {
                foreach (var skuInfo in sku)
                {
                    //过滤0库存sku
                    if (skuInfo.getAmountOnSale() > 0)
                    {
                        GoodsSku skuModel = new GoodsSku();
                        skuModel.OutSkuId = skuInfo.getSpecId();
                        // A null or non-positive price falls back to the consign price. Its .Value
                        // throws if that is null too.
                        skuModel.RmbPrice =
                            (skuInfo.getPrice() > 0 ?
                            (skuInfo.getPrice().Value * scale + skuInfo.getPrice().Value).ToString("0.00") :
                            (skuInfo.getConsignPrice().Value * scale + skuInfo.getConsignPrice().Value).ToString("0.00"));
                        var skuAttributes = skuInfo.getAttributes();
                        var skuValue = "";
                        var firstname = "";
                        int i = 0;
                        string imgUrl = null;
                        foreach (var skuAttr in skuAttributes)
                        {
                            // The attribute name is looked up by id in the product-level
                            // attributes. First throws when no attribute matches.
                            var name = attrs.First(p => p.getAttributeID() == skuAttr.getAttributeID()).getAttributeName();
                            var skuItem = skus.FirstOrDefault(p => p.Name == name);
                            string imgurl = string.IsNullOrEmpty(skuAttr.getSkuImageUrl()) ? null : $"https://cbu01.alicdn.com/{skuAttr.getSkuImageUrl()}";
                            // imgUrl keeps the first non-empty image among this spec's attributes
                            // and becomes the spec's ImgUrl.
                            if (string.IsNullOrEmpty(imgUrl))
                                imgUrl = imgurl;
                            // An attribute group is created the first time its name appears.
                            // Within a group, values are deduplicated by name.
                            if (skuItem == null)
                            {
                                i++;
                                skuItem = new GoodsSkuItem();
                                skuItem.Index = i;
                                skuItem.Name = name;
                                skus.Add(skuItem);
                            }
                            var skuname = skuAttr.getAttributeValue();
                            if (!skuItem.Values.Any(p => p.Name == skuname))
                            {
                                skuItem.Values.Add(new SkuItemValue()
                                {
                                    Name = skuname,
                                    Value = skuname,
                                    ImgUrl = imgurl
                                });
                            }

                            // The values are joined with ';' and the trailing separator is trimmed
                            // later, giving for example "Red;XL".
                            skuValue += $"{skuname};";

                            // A spec's first value becomes a top-level aliValues entry once. Each
                            // later value of that spec goes under it with the spec id and price.
                            // So specs Red/XL and Red/L both land under Red.
                            if (string.IsNullOrEmpty(firstname))
                            {
                                firstname = skuname;
                                if (!aliValues.Any(p => p.Value == skuname))
                                {
                                    aliValues.Add(new AliGoodsSku()
                                    {
                                        Name = name,
                                        Value = skuname,
                                        ImgUrl = string.IsNullOrEmpty(skuAttr.getSkuImageUrl()) ? null : $"https://cbu01.alicdn.com/{skuAttr.getSkuImageUrl()}"
                                    });
                                }
                            }
                            else
                            {
                                aliValues.First(p => p.Value == firstname).Values.Add(new SkuItemValue()
                                {
                                    Name = name,
                                    Value = skuname,
                                    ValueId = skuInfo.getSpecId(),
                                    RmbPrice = skuModel.RmbPrice
                                });
                            }
                        }

                        skuModel.ImgUrl = imgUrl;
                        skuModel.Value = skuValue.TrimEnd(';');
                        skuMap.Add(skuModel);
                    }

                }
                // These lists are assigned only when the product has SKU info; otherwise they are
                // left untouched.
                model.SkuMap = skuMap;
                model.Skus = skus;
                model.AliValues = aliValues;

            }


            #endregion
            return model;
        }


    }
}
