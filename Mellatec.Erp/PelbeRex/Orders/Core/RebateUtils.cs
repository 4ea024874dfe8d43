/*
 * Turns a product page link from Taobao, Tmall, Pinduoduo, 1688 or JD into a promotion link, along
 * with the item id and a numeric mall code. GetRebateUrl classifies the URL host and extracts the
 * item id with GetOutId, GetPddId or GetOfferId. It then passes the id to the matching link
 * generator: GetTaoUrl (a signed HTTP call built with MakeSign and Md5), GetAliUrl (the
 * distribution service, with a token refresh) or GetPddUrl (a retrying generator with a fallback).
 * Results come back in an InfoRate. GetTaoDetails is a separate cache lookup keyed by item id, and
 * every method is static, sharing only the read-only host fragments and the id pattern.
 */
using DdjbSdk.Response;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Mellatec;
using Mellatec.Api.Domain.Items;
using Mellatec.Data.SqlClient;
using Mellatec.DDJB.Core;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;

namespace PelbeRex.Orders.Core
{
    public class RebateUtils
    {

        /// <summary>
        /// Accepts only strings made of digits that contain at least one non-zero digit. For
        /// example, "527308355632" and "007" match, while "", "0", "000" and "12a" do not. The
        /// extractors use it to decide whether a candidate id is good enough to stop trying other
        /// markers.
        /// </summary>
        private static readonly string pattern = "^[0-9]*[1-9][0-9]*$";

        /// <summary>
        /// Pinduoduo host fragment. Like all the host fragments here, it is matched with IndexOf or
        /// Contains anywhere inside the host, not as an exact host name.
        /// </summary>
        private static readonly string PddItem = "yangkeduo.com";

        private static readonly string PddItem1 = "pinduoduo.com";


        public static readonly Guid PageID = Guid.Parse("49D5FF7E-2A05-47E2-A2CF-9A57B7E6E624");

        //天猫链接
        private static readonly string TianMaoItem = "detail.tmall.com";

        //http://detail.yao.95095.com/item.htm?id=527308355632        
        ///天猫药店
        private static readonly string TianMaoMT = "detail.yao.95095.com";

        /// <summary>
        /// 天猫链接手机
        /// </summary>
        private static readonly string PhoneTianMaoItem = "detail.m.tmall.com";

        //天猫全球购链接
        private static readonly string WorldTianMaoItem = "world.tmall.com";

        /// <summary>
        /// 淘宝链接
        /// </summary>
        private static readonly string TaoBaoItme = "item.taobao.com";

        /// <summary>
        ///  手机淘宝链接
        /// </summary>
        private static readonly string PhoneTaoBaoItme = "m.taobao.com";

        /// <summary>
        ///手机淘宝全球购 
        /// </summary>
        private static readonly string PhoneWorldTaoBaoItem = "m.intl.taobao.com";

        /// <summary>
        /// 淘宝全球购链接
        /// </summary>
        private static readonly string WorldTaoBaoItem = "world.taobao.com";

        /// <summary>
        /// 天猫超市链接
        /// </summary>
        private static readonly string TianMaoChaoShi = "chaoshi.detail.tmall.com";

        /// <summary>
        ///天猫国际链接 
        /// </summary>
        private static readonly string TianMaoGuoJi = "detail.tmall.hk";

        /// <summary>
        /// 天猫国际手机
        /// </summary>
        private static readonly string TianMaoGuoJiPhone = "detail.m.tmall.hk";

        /// <summary>
        /// 京东链接
        /// </summary>
        private static readonly string JDItem = "item.jd.com";

        /// <summary>
        /// 京东手机链接
        /// </summary>
        private static readonly string JDItemPhone = "item.m.jd.com";

        /// <summary>
        /// 京东国际链接
        /// </summary>
        private static readonly string JDHkItem = "item.jd.hk";


        ///<summary>
        ///阿里巴巴链接
        ///</summary>
        private static readonly string ALBB1688 = "1688.com";

        ///<summary>
        ///手机阿里巴巴链接
        ///</summary>
        private static readonly string PhoneALBB = "m.1688.com";
        /// <summary>
        /// Unlike the other fragments, this one is tested against the whole URL rather than the
        /// host.
        /// </summary>
        private static readonly string PhoneALBB2 = "detail.m.1688.com";

        /// <summary>
        /// 淘宝卖家头部
        /// </summary>
        private static readonly string hwsTianmao = "hws.m.taobao.com";

