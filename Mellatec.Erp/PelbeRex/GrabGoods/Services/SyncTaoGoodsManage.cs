/*
 * Looks up a product by URL or by an outside id and mall id, fills in prices in the customer's
 * currency, and returns it wrapped in a GoodsSearchResponse. For website 1033 a short path keyed
 * by a cache type and the id either queues a request or calls OneBoundUtils. Every other website
 * goes through a general path. That path builds a UrlItem, reads the shared center cache, and then
 * tries several sources in turn: plugin JSON, a direct API call, and a queue. A found item is
 * cached for seven days and then priced through AmountCurrencyConvert with the customer's exchange
 * rate.
 */
using FakerDotNet;
using PelbeRex.GrabGoods.Services.SyncTaoGoods;
using Loda.Framework.Rabbit;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using com.alibaba.product.param;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Api.Request.Items;
using Mellatec.Api.Response.Items;
using Mellatec.Basic.Contracts;
using Mellatec.DDJB.Core;
using Mellatec.Server.Services.Contracts;
using Mellatec.Trace;
using Mellatec.Utilities;
using Mellatec.Utilities.Helpers;
using Mellatec.WebCrawler.Service.src.Modules.Alibaba1688;

namespace PelbeRex.GrabGoods.Services
{
    /// <summary>
    /// Holds one website id and one customer id for its whole life, so each lookup it serves is
    /// priced and logged for that pair.
    /// </summary>
    public class SyncTaoGoodsManage
    {
        /// <summary>
        /// Resolved once from the Mellatec.Kernel service locator in the constructor and shared by
        /// both methods. centerCacheService is both the product cache and the queue that other
        /// workers read.
        /// </summary>
        private readonly IBasicService basicService;
        private readonly IAlibabaService alibabaService;
        private readonly ICenterCacheService centerCacheService;

        /// <summary>
        /// Chooses between the two lookup paths in GetGoodsInfo. It is also passed to blacklist
        /// checks and price formatting.
        /// </summary>
        private readonly int _websiteId;
        /// <summary>
        /// Used for the exchange-rate lookup and the search log. As a string, it is the account
        /// argument in the direct product API calls.
        /// </summary>
        private readonly long _customerId;

        /// <summary>
        /// Only stores its arguments and resolves services. No lookup or network call happens here.
        /// </summary>
        public SyncTaoGoodsManage(int websiteId, long customerId)
        {
            basicService = Mellatec.Kernel.GetService<IBasicService>();
            alibabaService = Mellatec.Kernel.GetService<IAlibabaService>();
            centerCacheService = Mellatec.Kernel.GetService<ICenterCacheService>();

            _websiteId = websiteId;
            _customerId = customerId;
        }

