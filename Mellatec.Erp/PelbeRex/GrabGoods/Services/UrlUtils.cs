/*
 * Turns a pasted product link or share text into a UrlItem that holds the platform item id, a
 * canonical detail URL and a platform type. CheckUrl takes the first URL out of the text and
 * expands it when it matches a short-link fragment listed in the central cache. It then routes on
 * the host to one platform parser, and each parser returns null when it finds no id. The host
 * checks are substring tests run in a fixed order, so the first family that matches wins.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Mellatec;
using Mellatec.Api.Domain.Items;
using Mellatec.Api.Enums;
using Mellatec.Server.Services.Contracts;
using Mellatec.Utilities.Helpers;
using Mellatec.WebCrawler.Service;

namespace PelbeRex.GrabGoods.Services
{
    public class UrlUtils
    {
        /// <summary>
        /// Exceptions from any step are logged at Info level and turned into null, which is the
        /// same result as an unrecognised link. One example is new Uri rejecting a string without a
        /// scheme.
        /// </summary>
        public static UrlItem CheckUrl(string checkurl)
        {
            try
            {
                // 提取URL
                string url = ExtractUrl(checkurl);
                // ExtractUrl gives back the input itself when no scheme is found, so only empty
                // input stops here.
                if (string.IsNullOrEmpty(url)) return null;

                // 处理短链接
                url = ConvertShortUri(url);

                // 解析店铺类型
                return ParseUrlByHostname(url);
            }
            catch (Exception ex)
            {
                Mellatec.Trace.ServerSide.Instance.Info($"淘API检查url出错，错误信息:{ex.Message},url:{checkurl}", ex);
                return null;
            }
        }
        /// <summary>
        /// 提取URL从任意字符串
        /// </summary>
        private static string ExtractUrl(string input)
        {
            var match = _urlRegex.Match(input);
            return match.Success ? match.Value : input;
        }
        /// <summary>
        /// 根据Url路由
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static UrlItem ParseUrlByHostname(string url)
        {
            var uri = new Uri(url);
            var hostname = uri.Host;

            // Order matters because the checks are substring matches. qr.1688.com also contains
            // .1688.com, so the kouling check must come before Is1688Url. Because the Taobao list
            // includes taobao.com, every Taobao host, including uland.taobao.com, goes to
            // ParseTaoUrl.
            if (IsTaobaoOrTmallUrl(hostname))
                return ParseTaoUrl(url);

            if (Is1688koulingUrl(hostname))
                return Parse1688Kouling(url);

            if (Is1688Url(hostname))
                return Parse1688Url(url);

            if (IsJdUrl(hostname))
                return ParseJdUrl(url);

            if (IsPddUrl(hostname))
                return ParsePddUrl(url);

            if (IsVipUrl(hostname))
                return ParseVipUrl(url);

            Mellatec.Trace.ServerSide.Instance.Info("淘API检查url出错，未找到匹配Url。url：" + url);
            return null;
        }
        /// <summary>
        /// 判断淘宝天猫的链接
        /// </summary>
        private static bool IsTaobaoOrTmallUrl(string hostname)
        {
            return hostname.Contains(WorldTaoBaoItem) ||
                   hostname.Contains(PhoneWorldTaoBaoItem) ||
                   hostname.Contains(TaoBaoItme) ||
                   hostname.Contains(TianMaoItem) ||
                   hostname.Contains(TianMaoMT) ||
                   hostname.Contains(TianMaoChaoShi) ||
                   hostname.Contains(TianMaoGuoJi) ||
                   hostname.Contains(TianMaoGuoJiPhone) ||
                   hostname.Contains(hwsTianmao) ||
                   hostname.Contains(TianmaoJieKou6) ||
                   hostname.Contains(PhoneTianMaoItem) ||
                   hostname.Contains(WorldTianMaoItem) ||
                   hostname.Contains(PhoneTaoBaoItme);
        }
        private static bool IsTaoUlandUrl(string hostname)
        {
            return hostname.Contains(TaoBaoItme1);
        }
        /// <summary>
        /// 判断京东链接
        /// </summary>
        private static bool IsJdUrl(string hostname) =>
            hostname.Contains(JDItem) ||
            hostname.Contains(JDHkItem) ||
            hostname.Contains(JDItemPhone);
        /// <summary>
        /// 1688口令地址
        /// </summary>
        /// <param name="hostname"></param>
        /// <returns></returns>
        private static bool Is1688koulingUrl(string hostname) =>
            hostname.Contains(kouling1688);
        /// <summary>
        /// 判断1688地址
        /// </summary>
        /// <param name="hostname"></param>
        /// <returns></returns>
        private static bool Is1688Url(string hostname) =>
            hostname.Contains(ALBB1688) ||
            hostname.Contains(PhoneALBB) ||
            hostname.Contains(PhoneALBB2);
        /// <summary>
        /// 判断拼多多链接
        /// </summary>
        private static bool IsPddUrl(string hostname) =>
            hostname.Contains(PddItem) ||
            hostname.Contains(PddItem1);

        /// <summary>
        /// 判断唯品会链接
        /// </summary>
        private static bool IsVipUrl(string hostname) =>
            hostname.Contains(vipItem) ||
            hostname.Contains(vipItem1) ||
            hostname.Contains(vipItem2) ||
            hostname.Contains(vipItem3);

        /// <summary>
        /// 淘宝天猫Url转换
        /// </summary>
        private static UrlItem ParseTaoUrl(string url)
        {
            // All Taobao and Tmall forms map to one Tmall detail URL, and the item records GB2312
            // as its Encoding.
            var result = new UrlItem { Encoding = "GB2312", UrlType = UrlType.Taoex };

            // The patterns are tried in order and the first match wins. For item.htm?spm=x&id=6543
            // the first pattern gives 6543, a path such as /i6543.htm is caught by the second, and
            // share links that carry targetId, shareDetailItemId or itemIds come after.
            string[] patterns = {
        "[?&]id=(\\d+)", "i(\\d+)\\.htm",
        "[?&]targetId=(\\d+)", "[?&]shareDetailItemId=(\\d+)",
        "[?&]itemIds=(\\d+)"
    };

            string itemId = "";
            foreach (var pattern in patterns)
            {
                var match = Regex.Match(url, pattern);
                if (match.Success)
                {
                    itemId = match.Groups[1].Value;
                    break;
                }
            }

            if (string.IsNullOrEmpty(itemId)) return null;

            result.OutId = itemId.Trim();
            result.Url = $"https://detail.tmall.com/item.htm?id={result.OutId}";
            return result;
        }
        /// <summary>
        /// 淘宝天猫Url转换,解码出id
        /// </summary>
        private static UrlItem GetEncryptionTaoOutId(string url)
        {
            var result = new UrlItem { Encoding = "GB2312", UrlType = UrlType.Taoex };

            // Unlike ParseTaoUrl, the id here is any text up to the next &, not only digits, and
            // the URL is rebuilt on the uland host.
            string pattern = "id=([^&]+)";
            var match = Regex.Match(url, pattern);
            if (match.Success)
            {
                result.OutId = match.Groups[1].Value.Trim();
            }
            else
            {
                return null;
            }

            result.Url = $"https://uland.taobao.com/item/edetail?id={result.OutId}";
            return result;
        }
      
        private static UrlItem Parse1688Kouling(string url)
        {
            // The text that LinkConst.HttpGet returns for the qr.1688.com link is URL-decoded and
            // then searched for an offer id like an ordinary 1688 URL.
            return Parse1688Url(HttpUtility.UrlDecode(LinkConst.HttpGet(ref url, "UTF-8")));
        }
        /// <summary>
        /// 1688Url转换
        /// </summary>
        private static UrlItem Parse1688Url(string url)
        {
            string pattern = @"(?:offer/|offerId=|businessId=|tem-amp/)?([0-9]+)(?:\.html|&|$)";
            var match = Regex.Match(url, pattern);
            if (!match.Success)
                return null;
           
            string offerID = match.Groups[1].Value.Trim();
            return new UrlItem
            {
                OutId = offerID,
                Url = $"http://detail.1688.com/offer/{offerID}.html",
                UrlType = UrlType.Alibaba
            };

        }

        /// <summary>
        /// 拼多多Url转换
        /// </summary>
        private static UrlItem ParsePddUrl(string url)
        {
            // Handles both the query form and the path form: ?goods_id=987&x=1 and /goods/987 both
            // give 987.
            const string pattern = @"(?:goods_id=|/goods/)(\d+)";
            var match = Regex.Match(url, pattern);
            if (!match.Success)
                return null;
           
            string goodsID = match.Groups[1].Value.Trim();
            return new UrlItem
            {
                OutId = goodsID,
                Url = $"https://mobile.yangkeduo.com/goods2.html?goods_id={goodsID}",
                UrlType = UrlType.Pdd
            };
        }

        /// <summary>
        /// 唯品会Url转换
        /// </summary>
        private static UrlItem ParseVipUrl(string url)
        {
            // Ids are two runs of digits joined by a hyphen, so detail-123-456.html gives 123-456.
            // When the detail- slice does not fit that shape, the product- slice is used instead,
            // and that fallback is not checked against the pattern.
            const string pattern = @"^[0-9]*-[0-9]*$";
            string outId = url.GetSubMidStr("detail-", ".html");

            if (!Regex.IsMatch(outId, pattern))
            {
                outId = url.GetSubMidStr("product-", ".html");
            }

            if (string.IsNullOrEmpty(outId)) return null;

            return new UrlItem
            {
                OutId = outId,
                Url = $"https://detail.vip.com/detail-{outId}.html",
                UrlType = UrlType.VIP
            };
        }

        /// <summary>
        /// 京东Url转换
        /// </summary>
        private static UrlItem ParseJdUrl(string url)
        {
            string outId = url.GetSubMidStr("com/", ".html");

            if (string.IsNullOrEmpty(outId))
            {
                outId = url.GetSubMidStr("product/", ".html");
            }

            if (string.IsNullOrEmpty(outId)) return null;

            return new UrlItem
            {
                OutId = outId,
                Url = $"https://item.jd.com/{outId}.html",
                UrlType = UrlType.JD
            };
        }
        /// <summary>
        /// 将短链接转换成长链接
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>

        public static string ConvertShortUri(string value)

        {
            // Reads the KoulingShortLink fragments on every call. A missing entry becomes an empty
            // list, so nothing is expanded.
            var cacheService = Kernel.GetService<ICenterCacheService>();
            List<string> cacheValue = cacheService.GetObject<List<string>>("KoulingShortLink") ?? new List<string>();

            //一般短链接需要转换
            if (cacheValue.Any(p => value.Contains(p)))
            {
                // Expansion runs only when some cached fragment appears in the value. The first
                // URL in the value is then resolved through Helper.ConvertShortUriToLongUri, and
                // any other value passes through unchanged.
                Regex reg = new Regex(@"[a-zA-z]+://[^\s]*");
                return Helper.ConvertShortUriToLongUri(reg.Match(value).Value);
            }
            return value;


        }

        /// <summary>
        /// The host fragments below are compared with Contains against Uri.Host, so each one works
        /// as a substring and not as an exact host.
        /// </summary>
        private static readonly string PddItem = "yangkeduo.com";
        private static readonly string PddItem1 = "pinduoduo.com";
        public static readonly Guid PageID = Guid.Parse("49D5FF7E-2A05-47E2-A2CF-9A57B7E6E624");
        private static readonly string TianMaoItem = "detail.tmall.com";
        private static readonly string TianMaoMT = "detail.yao.95095.com";
        private static readonly string PhoneTianMaoItem = "detail.m.tmall.com";
        private static readonly string WorldTianMaoItem = "world.tmall.com";
        private static readonly string TaoBaoItme = "item.taobao.com";
        private static readonly string TaoBaoItme1 = "uland.taobao";
        private static readonly string PhoneTaoBaoItme = "m.taobao.com";
        private static readonly string PhoneWorldTaoBaoItem = "m.intl.taobao.com";
        private static readonly string WorldTaoBaoItem = "taobao.com";
        private static readonly string TaiWanTianMaoItem = "taiwan.tmall.com";
        private static readonly string TianMaoChaoShi = "chaoshi.detail.tmall.com";
        private static readonly string TianMaoGuoJi = "detail.tmall.hk";
        private static readonly string TianMaoGuoJiPhone = "detail.m.tmall.hk";

        private static readonly string JDItem = "item.jd.com";
        private static readonly string JDItemPhone = "item.m.jd.com";
        private static readonly string JDHkItem = "item.jd.hk";
        private static readonly string kouling1688 = "qr.1688.com";
        /// <summary>
        /// The leading dot makes this match subdomains such as detail.1688.com but not a bare
        /// 1688.com host.
        /// </summary>
        private static readonly string ALBB1688 = ".1688.com";
        private static readonly string PhoneALBB = "m.1688.com";
        private static readonly string PhoneALBB2 = "detail.m.1688.com";
        private static readonly string ALIBABA = "alibaba.com";

        private static readonly string KarmartsItem = "dev.karmarts.co.th/shop/index.php?route=product";
        private static readonly string THANN = "www.thann.co.th/product/";
        private static readonly string LAZADA = "www.lazada.co.th";
        private static readonly string STREET = "www.11street.co.th"; //11街
        private static readonly string LOOKSI = "looksi.com"; //以诗美
        private static readonly string Tops = "www.tops.co.th";
        private static readonly string Bigc = "www.bigc.co.th";
        private static readonly string Konvy = "www.konvy.com";
        private static readonly string hwsTianmao = "hws.m.taobao.com"; //手机天猫
        //唯品会
        private static readonly string vipItem = "detail.vip.com";
        private static readonly string vipItem1 = "www.vipglobal.hk";
        private static readonly string vipItem2 = "m.vip.com";
        private static readonly string vipItem3 = "t.vip.com";

        private static readonly string TianmaoJieKou6 = "https://acs.m.taobao.com/h5/mtop.taobao.detail.getdetail/6.0/?data=";
        /// <summary>
        /// Compiled once and shared by every ExtractUrl call, while ConvertShortUri builds its own
        /// regex with the same pattern on each call.
        /// </summary>
        private static readonly Regex _urlRegex = new Regex(@"[a-zA-z]+://[^\s]*", RegexOptions.Compiled);

        private static readonly Regex _numericRegex = new Regex(@"^[0-9]*[1-9][0-9]*$", RegexOptions.Compiled);
    }
}