        private static readonly string TianmaoJieKou6 = "https://acs.m.taobao.com/h5/mtop.taobao.detail.getdetail/6.0/?data=";

        /// <summary>
        /// 获取商品转链
        /// </summary>
        public static InfoRate GetRebateUrl(string url, int? oldmallid = null, int? websiteid = null)
        {
            // Url starts as "" so that unsupported or failed link generation returns an empty
            // string rather than null.
            InfoRate ir = new InfoRate();
            ir.Url = "";
            string outid = "";
            int? mallid = null;

            // Throws on a null, relative or malformed link, before any classification happens.
            Uri uri = new Uri(url);
            string host = uri.Host;

            // The order of these tests matters because they are substring matches. "m.taobao.com"
            // is also contained in "m.intl.taobao.com" and "hws.m.taobao.com", so those hosts must
            // be tested earlier. A host like "chaoshi.detail.tmall.com" is caught by the plain
            // Tmall branch first, which gives the same mall code 1.
            if (host.IndexOf(WorldTaoBaoItem) != -1)
            {
                //淘宝全球购
                outid = GetOutId(url);
                // Every Taobao and Tmall variant maps to mall code 1 and uses the same generic id
                // extraction.
                mallid = 1;
            }
            else if (host.IndexOf(PhoneWorldTaoBaoItem) != -1)
            {
                //手机淘宝全球购
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(TaoBaoItme) != -1)
            {
                //淘宝
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(TianMaoItem) != -1 || host.IndexOf(TianMaoMT) != -1)
            {
                //天猫
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(TianMaoChaoShi) != -1)
            {
                //天猫超市
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(TianMaoGuoJi) != -1)
            {
                //天猫国际
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.Contains(TianMaoGuoJiPhone))
            {
                //手机天猫国际
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(hwsTianmao) != -1)
            {
                ///淘宝卖家头部
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(TianmaoJieKou6) != -1)
            {
                ///天猫6.0接口保险一
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(PhoneTianMaoItem) != -1)
            {
                //手机天猫
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(WorldTianMaoItem) != -1)
            {
                //天猫全球购
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(PhoneTaoBaoItme) != -1)
            {
                //手机淘宝
                outid = GetOutId(url);
                mallid = 1;
            }
            else if (host.IndexOf(PddItem) != -1 || host.IndexOf(PddItem1) != -1)
            {
                // Pinduoduo links carry the id in goods_id and map to mall code 121446.
                outid = GetPddId(url);
                mallid = 121446;
            }
            else if (host.IndexOf(PhoneALBB) != -1 || url.Contains(PhoneALBB2))
            {
                //手机阿里巴巴
                outid = GetOfferId(url);
                // Both the mobile and desktop 1688 branches produce mall code 15 and take the id
                // from offer paths or offerId parameters.
                mallid = 15;
            }
            else if (host.IndexOf(ALBB1688) != -1)
            {
                //阿里巴巴
                outid = GetOfferId(url);
                mallid = 15;
            }
            else if (host.IndexOf(JDItem) != -1)
            {
                //京东
                mallid = 3;
                // JD gets mall code 3 and the literal id "jd", which passes the empty-id check
                // below. No generator branch exists for code 3, so the returned Url stays "".
                outid = "jd";
            }
            else
            {
                // Any host not matched above ends processing here, so mallid always has a value
                // after this chain.
                throw new Exception("商品链接不正常，请输入淘宝天猫阿里巴巴或者拼多多的商品链接");
            }


            // Only an empty id is rejected here. An extractor can return a non-numeric last
            // candidate, and that value passes this check.
            if (string.IsNullOrEmpty(outid) && mallid.HasValue)
            {
                throw new Exception("获取商品id失败，请检查商品链接是否正确。");
            }

            ///淘宝商品不允许提交拼多多
            int[] hkmallids = new int[] { 1, 2 };
            int pdmallid = 121446;
            // A caller that passes an old mall code of 1 or 2 cannot switch to a Pinduoduo item,
            // unless websiteid equals 1035. Without oldmallid the check is skipped entirely.
            if (oldmallid.HasValue && websiteid != 1035 && hkmallids.Contains(oldmallid.Value) && mallid.Value == pdmallid)
            {
                throw new Exception("淘宝商品不能换拼多多商品");
            }


            // For Taobao items, a failed or unrecognised reply from GetTaoUrl yields an empty or
            // null Url, and the empty check below keeps ir.Url at "".
            if (mallid == 1)
            {
                //获取淘宝链接
                string turl = GetTaoUrl("your-app-key", "your-app-secret", outid, "your-taobao-pid").Url;


                if (!string.IsNullOrEmpty(turl))
                {
                    ir.Url = turl;
                }
            }
            else if (mallid == 15)
            {
                // GetAliUrl can throw if the id is not a valid long or the agent account row is
                // missing. That exception propagates to the caller of GetRebateUrl.
                string turl = GetAliUrl(outid);
                ir.Url = turl;
            }
            else if (mallid == 121446)
            {
                // Allows up to three generation attempts before the fallback API is used.
                string turl = GetPddUrl("your-pdd-pid", outid, 3);
                if (!string.IsNullOrEmpty(turl))
                {
                    ir.Url = turl;
                }
            }
            ir.OutId = outid;
            // mallid.Value cannot be null here, because the only path without a mall code throws
            // earlier.
            ir.MallId = mallid.Value;
            return ir;
        }

