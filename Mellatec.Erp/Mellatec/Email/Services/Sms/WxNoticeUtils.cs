/*
 * Builds and sends WeChat template messages through the public WeChat HTTP API. The notice
 * builders return anonymous objects whose properties become the template's data keys, each wrapped
 * in a Para carrying value and color. SendTemplateMsg serializes that data with the recipient and
 * template id, takes the access token from a WeChatConfigurations row in the database, posts the
 * JSON to SEND_URL and reports whether errcode is 0. GetAccessToken fetches a token straight from
 * the token endpoint, but SendTemplateMsg does not call it.
 */
using Mellatec.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Mellatec.Email.Services.Sms
{
    public class WxNoticeUtils
    {
        /// <summary>
        /// The {0} placeholder receives the access token in SendTemplateMsg, so an app setting,
        /// when present, must keep that placeholder.
        /// </summary>
        public static string SEND_URL = System.Configuration.ConfigurationManager.AppSettings["WeChat:TemplateSendUrl"] ?? "https://api.weixin.qq.com/cgi-bin/message/template/send?access_token={0}";

        /// 获取accessToken
        /// <summary>
        /// 从微信服务器获取accessToken
        /// </summary>
        /// <returns></returns>
        public static string GetAccessToken()
        {
            string grant_type = "client_credential";
            string APPID = "YOUR_WECHAT_APPID";
            string SECRET = "YOUR_WECHAT_SECRET";
            string url = string.Format("https://api.weixin.qq.com/cgi-bin/token?grant_type={0}&appid={1}&secret={2}", grant_type, APPID, SECRET);

            // System.Net.WebClient is named fully because the WebClient class in this namespace
            // would otherwise be chosen.
            System.Net.WebClient wc = new System.Net.WebClient();
            string result = wc.DownloadString(url);

            var tokenReply = (JObject)JsonConvert.DeserializeObject(result);
            // An error reply without access_token makes the indexer return null, so ToString
            // throws NullReferenceException.
            return tokenReply["access_token"].ToString();
        }


        public static object PayNotice(string first, string shopName, string amount, string orderNo, string time, string remark)
        {
            // Json.NET turns property names into keys: PayNotice("Paid","Shop A","9.90",...)
            // serializes to {"first":{"value":"Paid","color":"#000"},"keyword1":{"value":"Shop
            // A","color":"#000"},...}, so renaming a property changes the template field it fills.
            return new
            {
                first = new Para(first),
                keyword1 = new Para(shopName),
                keyword2 = new Para(amount),
                keyword3 = new Para(orderNo),
                keyword4 = new Para(time),
                remark = new Para(remark)
            };
        }

        /// <summary>
        /// 发货通知
        /// </summary>
        /// <param name="first"></param>
        /// <param name="orderNo"></param>
        /// <param name="time"></param>
        /// <param name="detail"></param>
        /// <param name="status"></param>
        /// <param name="remark"></param>
        /// <returns></returns>
        public static object DeliveryNotice(string first, string orderNo, string time, string detail, string status, string remark)
        {
            return new
            {
                first =new Para(first),
                keyword1 = new Para(orderNo),
                keyword2 = new Para(time),
                keyword3 = new Para(detail),
                keyword4 = new Para(status),
                remark = new Para(remark)
            };
        }

        /// <summary>
        /// [取货通知] 
        /// //TM00018使用OPENTM405400249
        /// {{first.DATA}}

        //箱口号：{{keyword1.DATA}}

        //取货码：{{keyword2.DATA}}

        //{{remark.DATA}}
        /// </summary>
        public static object TakeGoodsNotice(string first, string boxNo,string deliveryCode,string remark)
        {
            // Fills only keyword1 and keyword2, for a template with two keyword slots.
            return new
            {
                first = new Para(first),
                keyword1 = new Para(boxNo),
                keyword2 = new Para(deliveryCode),
                remark = new Para(remark)
            };
        }

        public static object ChargeNotice(string first, string customerName, string amount, string orderNo, string time, string remark)
        {
            return new
            {
                first = new Para(first),
                keyword1 = new Para(customerName),
                keyword2 = new Para(amount),
                keyword3 = new Para(orderNo),
                keyword4 = new Para(time),
                remark = new Para(remark)
            };
        }

        public static bool SendTemplateMsg(ErpEntities db,string url, string openid, string template_id,object data)
        {
            // topcolor is fixed, and data is passed through unchanged as one of the builder
            // objects above.
            var content = new Model() { touser = openid, template_id = template_id, topcolor = "#FF0000", url = url, data = data };

            string jsonResult = JsonConvert.SerializeObject(content);

            // Looks up the configuration by an exact WeChatName match and throws when no row
            // matches.
            var weChatConfiguration = db.WeChatConfigurations.FirstOrDefault(p => p.WeChatName == "LODA公众号");
            if (weChatConfiguration == null) throw new Exception("找不到LODA公众号配置");
            string accessToken = weChatConfiguration.AccessToken;
            // A stored token containing that marker text is rejected before any request is made; a
            // null AccessToken throws NullReferenceException here.
            if (accessToken.IndexOf("未将对象引用") > -1) throw new Exception("accessToken无效");

            string url2 = string.Format(SEND_URL, accessToken);

            HttpWebRequest req = WebRequest.Create(url2) as HttpWebRequest;
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            byte[] postData = Encoding.UTF8.GetBytes(jsonResult);
            req.ContentLength = postData.Length;
            var reqStream = req.GetRequestStream();
            reqStream.Write(postData, 0, postData.Length);
            reqStream.Close();
            // Network failures and non-success HTTP statuses surface as WebException from
            // GetResponse, not as a false result.
            var resJsonStr = WebResponseGet(req.GetResponse() as HttpWebResponse);
            var result = (JObject)JsonConvert.DeserializeObject(resJsonStr);
            // Only errcode 0 returns true; a reply without errcode makes the indexer return null,
            // so ToString throws.
            return result["errcode"].ToString() == "0";
        }

        /// <summary>
        /// 响应结果参数
        /// </summary>
        /// <param name="webResponse"></param>
        /// <returns></returns>
        public static string WebResponseGet(HttpWebResponse webResponse)
        {
            StreamReader responseReader = null;
            string responseData = "";
            try
            {
                // Reads the whole body as text; the finally block closes the stream and reader
                // whether or not reading succeeded.
                responseReader = new StreamReader(webResponse.GetResponseStream());
                responseData = responseReader.ReadToEnd();
            }
            catch
            {
                throw;
            }
            finally
            {
                webResponse.GetResponseStream().Close();
                responseReader.Close();
                responseReader = null;
            }
            return responseData;
        }
    }

    /// <summary>
    /// Property names are serialized as written, giving the lower-case "value" and "color" keys;
    /// color defaults to "#000" when omitted.
    /// </summary>
    class Para { 
        public string value { get; set; }
        public string color { get; set; } 
        public Para(string value, string color = "#000") { 
            this.value = value; this.color = color; 
        }
    }
}