        /// <summary>
        /// 获取商品信息
        /// </summary>
        public GoodsSearchResponse GetGoodsInfo(GoodsSearchRequest value)
        {
            // Every branch returns a response object; GoodsItem is only missing when SellerManage
            // returns its own response. Items that can't be found come back with only Url set.
            // Unsupported links come back with NotSupportLink set.
            GoodsSearchResponse result = new GoodsSearchResponse();

            // An outside id alone is ambiguous, so it must come with a mall id. Otherwise the
            // request is rejected before any logging or cache access.
            if (!string.IsNullOrEmpty(value.OutId))
            {
                if (!value.MallId.HasValue)
                {
                    throw new Exception("商品ID有值时，mallid不可为空。");
                }
            }
            // The expiry for every cache write made by this method, seven days from the time of
            // the call.
            DateTime yx = DateTime.Now.AddDays(7);
            UrlItem urlItem = null;
            GoodsSearchItem item = null;
            GoodsSearchManage searchManage = new GoodsSearchManage(this._websiteId);

            // Fetched once per call and reused for every price below, including SKU, ladder and
            // AliValues prices.
            ExchangeRate erate = basicService.GetExchangeRate(_customerId, _websiteId);
            // Website 1033 has its own cache keys and its own rate rule, and it returns inside
            // this block. The general path below it is never reached for this website.
            if (_websiteId == 1033)
            {
                string outId = value.OutId;
                int? mallId = value.MallId;
                if (!string.IsNullOrEmpty(value.Url))
                {
                    searchManage.SaveSearchLog(_customerId, value.Url, "商品URL搜索");
                    urlItem = UrlUtils.CheckUrl(value.Url);
                    if (urlItem == null)
                    {
                        result.GoodsItem = new GoodsSearchItem() { NotSupportLink = true, Url = value.Url };
                        return result;
                    }
                    outId = urlItem.OutId;
                    // A parsed URL replaces the request's id and mall. Any link type other than
                    // UrlType.ALiBaBa is treated as mall 121440.
                    mallId = urlItem.UrlType == UrlType.ALiBaBa ? 15 : 121440;
                }
                // Mall 15 is priced with RMBRate, or with 1 when RMBRate is null. Every other mall
                // uses Rate. The cache prefix changes to match, so the two malls never share an
                // entry for the same id.
                decimal rate = erate.Rate;
                string cacheType = "121440";
                if (mallId == 15)
                {
                    rate = erate.RMBRate.GetValueOrDefault(1m);
                    cacheType = "Alibaba";
                }
                // For example, outId "123" with mall 15 gives the key "Alibaba:123", and with any
                // other mall gives "121440:123".
                string theKeyOne = cacheType + ":" + outId;
                // IsUpdate forces a fresh fetch by dropping the cached entry before the read just
                // below.
                if (value.IsUpdate && centerCacheService.Contains(theKeyOne))
                {
                    centerCacheService.Remove(theKeyOne);
                }
                item = centerCacheService.GetObject<GoodsSearchItem>(theKeyOne);
                if (item == null)
                {
                    if (mallId == 15)
                    {
                        urlItem = new UrlItem()
                        {
                            UrlType = UrlType.ALiBaBa,
                            OutId = outId,
                            Url = "https://detail.1688.com/offer/" + outId + ".html"
                        };
                        // Mall 15 products are not fetched here. The UrlItem is pushed onto a
                        // queue list and this thread then waits for another worker to write the
                        // product under the same key.
                        string alibabaQueueName = string.Format("GoodsInfoSearchQueue:{0}", "Alibaba");
                        centerCacheService.LPush<UrlItem>(alibabaQueueName, urlItem);
                        // Up to two checks, each after a 3-second sleep, so the caller blocks for
                        // at most about 6 seconds. It then continues with null if nothing arrived.
                        for (int i = 0; i < 2; i++)
                        {
                            Thread.Sleep(3000);
                            item = centerCacheService.GetObject<GoodsSearchItem>(theKeyOne);
                            if (item != null)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // The id must parse as a long. Otherwise long.Parse throws, and the
                        // exception leaves this method.
                        item = OneBoundUtils.GetAlibabaProduct(long.Parse(outId), value.Language);
                    }
                    if (item != null)
                    {
                        // Only non-null results are cached, so a miss is retried on the next call.
                        centerCacheService.SetObject<GoodsSearchItem>(theKeyOne, item, yx);
                    }
                }
                if (item != null)
                {
                    // A blacklisted item is returned flagged and unpriced. Its Price fields stay
                    // as they were.
                    if (Helper.ProductBlacklist(_websiteId, item.GoodsName))
                    {
                        item.IsBlacklist = true;
                    }
                    else
                    {
                        string price = "";
                        // RmbPrice may be a range such as "10-20". Each end is multiplied by the
                        // rate, converted separately, and joined again with "-". A single value is
                        // converted once.
                        if (item.RmbPrice.Contains("-"))
                        {
                            string[] temp = item.RmbPrice.Split('-');
                            var price1 = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(temp[0]) * rate, _websiteId);
                            var price2 = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(temp[1]) * rate, _websiteId);
                            price = price1 + "-" + price2;
                        }
                        else
                        {
                            price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(item.RmbPrice) * rate, _websiteId);
                        }
                        item.Price = price;
                        // Prices are recomputed from the RmbPrice fields on every call, after the
                        // cache write. A later change in the exchange rate therefore shows up
                        // without refetching.
                        item.SkuMap.ForEach(p => p.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(p.RmbPrice) * rate, _websiteId));
                        item.LadderPrices.ForEach(p => p.Price = AmountCurrencyConvert.UnitFrontPrice(p.RmbPrice * rate, _websiteId));
                        item.ExchangeRate = rate;
                        // Only items whose MallId is "15" are marked for translation.
                        item.NeedTranslate = item.MallId == "15";
                    }
                }
                result.GoodsItem = item;
                return result;
            }
            //验证url
            else if (!string.IsNullOrEmpty(value.Url))
            {
                //记录一下搜索详情
                searchManage.SaveSearchLog(_customerId, value.Url, "商品URL搜索");

                // A null result means the link is not a recognised product page. The caller gets a
                // response flagged NotSupportLink that echoes the URL.
                urlItem = UrlUtils.CheckUrl(value.Url);

                if (urlItem == null)
                {
                    result.GoodsItem = new GoodsSearchItem() { NotSupportLink = true, Url = value.Url };
                    return result;
                }
                // Marks that the id came from a parsed link rather than from the request's OutId.
                urlItem.IsUrlSearch = true;
            }
            else
            {
                //记录一下搜索详情
                searchManage.SaveSearchLog(_customerId, value.OutId, string.Format("商品Id详情搜索,MallId:{0}", value.MallId));

                // Reached only with an OutId and no URL. The mall id was checked at the top, so
                // MallId.Value is present when OutId is non-empty.
                urlItem = new UrlItem()
                {
                    OutId = value.OutId,
                    Encoding = "GB2312"
                };
                // Mall ids 1 and 2 both get UrlType.TaoBao and differ only in the URL template.
                // Later TaoBao/TMALL checks therefore treat them the same way.
                if (value.MallId.Value == 1 || value.MallId.Value == 2)//淘宝||天猫
                {
                    urlItem.UrlType = UrlType.TaoBao;
                    string strUrl = (value.MallId.Value == 1) ? "https://item.taobao.com/item.htm?id={0}" : "https://detail.tmall.com/item.htm?id={0}";
                    long jsId = 0;
                    // A non-numeric id is kept as EncryptionOutID and opened through the uland
                    // item URL. The check at the Tmall API step below looks for this URL.
                    if (!long.TryParse(urlItem.OutId, out jsId))
                    {
                        strUrl = "https://uland.taobao.com/item/edetail?id={0}";
                        urlItem.EncryptionOutID = urlItem.OutId;
                    }
                    urlItem.Url = string.Format(strUrl, urlItem.OutId);
                }
                else if (value.MallId.Value == 15)//阿里巴巴
                {
                    urlItem.UrlType = UrlType.ALiBaBa;
                    urlItem.Url = string.Format("https://detail.1688.com/offer/{0}.html", urlItem.OutId);
                }
                else if (value.MallId.Value == 121446)//拼多多
                {
                    urlItem.UrlType = UrlType.PDD;
                    urlItem.Url = string.Format("https://mobile.yangkeduo.com/goods2.html?goods_id={0}", urlItem.OutId);
                }
                else if (value.MallId.Value == 3)//京东
                {
                    urlItem.UrlType = UrlType.JD;
                    urlItem.Url = string.Format("https://item.jd.com/{0}.html", urlItem.OutId);
                }
                else if (value.MallId.Value == 5)//唯品会
                {
                    urlItem.UrlType = UrlType.VIP;
                    urlItem.Url = string.Format("https://detail.vip.com/detail-{0}.html", urlItem.OutId);
                }
                else
                {
                    // Any other mall id gets no URL. It is routed to the seller lookup just below.
                    urlItem.UrlType = UrlType.MultipleSellers;
                }
            }
            if (urlItem.UrlType == UrlType.MultipleSellers)
            {
                // This returns SellerManage's response directly, using the request's OutId even
                // when the link type came from a URL. No caching or pricing from this method is
                // applied.
                return SellerManage.GetSellerGoods(value.OutId, value.Language);
            }

            // Key is the enum name plus the id, for example "JD:100" for a JD item with id 100.
            string theKey = string.Format("{0}:{1}", urlItem.UrlType, urlItem.OutId);

            #region



            if (value.IsUpdate && centerCacheService.Contains(theKey))
            {
                centerCacheService.Remove(theKey);
            }

            //优先使用淘宝api查询
            if (!string.IsNullOrEmpty(value.TaoJson))
            {
                // JSON supplied with the request is tried before any cache or network source.
                // TaoBao and TMALL go through TaoManage, and every other type goes through
                // PddManage.
                item = urlItem.UrlType == UrlType.TaoBao || urlItem.UrlType == UrlType.TMALL ? TaoManage.GetApiItem(value.TaoJson) : PddManage.GetPddItemHtml(value.TaoJson, urlItem.OutId);
                if (item != null)
                {
                    //插件返回拼多多商品信息的MallId为1，此处按类型修正
                    item.MallId = urlItem.UrlType == UrlType.PDD ? "121446" : "1";
                    // Cached right away, so the cache read below is skipped because item is no
                    // longer null.
                    centerCacheService.SetObject(theKey, item, yx);
                }
            }

            if (item == null)
            {
                // Items from other workers, earlier calls or the plugin step all land under this
                // key.
                item = centerCacheService.GetObject<GoodsSearchItem>(theKey);
                if (item == null)
                {

                    StreamShardingRule rule = new StreamShardingRule();

                    if (urlItem.UrlType == UrlType.TaoBao || urlItem.UrlType == UrlType.TMALL)
                    {
                        // The Tmall API is used when StreamShardingRule allows it. It is always
                        // used for uland links, since their encrypted id has no numeric page to
                        // fall back on.
                        if (rule.TamllAPIRuleIsOK() || urlItem.Url.Contains("uland.taobao.com"))
                        {
                            string key;
                            item = TaoManage.GetTamllApiItem(urlItem.Url, out key);
                            if (item != null)
                            {
                                item.EncryptionOutID = urlItem.EncryptionOutID;
                                // GetTamllApiItem can return its own cache key. An empty one falls
                                // back to the standard key.
                                key = string.IsNullOrEmpty(key) ? theKey : key;
                                centerCacheService.SetObject(key, item, yx);
                            }
                        }
                    }
                    else if (urlItem.UrlType == UrlType.ALiBaBa)
                    {
                        // The id is read from urlItem, which holds the id taken from the URL or the
                        // one passed in with the request.
                        item = GetAlibabaGoodsInfoDirectly(long.Parse(urlItem.OutId), value.Url);
                        // The direct call returns null on API errors. UrlType.ALiBaBa is not in
                        // the queue fallback below, so such an item ends as a Url-only response.
                        if (item != null)
                        {
                            // The stored URL is the canonical UrlItem URL, not the raw request URL
                            // passed to the fetch.
                            item.Url = urlItem.Url;
                            centerCacheService.SetObject(theKey, item, yx);
                        }
                    }
                    else if (urlItem.UrlType == UrlType.PDD)
                    {
                        // PDD products are requested by publishing the UrlItem as JSON to the
                        // grab-goods exchange. This produces no item here, so the queue fallback
                        // just below also runs for PDD.
                        RabbitProducerBuilder.RabbitProducer producer = new RabbitProducerBuilder()
                                .SetExchange("Loda.GrabGoods.Exchange", "direct")
                                .SetRoutingKey("Pdd.GoodsInfo")
                                .Build();
                        string json = JsonConvert.SerializeObject(urlItem);
                        producer.PublishMessage(json);
                    }

                    if (item == null)
                    {
                        // The fallback covers JD, TaoBao, TMALL, VIP and PDD. It queues the
                        // UrlItem on a per-type list named after the enum, for example
                        // "GoodsInfoSearchQueue:JD".
                        if (urlItem.UrlType == UrlType.JD || urlItem.UrlType == UrlType.TaoBao || urlItem.UrlType == UrlType.TMALL || urlItem.UrlType == UrlType.VIP || urlItem.UrlType == UrlType.PDD)
                        {
                            string queueName = string.Format("GoodsInfoSearchQueue:{0}", urlItem.UrlType.ToString());
                            centerCacheService.LPush<UrlItem>(queueName, urlItem);
                            // Same wait as the mall 15 path: two checks 3 seconds apart for a
                            // worker to fill theKey.
                            for (int i = 0; i < 2; i++)
                            {
                                Thread.Sleep(3000);
                                item = centerCacheService.GetObject<GoodsSearchItem>(theKey);
                                if (item != null)
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }



            #endregion

            if (item != null)
            {
                // As in the 1033 path, blacklisted items keep their prices unconverted. They also
                // skip the personal pick update further down.
                if (Helper.ProductBlacklist(_websiteId, item.GoodsName))
                {
                    item.IsBlacklist = true;
                }
                else
                {
                    string price = "";
                    // Same range handling as the 1033 path, but always with erate.Rate, never
                    // RMBRate.
                    if (item.RmbPrice.Contains("-"))
                    {
                        string[] temp = item.RmbPrice.Split('-');
                        var price1 = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(temp[0]) * erate.Rate, _websiteId);
                        var price2 = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(temp[1]) * erate.Rate, _websiteId);
                        price = price1 + "-" + price2;
                    }
                    else
                    {
                        price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(item.RmbPrice) * erate.Rate, _websiteId);
                    }
                    item.Price = price;
                    // SKU and ladder prices are converted one entry at a time from their own
                    // RmbPrice. The top-level price range is not reused for them.
                    item.SkuMap.ForEach(p => p.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(p.RmbPrice) * erate.Rate, _websiteId));
                    item.LadderPrices.ForEach(p => p.Price = AmountCurrencyConvert.UnitFrontPrice(p.RmbPrice * erate.Rate, _websiteId));
                    // AliValues is only set by the direct 1688 fetch, so other sources skip this
                    // step.
                    if (item.AliValues != null)
                    {
                        foreach (AliGoodsSku aliValue in item.AliValues)
                        {
                            aliValue.Values.ForEach(p => p.Price = AmountCurrencyConvert.UnitFrontPrice(decimal.Parse(p.RmbPrice) * erate.Rate, _websiteId));
                        }
                    }
                    item.ExchangeRate = erate.Rate;
                }
                result.GoodsItem = item;
                // Any non-blacklisted item seeds the personal pick list with its declared category
                // name. That name may be null.
                if (!item.IsBlacklist)
                {
                    PersonalPickManager personalPickManager = new PersonalPickManager(_websiteId, _customerId, value.Language);
                    personalPickManager.AddKeyAndInitPick(item.DeclaredInfo?.CategoryName);
                }
            }
            else
            {
                // Nothing was found from any source. Only the URL is returned, so the caller can
                // show the link.
                result.GoodsItem = new GoodsSearchItem() { Url = urlItem.Url };
            }
            return result;
        }

        /// <summary>
        /// 获取1688的商品详细信息
        /// </summary>
        private GoodsSearchItem GetAlibabaGoodsInfoDirectly(long outId, string url)
        {
            // Registers the offer with the product API, then reads it back. It turns the result
            // into a TaoBaoItem and then a GoodsSearchItem. Prices are in RMB and multiplied by m.
            // It returns null on an API exception or when the product has no name.
            GoodsSearchItem result = null;
            TaoBaoItem item = null;
            List<AliGoodsSku> aliSkus = new List<AliGoodsSku>();
            AlibabaProductProductInfo responseDataObject;
            try
            {

                // PushProduct runs before GetProduct. A failure in either one is caught below and
                // stops the method.
                alibabaService.PushProduct(
                    "YOUR_ALIBABA_APP_KEY",
                    _customerId.ToString(), new List<long>() { outId});
                responseDataObject = alibabaService.GetProduct("YOUR_ALIBABA_APP_KEY", _customerId.ToString(), outId);
            }
            catch (Exception ex)
            {
                // The message is logged and null returned, so the caller treats it as "not found"
                // rather than as an error.
                ServerSide.Instance.Error("1688商品搜索出错:" + ex.Message);
                return result;
            }

            // Reference, SKU and ladder prices from the API are all multiplied by this factor.
            double m = 1.05;
            var attributes = responseDataObject.getAttributes();
            var skuInfos = responseDataObject.getSkuInfos();
            var saleInfo = responseDataObject.getSaleInfo();
            var refprice = responseDataObject.getReferencePrice();
            string cnPrice = "";
            decimal rmbPrice = 0;
            // A range such as "12.5~20" keeps its highest end: 20 × 1.05 = 21.00. A single value
            // such as "10" gives 10.50.
            if (refprice.Contains("~"))
            {
                rmbPrice = (decimal)(refprice.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries).Max(p => double.Parse(p)) * m);
            }
            else
            {
                rmbPrice = (decimal)(double.Parse(refprice) * m);
            }
            cnPrice = rmbPrice.ToString("0.00");
            // A status other than "published" marks the item as IsShelves. The block below is then
            // skipped, leaving no images, ladders or SKUs.
            item = new TaoBaoItem()
            {
                ProductId = outId.ToString(),
                ProductName = responseDataObject.getSubject(),
                Description = responseDataObject.getDescription(),
                ProductUrl = url,
                RmbPrice = cnPrice,
                ShopName = responseDataObject.getSupplierLoginId(),
                CategoryId = responseDataObject.getCategoryID().ToString(),
                MallId = 15,
                PurchasingSiteId = 1,
                IsShelves = responseDataObject.getStatus() != "published"
            };
            if (!item.IsShelves)
            {
                item.CategoryName = responseDataObject.getCategoryName();
                item.Unit = saleInfo.getUnit();
                // A missing minimum order quantity becomes 1.
                item.MinQuantity = saleInfo.getMinOrderQuantity() ?? 1;
                item.BatchNumber = saleInfo.getBatchNumber();
                // Keeps only attributes whose names appear in the cached "ProductSpecFilter" list.
                // For example, attributes with the values "Cotton" and "Blue" give "Cotton|Blue".
                string[] productSpecFilter = this.centerCacheService.GetObject<string[]>("ProductSpecFilter");
                StringBuilder sb = new StringBuilder();
                foreach (var att in attributes.Where(x => productSpecFilter.Contains(x.getAttributeName())))
                {
                    sb.Append(att.getValue() + "|");
                }
                item.Specifications = string.IsNullOrEmpty(sb.ToString()) ? string.Empty : sb.ToString().TrimEnd('|');
                // Image paths from the API are relative, so the CDN host is put in front. The
                // first image becomes the background and later the master image.
                item.Imgs = responseDataObject.getImage().getImages().Select(img => "https://cbu01.alicdn.com/" + img).ToList();
                item.Background = item.Imgs.FirstOrDefault();
                var ladder = saleInfo.getPriceRanges();
                // A single price range only sets the minimum quantity and adds no ladder prices.
                // The final price then falls back to the reference price.
                if (ladder.Length == 1)
                {
                    item.MinQuantity = ladder[0].getStartQuantity() ?? 1;
                }
                else
                {
                    foreach (var price in ladder)
                    {
                        decimal? pr = null;
                        // A price that can't be read as a decimal leaves the ladder entry's price
                        // null. Readable prices get the same 1.05 factor.
                        if (DataTypeHelper.GetDecimalNull(price.getPrice()) != null)
                        {
                            pr = DataTypeHelper.GetDecimal(price.getPrice()) * (decimal)m;
                        }

                        Mellatec.Api.Domain.LadderPrice ladderp = new Mellatec.Api.Domain.LadderPrice()
                        {
                            CountStart = price.getStartQuantity(),
                            Price = pr
                        };
                        item.LadderPrices.Add(ladderp);
                    }
                }
                // Builds a text with one entry per SKU, keyed by the SKU's joined attribute values
                // and holding its id and price.
                StringBuilder sbSkuMap = new StringBuilder();
                sbSkuMap.Append("{\"skuMap\":{");
                item.SkuMaps = new List<TaoBaoSkuMap>();
                item.TaoBaoSkuList = new List<TaoBaoSku>();
                if (skuInfos != null)
                {
                    foreach (var skuInfo in skuInfos)
                    {
                        var hasInventory = skuInfo.getAmountOnSale();
                        // Only SKUs with stock on sale are kept. The others are left out of every
                        // SKU list here.
                        if (hasInventory > 0)
                        {
                            TaoBaoSkuMap skuMap = new TaoBaoSkuMap
                            {
                                OutSkuId = skuInfo.getSpecId()
                            };
                            var price = skuInfo.getPrice();
                            var consignPrice = skuInfo.getConsignPrice();
                            // A SKU price is its own price × m, else its consign price × m. If
                            // neither exists it uses the reference price, which already includes
                            // m.
                            if (price == null && consignPrice == null)
                            {
                                //折扣价不存在
                                skuMap.Price = rmbPrice.ToString("0.00");
                            }
                            else
                            {
                                skuMap.Price = price != null ? (price.Value * m).ToString("0.00") : (consignPrice.Value * m).ToString("0.00");
                            }
                            #region sku数据
                            var mutlparam = skuInfo.getAttributes();
                            string value = string.Empty;
                            string firstname = string.Empty;
                            foreach (var sku in mutlparam)
                            {
                                // Attribute names come from the product-level attributes, matched
                                // by attribute id. SKU attributes without a matching name are
                                // ignored.
                                var mtp = attributes.ToList().Find(p => p.getAttributeID() == sku.getAttributeID());
                                var name = mtp?.getAttributeName();
                                if (!string.IsNullOrEmpty(name))
                                {
                                    // TaoBaoSkuList groups values by attribute name, with no
                                    // duplicates. For example, "Color" holds "Red" and "Blue" once
                                    // each, with an optional image URL.
                                    var tSku = item.TaoBaoSkuList.Find(p => p.Name == name);
                                    if (tSku == null)
                                    {
                                        tSku = new TaoBaoSku() { Name = name };
                                        item.TaoBaoSkuList.Add(tSku);
                                    }
                                    var skuname = sku.getAttributeValue();
                                    if (!tSku.Skus.Exists(p => p.Name == skuname))
                                    {
                                        tSku.Skus.Add(new Mellatec.Api.Domain.Skus()
                                        {
                                            Name = skuname,
                                            Value = skuname,
                                            BackgroundUrl = string.IsNullOrEmpty(sku.getSkuImageUrl()) ? string.Empty : "https://cbu01.alicdn.com/" + sku.getSkuImageUrl()
                                        });
                                    }
                                    // value accumulates the SKU's attribute values, for example
                                    // "Red;L;". The trailing ";" is trimmed before use as the key.
                                    value += skuname + ";";

                                    // The first attribute value of each SKU names an AliGoodsSku
                                    // group. firstname starts empty for each SKU, so each SKU
                                    // opens or reuses one group.
                                    if (string.IsNullOrEmpty(firstname))
                                    {
                                        firstname = skuname;
                                        if (!aliSkus.Exists(p => p.Value == skuname))
                                        {
                                            aliSkus.Add(new AliGoodsSku()
                                            {
                                                Name = name,
                                                Value = skuname,
                                                ImgUrl = string.IsNullOrEmpty(sku.getSkuImageUrl()) ? string.Empty : "https://cbu01.alicdn.com/" + sku.getSkuImageUrl()
                                            });
                                        }
                                    }
                                    else
                                    {
                                        // Later attribute values of the same SKU go into that
                                        // group with the SKU's spec id and price. For example, SKU
                                        // "Red;L" adds size "L" under group "Red".
                                        aliSkus.First(p => p.Value == firstname).Values.Add(new SkuItemValue
                                        {
                                            Name = name,
                                            Value = skuname,
                                            ValueId = skuInfo.getSpecId(),
                                            RmbPrice = skuMap.Price
                                        });
                                    }
                                }
                            }
                            var json = Newtonsoft.Json.JsonConvert.SerializeObject(new
                            {
                                skuMap.OutSkuId,
                                skuMap.Price,
                                DiscountPrice = skuMap.Price
                            });
                            // The trimmed value is both the key in the SKU text and the SkuValue
                            // that later becomes each GoodsSku's value and titles.
                            value = value.TrimEnd(';');
                            sbSkuMap.AppendFormat("\"{0}\":", value);
                            sbSkuMap.Append(json + ",");
                            skuMap.SkuValue = value;
                            item.SkuMaps.Add(skuMap);
                            #endregion
                        }
                    }
                    item.SkuMap = sbSkuMap.ToString();
                }
            }
            // A product without a name gives null, the same result as an API error.
            if (item != null && !string.IsNullOrEmpty(item.ProductName))
            {
                // ShopName has \x0001 characters removed. All three name fields receive the same
                // untranslated product name.
                result = new GoodsSearchItem
                {
                    OutID = item.ProductId,
                    GoodsName = item.ProductName,
                    ProductNameCN = item.ProductName,
                    ProductNameEN = item.ProductName,
                    Url = item.ProductUrl,
                    MasterImg = item.Background,
                    CategoryId = DataTypeHelper.GetLong(item.CategoryId, 0).Value,
                    IsShelves = item.IsShelves,
                    MallId = item.MallId.ToString(),
                    MallName = "阿里巴巴",
                    MinQuantity = item.MinQuantity > 0 ? item.MinQuantity : 1,
                    Description = item.Description,
                    DescriptionUrl = item.DescriptionUrl,
                    ShopName = item.ShopName.Replace("\x0001", ""),
                    BatchNumber = item.BatchNumber,
                    Imgs = item.Imgs,
                    DeclaredInfo = new DeclaredInfo
                    {
                        CategoryName = item.CategoryName,
                        Specifications = item.Specifications
                    }
                };
                // Ladders are walked from the highest start quantity down, so each tier ends one
                // below the next tier's start. For starts 1, 10 and 50 this gives 50 with no end,
                // 10 to 49, and 1 to 9.
                int? prevEndQuantity = null;
                decimal lrsp;
                foreach (var ladderPrice in item.LadderPrices.OrderByDescending(p => p.CountStart).ToList())
                {
                    Mellatec.Api.Domain.Items.LadderPrice lp = new Mellatec.Api.Domain.Items.LadderPrice
                    {
                        StartQuantity = ladderPrice.CountStart.Value,
                        RmbPrice = ladderPrice.Price.Value
                    };
                    if (prevEndQuantity != null)
                    {
                        lp.EndQuantity = prevEndQuantity;
                    }
                    prevEndQuantity = lp.StartQuantity - 1;
                    result.LadderPrices.Add(lp);
                }
                // Sorted back into ascending start quantity, so First is the smallest-quantity
                // tier.
                result.LadderPrices = result.LadderPrices.OrderBy(p => p.StartQuantity).ToList();
                lrsp = 0;
                // With no ladders, the price is the reference price. Otherwise it is the
                // largest-quantity tier's price, "-", then the smallest-quantity tier's price.
                if (result.LadderPrices.Count == 0)
                {
                    result.RmbPrice = item.RmbPrice;
                }
                else
                {
                    lrsp = result.LadderPrices.First().RmbPrice;
                    result.RmbPrice = result.LadderPrices.Last().RmbPrice + "-" + result.LadderPrices.First().RmbPrice;
                }
                // Attribute groups are numbered from 1 in the order they first appeared among the
                // SKUs.
                int index = 0;
                foreach (var sku in item.TaoBaoSkuList)
                {
                    index++;
                    GoodsSkuItem skuItem = new GoodsSkuItem
                    {
                        Name = sku.Name,
                        Index = index,
                        Values = sku.Skus.Select(x => new SkuItemValue
                        {
                            Name = x.Name,
                            Value = x.Value,
                            ImgUrl = x.BackgroundUrl
                        }).ToList()
                    };
                    result.Skus.Add(skuItem);
                }
                // The unit is attached only when the API gave one.
                if (!string.IsNullOrEmpty(item.Unit))
                {
                    result.ProUnit = new Mellatec.Api.Domain.Items.Unit()
                    {
                        CnName = item.Unit,
                    };
                }
                // Each stocked SKU becomes a GoodsSku. Its value and all three titles are the
                // joined attribute values.
                foreach (var go in item.SkuMaps)
                {
                    GoodsSku skuitem = new GoodsSku();
                    skuitem.OutSkuId = go.OutSkuId;
                    skuitem.Value = go.SkuValue;
                    skuitem.Title = go.SkuValue;
                    skuitem.CnTitle = go.SkuValue;
                    skuitem.EnTitle = go.SkuValue;
                    // When ladder prices exist, every SKU takes the smallest-quantity tier price
                    // instead of its own price.
                    skuitem.RmbPrice = lrsp == 0 ? go.Price : lrsp.ToString();
                    string[] spec = skuitem.Value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    string img = string.Empty;
                    // The SKU image is the image of the first of its attribute values that has
                    // one. Values without images are skipped.
                    foreach (var s in spec)
                    {
                        var skuInfo = item.TaoBaoSkuList.Find(p => p.Skus.Exists(o => o.Value == s));
                        if (skuInfo != null)
                        {
                            var moreImg = skuInfo.Skus.Find(p => p.Value == s).BackgroundUrl;
                            if (!string.IsNullOrEmpty(moreImg) && string.IsNullOrEmpty(img))
                            {
                                img = moreImg;
                                break;
                            }
                        }
                    }
                    skuitem.ImgUrl = img;
                    result.SkuMap.Add(skuitem);
                }
                // The grouped first-attribute variants are attached as AliValues, which the caller
                // prices one value at a time.
                result.AliValues = aliSkus;
            }
            return result;
        }

    }
}
