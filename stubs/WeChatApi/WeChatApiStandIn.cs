// Stand-in for the WeChat Official Account API (api.weixin.qq.com), which can't be reached here.
// Start listens on a prefix of this machine (http://127.0.0.1:PORT/; Program runs it as a program); the
// programs point at it with the WeChat:TemplateSendUrl setting (041's WxNoticeUtils) and WeChat:BaseUrl (the
// Customer API's WeChatUtils). It answers the calls the ERP makes: GET /cgi-bin/token (a new token for any appid
// and secret given, remembered for the app), POST /cgi-bin/message/template/send, which keeps each template
// message (its JSON body) in Sent, appends it as a line to Outbox when set, and answers errcode 0 with the msgid
// it gave (a send without access_token, touser or template_id is refused with WeChat's error code for it);
// GET /cgi-bin/ticket/getticket (the jsapi ticket of a token it gave); and the web sign-in: a code from
// GET /connect/oauth2/authorize?appid=..&user=NAME (the WeChat account NAME confirming the app's sign-in; sent on
// to redirect_uri when given), exchanged once by GET /sns/oauth2/access_token for the user's openid (one per app
// and account), unionid (one per account) and a token that GET /sns/userinfo takes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WeChatApi
{
    public class WeChatApiStandIn : IDisposable
    {
        public static readonly List<string> Sent = new List<string>();

        private readonly HttpListener listener = new HttpListener();
        private long msgid;
        // codes given and not yet exchanged (code -> appid, account); the tokens of apps (-> appid) and of
        // signed-in users (-> appid, account); the jsapi ticket of each app token
        private readonly Dictionary<string, string[]> codes = new Dictionary<string, string[]>();
        private readonly Dictionary<string, string> appTokens = new Dictionary<string, string>();
        private readonly Dictionary<string, string[]> userTokens = new Dictionary<string, string[]>();
        private readonly Dictionary<string, string> tickets = new Dictionary<string, string>();

        public string Outbox { get; set; }

        public static WeChatApiStandIn Start(string prefix, string outbox = null)
        {
            var standIn = new WeChatApiStandIn { Outbox = outbox };
            standIn.listener.Prefixes.Add(prefix);
            standIn.listener.Start();
            new Thread(standIn.Serve) { IsBackground = true }.Start();
            return standIn;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                string answer;
                string path = context.Request.Url.AbsolutePath;
                var query = context.Request.QueryString;
                lock (codes)
                {
                if (path.EndsWith("/cgi-bin/token"))
                {
                    answer = string.IsNullOrEmpty(query["appid"]) || string.IsNullOrEmpty(query["secret"])
                        ? "{\"errcode\":41002,\"errmsg\":\"appid missing\"}"
                        : "{\"access_token\":\"" + NewKey(appTokens, query["appid"]) + "\",\"expires_in\":7200}";
                }
                else if (path.EndsWith("/cgi-bin/ticket/getticket"))
                {
                    string token = query["access_token"] ?? "";
                    if (!appTokens.ContainsKey(token))
                        answer = "{\"errcode\":40001,\"errmsg\":\"invalid credential, access_token is invalid\"}";
                    else if (query["type"] != "jsapi")
                        answer = "{\"errcode\":40097,\"errmsg\":\"invalid args\"}";
                    else
                    {
                        if (!tickets.ContainsKey(token)) tickets[token] = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
                        answer = "{\"errcode\":0,\"errmsg\":\"ok\",\"ticket\":\"" + tickets[token] + "\",\"expires_in\":7200}";
                    }
                }
                else if (path.EndsWith("/connect/oauth2/authorize"))
                {
                    if (string.IsNullOrEmpty(query["appid"]) || string.IsNullOrEmpty(query["user"]))
                        answer = "{\"errcode\":41002,\"errmsg\":\"appid or user missing\"}";
                    else
                    {
                        string code = NewKey(codes, new[] { query["appid"], query["user"] });
                        if (!string.IsNullOrEmpty(query["redirect_uri"]))
                        {
                            string uri = query["redirect_uri"];
                            context.Response.Redirect(uri + (uri.Contains("?") ? "&" : "?") + "code=" + code + "&state=" + Uri.EscapeDataString(query["state"] ?? ""));
                        }
                        answer = "{\"code\":\"" + code + "\",\"state\":" + JsonConvert.ToString(query["state"] ?? "") + "}";
                    }
                }
                else if (path.EndsWith("/sns/oauth2/access_token"))
                {
                    answer = SignIn(query["appid"], query["secret"], query["code"]);
                }
                else if (path.EndsWith("/sns/userinfo"))
                {
                    string[] user;
                    if (!userTokens.TryGetValue(query["access_token"] ?? "", out user))
                        answer = "{\"errcode\":40001,\"errmsg\":\"invalid credential, access_token is invalid\"}";
                    else if (query["openid"] != Id("o", user[0] + "\n" + user[1]))
                        answer = "{\"errcode\":40003,\"errmsg\":\"invalid openid\"}";
                    else
                        answer = new JObject { ["openid"] = query["openid"], ["nickname"] = user[1], ["sex"] = 0, ["province"] = "", ["city"] = "", ["country"] = "",
                            ["headimgurl"] = "", ["privilege"] = new JArray(), ["unionid"] = Id("u", user[1]) }.ToString(Formatting.None);
                }
                else if (path.EndsWith("/cgi-bin/message/template/send"))
                {
                    string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    answer = Send(context.Request.QueryString["access_token"], body);
                }
                else
                {
                    answer = "{\"errcode\":48001,\"errmsg\":\"api unauthorized\"}";
                }
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        /// <summary>
        /// The user token of a sign-in code, once: the app must be the one the code was given to, with its secret.
        /// </summary>
        private string SignIn(string appid, string secret, string code)
        {
            string[] user;
            if (string.IsNullOrEmpty(appid))
                return "{\"errcode\":41002,\"errmsg\":\"appid missing\"}";
            if (string.IsNullOrEmpty(secret))
                return "{\"errcode\":41004,\"errmsg\":\"appsecret missing\"}";
            if (string.IsNullOrEmpty(code))
                return "{\"errcode\":41008,\"errmsg\":\"missing code\"}";
            if (!codes.TryGetValue(code, out user) || user[0] != appid)
                return "{\"errcode\":40029,\"errmsg\":\"invalid code\"}";
            codes.Remove(code);
            return new JObject { ["access_token"] = NewKey(userTokens, user), ["expires_in"] = 7200, ["refresh_token"] = Guid.NewGuid().ToString("N"),
                ["openid"] = Id("o", appid + "\n" + user[1]), ["scope"] = "snsapi_userinfo", ["unionid"] = Id("u", user[1]) }.ToString(Formatting.None);
        }

        private static string NewKey<T>(Dictionary<string, T> keys, T value)
        {
            string key = Guid.NewGuid().ToString("N");
            keys[key] = value;
            return key;
        }

        // an openid or unionid: the prefix and 27 hex digits of the SHA-1 of what it stands for
        private static string Id(string prefix, string of)
        {
            using (var sha1 = System.Security.Cryptography.SHA1.Create())
            {
                byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(of));
                return prefix + BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant().Substring(0, 27);
            }
        }

        private string Send(string access_token, string body)
        {
            if (string.IsNullOrEmpty(access_token))
                return "{\"errcode\":41001,\"errmsg\":\"access_token missing\"}";
            JObject message;
            try { message = JObject.Parse(body); }
            catch (JsonException) { return "{\"errcode\":47001,\"errmsg\":\"data format error\"}"; }
            if (string.IsNullOrEmpty((string)message["touser"]))
                return "{\"errcode\":40003,\"errmsg\":\"invalid openid\"}";
            if (string.IsNullOrEmpty((string)message["template_id"]))
                return "{\"errcode\":40037,\"errmsg\":\"invalid template_id\"}";
            lock (Sent)
            {
                Sent.Add(body);
                if (!string.IsNullOrEmpty(Outbox))
                    File.AppendAllText(Outbox, message.ToString(Formatting.None) + Environment.NewLine);
            }
            return "{\"errcode\":0,\"errmsg\":\"ok\",\"msgid\":" + Interlocked.Increment(ref msgid) + "}";
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
