/*
 * These classes are JSON targets for the proxy-extraction reply. KdlProxyModel holds msg, code and
 * data, and IpModel holds the counts and the extracted entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
namespace PelbeRex.GrabGoods.Services
{
    /**
     * https://dev.kuaidaili.com/doc/api#getdps
     */
    public class KdlProxyModel
    {
        [JsonProperty(PropertyName = "msg")]
        public string Msg { get; set; }

        /*
         * 状态码, code不为0, 请求或者提取失败。
         */
        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }

        /// <summary>
        /// ProxyUtils reads only Data.ProxyList. It splits each entry on ',' and then ':', and
        /// reads the part after the comma as a number of seconds.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public IpModel Data { get; set; }
    }

    /*
     * https://dev.kuaidaili.com/doc/api#getdps
     */
    public class IpModel
    {
        /*
         * 成功提取的数量, 如果与请求参数num不一致, 说明该订单剩余ip数量不足。
         */
        [JsonProperty(PropertyName = "count")]
        public int Count { get; set; }

        /*
         * 已过滤历史提取记录的数量, 只有在开启"历史去重功能(获得的IP15分钟内保证不重复)"后  才会返回该值。 
         */
        [JsonProperty(PropertyName = "dedup_count")]
        public int DedupCount { get; set; }

        /*
         * 订单剩余可提取Ip数。
         */
        [JsonProperty(PropertyName = "order_left_count")]
        public int OrderLeftCount { get; set; }

        /*
         * 提取到的ip数组
         * 格式：服务器ip:服务器端口,ip过期时间（北京时间）
         */
        [JsonProperty(PropertyName = "proxy_list")]
        public List<string> ProxyList { get; set; }
    }
}
