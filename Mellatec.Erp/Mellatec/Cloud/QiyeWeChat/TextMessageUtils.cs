using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace Mellatec.Cloud.QiyeWeChat
{
    /// <summary>
    /// Sends a text message to a WeChat Work group through its robot's webhook: the setting
    /// "WebhookUrl" (the address that 025's and 027's HttpHelper post to) with the group's key,
    /// the setting "QiyeWeChat:{group}" (029's AutoWaitPayTransportBoxAtWare names its groups "6"
    /// and "7"), mentioning the users and mobile numbers given. No message goes out where either
    /// setting is missing.
    /// </summary>
    public class TextMessageUtils
    {
        public void SendTextMsg(IEnumerable<string> mentioned_list, IEnumerable<string> mentioned_mobile_list, string group, string content)
        {
            string url = ConfigurationManager.AppSettings["WebhookUrl"];
            string key = ConfigurationManager.AppSettings["QiyeWeChat:" + group];
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(key))
            {
                return;
            }
            string body = JsonConvert.SerializeObject(new
            {
                msgtype = "text",
                text = new { content = content, mentioned_list = mentioned_list, mentioned_mobile_list = mentioned_mobile_list }
            });
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                client.UploadString(url + "?key=" + key, body);
            }
        }
    }
}