        /// <summary>
        /// 获取outid方法
        /// </summary>
        public static string GetOutId(string url)
        {
            string outid = SubStringHelper.GetSubMidStr(url, "&id=", "&").Replace("tem-amp/", "").Replace("#", "");

            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "&id=", "").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "?id=", "#").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "?id=", "&").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "?id=", ".html?").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "?id=", "").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "item/", ".htm").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "itemId%3D", "%").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                // This marker is broad. It is reached only after every query and path form before
                // it has failed the pattern.
                outid = SubStringHelper.GetSubMidStr(url, "/i", ".htm").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "detail/", ".html").Replace("tem-amp/", "").Replace("#", "");
            }
            return outid;
        }

        /// <summary>
        /// 获取offerId
        /// </summary>
        private static string GetOfferId(string url)
        {
            // The offer path form is tried first, then offerId= up to "&", then offerId= to the
            // end. The last candidate is returned even if it is not numeric.
            string outid = SubStringHelper.GetSubMidStr(url, "offer/", ".html").Replace("tem-amp/", "").Replace("#", "");
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "offerId=", "&").Replace("tem-amp/", "").Replace("#", "");
            }
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "offerId=", "").Replace("tem-amp/", "").Replace("#", "");
            }
            return outid;
        }

        /// <summary>
        /// 获取拼多多Id
        /// </summary>
        private static string GetPddId(string url)
        {
            // goods_id= is read up to the next "&" first, and to the end only if that fails the
            // pattern.
            string outid = SubStringHelper.GetSubMidStr(url, "goods_id=", "&").Replace("tem-amp/", "").Replace("#", "");
            if (!Regex.IsMatch(outid, pattern))
            {
                outid = SubStringHelper.GetSubMidStr(url, "goods_id=", "").Replace("tem-amp/", "").Replace("#", "");
            }
            return outid;
        }

        /// <summary>
        /// 拼多多换链
        /// </summary>
        public static string GetPddUrl(string pid, string goodsid, int maxCount)
        {
            string url = "";

            // Any exception in this block, including the one thrown when attempts run out, is
            // handled by the catch of the same call, which switches to the promotion-URL API.
            try
            {
                StringBuilder sb = new StringBuilder();
                // Retries happen by recursion with a decreasing count. With maxCount 3, three
                // failed replies lead to a call with 0. That call throws inside its own try, and
                // its catch runs the fallback. The fallback's URL, or "", is then passed back up
                // through each caller.
                if (maxCount > 0)
                {

                    string sourceUrl = string.Format("https://mobile.yangkeduo.com/goods2.html?goods_id={0}", goodsid);
                    // The generator is given a mobile goods page URL built from the id rather than
                    // the link the user supplied.
                    var response = DDJBUtils.GetZsUnitUrlGenResponse(pid, sourceUrl);
                    if (!response.IsError)
                    {
                        url = response.GoodsZsUnitGenerateResponse.Url;
                    }
                    else
                    {
                        // Decremented before recursing, so each level makes at most one generator
                        // request.
                        maxCount--;
                        url = GetPddUrl(pid, goodsid, maxCount);
                        sb.Append(string.Format("第{0}次错误消息，错误码：{1},{2}", maxCount, response.ErrorResponse.ErrorMsg, response.ErrorResponse.ErrorCode));
                    }
                }
                else
                {
                    throw new Exception("GoodsZsUnit 转链失败,错误消息：" + sb.ToString());
                }
            }
            catch (Exception ex)
            {
                try
                {
                    // Fallback request. Only the first item of a non-error reply is used, and any
                    // failure here is swallowed, leaving url as "".
                    var response = DDJBUtils.GetGoodsPromotionUrl(pid, goodsid, "");
                    if (!response.IsError)
                    {
                        List<GoodsPromotionUrlListItem> GoodsPromotionUrlList = response.GoodsPromotionUrlGenerateResponse.GoodsPromotionUrlList;
                        if (GoodsPromotionUrlList.Count() > 0)
                        {
                            GoodsPromotionUrlListItem firstItem = GoodsPromotionUrlList.FirstOrDefault();
                            if (firstItem != null)
                            {
                                url = firstItem.Url;
                            }
                        }
                    }
                }
                catch (Exception ex1)
                {

                }
            }


            // Returns "" when neither the generator nor the fallback produced a link.
            return url;

        }


        /// <summary>
        /// 加密签名方法
        /// </summary>
        private static string MakeSign(string api_params, string app_secret)
        {
            //对key进行排序
            string[] keyList = api_params.Split('&');
            // Pieces are sorted with the default string comparison, not by parameter name alone.
            // Empty pieces, for example from a doubled or trailing "&", are then dropped.
            Array.Sort(keyList);

            string vl = "";
            foreach (var item in keyList)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    vl += item + "&";
                }
            }
            // For example, "version=v1.3.1&appKey=K&goodsId=9&pid=P" with secret S becomes
            // "appKey=K&goodsId=9&pid=P&version=v1.3.1&key=S" before hashing.
            vl += string.Format("key={0}", app_secret);

            return Md5(vl);
        }

        /// <summary>
        /// Produces the MD5 digest as lowercase hex, two characters per byte, so the result is
        /// always 32 characters.
        /// </summary>
        private static string Md5(string value)
        {
            byte[] data = Encoding.Default.GetBytes(value);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] oB = md5.ComputeHash(data);
            string result = "";
            foreach (var b in oB)
            {
                // Pads single-digit bytes with a leading zero. For example, byte 10 becomes "0a"
                // instead of "a".
                if (b < 16)
                {
                    result = result + "0" + b.ToString("x");
                }
                else
                {
                    result += b.ToString("x");
                }
            }
            return result;
        }
        /// <summary>
        /// Calls the privilege-link endpoint synchronously and fills an InfoRate. Any exception,
        /// including HTTP failure, bad JSON or a missing field, returns the object as filled so
        /// far, so Url may be null.
        /// </summary>
        public static InfoRate GetTaoUrl(string appkey, string appsecret, string outid, string pid)
        {
            InfoRate info = new InfoRate();

            try
            {
                string url = "https://openapi.dataoke.com/api/tb-service/get-privilege-link?";
                string temp = "version=v1.3.1";
                temp += string.Format("&appKey={0}", appkey);
                temp += string.Format("&goodsId={0}", outid);
                temp += string.Format("&pid={0}", pid);

                // The signature covers exactly the query text built above, so any parameter added
                // to the URL must also go into temp before signing.
                url += temp + "&sign=" + MakeSign(temp, appsecret);
                using (HttpClient wc = new HttpClient())
                {
                    // Blocks on the asynchronous request with Result; a failed request surfaces
                    // here as an exception and is caught below.
                    JObject jsonOj = JsonConvert.DeserializeObject<JObject>(wc.GetStringAsync(url).Result);

                    // Codes 0, 10006, 10033, -1 and 10065 are accepted without throwing. Any other
                    // code raises its msg text, which the catch turns into an empty result.
                    if ((jsonOj["code"]).ToString() != "0" && (jsonOj["code"]).ToString() != "10006" && (jsonOj["code"]).ToString() != "10033" && (jsonOj["code"]).ToString() != "-1" && (jsonOj["code"]).ToString() != "10065")
                    {
                        throw new Exception((jsonOj["msg"]).ToString());
                    }
                    else
                    {
                        // Only code 0 fills the link and prices. The other accepted codes return
                        // with Url set to "".
                        if ((jsonOj["code"]).ToString() == "0")
                        {
                            //#优惠券短链接
                            //couponClickUrl
                            //#商品详情页
                            //itemUrl
                            //#淘口令
                            //itemLink

                            info.Url = string.IsNullOrEmpty((jsonOj["data"]["couponClickUrl"]).ToString()) ? (jsonOj["data"]["itemUrl"]).ToString() : (jsonOj["data"]["couponClickUrl"]).ToString();
                            // The coupon link is preferred. When it is empty, the plain item URL
                            // is used and HasCoupon ends up false.
                            info.OriginalPrice = DataTypeHelper.GetDecimal(jsonOj["data"]["originalPrice"]);
                            info.ActualPrice = DataTypeHelper.GetDecimal(jsonOj["data"]["actualPrice"]);
                            info.MaxCommissionRate = DataTypeHelper.GetDecimal(jsonOj["data"]["maxCommissionRate"]);
                            info.HasCoupon = !string.IsNullOrEmpty(jsonOj["data"]["couponClickUrl"].ToString());
                        }
                        else
                        {
                            info.Url = "";
                        }
                        return info;
                    }
                }
            }
            catch (Exception ex)
            {
                return info;
            }

        }

        /// <summary>
        /// Uses a single fixed agent account's session key to ask the distribution service for a
        /// promotion link for the 1688 offer.
        /// </summary>
        private static string GetAliUrl(string outid)
        {
            string url = "";
            IAlibabaDistributionService alibabaDistributionService = Kernel.GetService<IAlibabaDistributionService>();

            using (ErpEntities db = new ErpEntities())
            {
                // First throws if no account with this id exists, and that exception is not caught
                // here.
                MallAgentAccount mallAgent = db.MallAgentAccounts.First(p => p.AccountId == 1160539);
                // Throws for a non-numeric or out-of-range id, before any service call.
                long offerId = long.Parse(outid);
                try
                {
                    url = alibabaDistributionService.GetPromotionUrl(mallAgent.SessionKey, offerId);
                    return url;
                }
                catch (Exception ex)
                {
                    // Only an authorisation error triggers a token refresh. The new key is saved
                    // to the account row and the request is retried once, and a failure on that
                    // retry propagates. Any other error returns "".
                    if (ex.Message.Contains("Request need user authorized"))
                    {
                        IAlibabaService alibabaService = Kernel.GetService<IAlibabaService>();
                        string newAccess = alibabaService.RefreshToken(mallAgent.AccountId);

                        mallAgent.SessionKey = newAccess;
                        db.SaveChanges();

                        url = alibabaDistributionService.GetPromotionUrl(mallAgent.SessionKey, offerId);
                    }
                    return url;
                }
            }
        }


        /// <summary>
        /// Reads cached details stored under the key "Taobao:" followed by the item id; no request
        /// is made to Taobao here.
        /// </summary>
        public static GoodsSearchItem GetTaoDetails(string outid)
        {
            ICenterCacheService service = Kernel.GetService<ICenterCacheService>();

            //数据专户获取淘宝详情
            return service.GetObject<GoodsSearchItem>("Taobao:" + outid);
        }

    }

    /// <summary>
    /// Result carrier for GetRebateUrl and GetTaoUrl. MallId holds the code chosen during
    /// classification: 1, 3, 15 or 121446.
    /// </summary>
    public class InfoRate
    {
        public string OutId { get; set; }
        public string Url { get; set; }
        public int MallId { get; set; }
        /// <summary>
        /// The price, commission and coupon fields are filled only by a successful Taobao lookup
        /// and stay at their defaults for the other malls.
        /// </summary>
        public decimal OriginalPrice { get; set; }
        public decimal ActualPrice { get; set; }
        public decimal MaxCommissionRate { get; set; }
        public bool HasCoupon { get; set; }
    }


    ///<summary>
    ///补单商品
    ///</summary>
    public class SupplementaryOrderItem
    {
        /// <summary>
        /// Plain data holder for one item of a supplementary order; nothing in this class computes
        /// or checks its values.
        /// </summary>
        public long ItemId { get; set; }

        public long OrderId { get; set; }

        public long ShopId { get; set; }

        public long GoodsId { get; set; }

        public string GoodsImgUrl { get; set; }

        public string GoodsUrl { get; set; }

        public string GoodsName { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }

        public string ItemReason { get; set; }

        /// <summary>
        /// Nullable, so an absent freight or amount can be told apart from zero.
        /// </summary>
        public decimal? CnFreight { get; set; }

        public decimal? ActualAmount { get; set; }

        public string ShopReason { get; set; }
    }
}
