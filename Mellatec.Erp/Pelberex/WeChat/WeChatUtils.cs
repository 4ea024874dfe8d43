using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;
using Pelberex.WeChat.Domain;

namespace Pelberex.WeChat
{
    /// <summary>
    /// The customer apps' calls to WeChat's open API at the WeChat:BaseUrl setting
    /// (https://api.weixin.qq.com/ when unset), with the app's id and secret from the settings
    /// WeChat:AppId:{login type} / WeChat:AppSecret:{login type} (a joint login) and
    /// WeChat:AppSecret:{appid} (a shared page), else WeChat:AppId / WeChat:AppSecret.
    /// </summary>
    public static class WeChatUtils
    {
        /// <summary>
        /// The user a WeChat login code stands for: the code is exchanged for an access token and
        /// the openid (sns/oauth2/access_token), whose user information (sns/userinfo) gives the
        /// nickname and unionid. An answer with an errcode comes back as IsErr with its errmsg.
        /// </summary>
        public static WeChatUserInfo GetWeChatUser(string code, byte loginTypeId)
        {
            var user = new WeChatUserInfo();
            try
            {
                string appId = Setting("WeChat:AppId:" + loginTypeId) ?? Setting("WeChat:AppId");
                string secret = Setting("WeChat:AppSecret:" + loginTypeId) ?? Setting("WeChat:AppSecret");
                JObject token = Get("sns/oauth2/access_token?appid=" + Uri.EscapeDataString(appId ?? "") + "&secret=" + Uri.EscapeDataString(secret ?? "")
                    + "&code=" + Uri.EscapeDataString(code ?? "") + "&grant_type=authorization_code");
                if (IsError(token, user))
                {
                    return user;
                }
                user.OpenId = (string)token["openid"];
                user.UnionId = (string)token["unionid"];
                JObject info = Get("sns/userinfo?access_token=" + Uri.EscapeDataString((string)token["access_token"] ?? "") + "&openid=" + Uri.EscapeDataString(user.OpenId ?? ""));
                if (IsError(info, user))
                {
                    return user;
                }
                user.NickName = (string)info["nickname"];
                user.UnionId = (string)info["unionid"] ?? user.UnionId;
            }
            catch (Exception ex)
            {
                user.IsErr = true;
                user.ErrMsg = ex.Message;
            }
            return user;
        }

        /// <summary>
        /// The JS-SDK configuration of a page of the app: the app's jsapi ticket (through its access
        /// token, cgi-bin/token and cgi-bin/ticket/getticket) signs, by SHA-1, the string
        /// "jsapi_ticket=..&amp;noncestr=..&amp;timestamp=..&amp;url=..".
        /// </summary>
        public static WeChatShareConfig GetShareConfig(string appid, string url)
        {
            string secret = Setting("WeChat:AppSecret:" + appid) ?? Setting("WeChat:AppSecret");
            JObject token = Get("cgi-bin/token?grant_type=client_credential&appid=" + Uri.EscapeDataString(appid ?? "") + "&secret=" + Uri.EscapeDataString(secret ?? ""));
            JObject ticket = Get("cgi-bin/ticket/getticket?access_token=" + Uri.EscapeDataString((string)token["access_token"] ?? "") + "&type=jsapi");
            var config = new WeChatShareConfig
            {
                AppId = appid,
                NonceStr = Guid.NewGuid().ToString("N").Substring(0, 16),
                TimeStamp = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds).ToString()
            };
            string text = "jsapi_ticket=" + (string)ticket["ticket"] + "&noncestr=" + config.NonceStr + "&timestamp=" + config.TimeStamp + "&url=" + url;
            using (var sha1 = SHA1.Create())
            {
                config.Signature = string.Concat(sha1.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
            }
            return config;
        }

        private static bool IsError(JObject answer, WeChatUserInfo user)
        {
            if (answer["errcode"] != null && (int)answer["errcode"] != 0)
            {
                user.IsErr = true;
                user.ErrMsg = (string)answer["errmsg"];
                return true;
            }
            return false;
        }

        private static JObject Get(string pathAndQuery)
        {
            string baseUrl = Setting("WeChat:BaseUrl") ?? "https://api.weixin.qq.com/";
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                return JObject.Parse(client.DownloadString(baseUrl.TrimEnd('/') + "/" + pathAndQuery));
            }
        }

        private static string Setting(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
