// Stand-in for the WeChat Official Account API (api.weixin.qq.com), which can't be reached here.
// Start listens on a prefix of this machine (http://127.0.0.1:PORT/); the program points
// WxNoticeUtils at it with the WeChat:TemplateSendUrl setting. It answers the two calls the ERP
// makes: GET /cgi-bin/token (a new token for any appid and secret given) and POST
// /cgi-bin/message/template/send, which keeps each template message (its JSON body) in Sent,
// appends it as a line to Outbox when set, and answers errcode 0 with the msgid it gave; a send
// without access_token, touser or template_id is refused with WeChat's error code for it.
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
                if (path.EndsWith("/cgi-bin/token"))
                {
                    answer = string.IsNullOrEmpty(context.Request.QueryString["appid"]) || string.IsNullOrEmpty(context.Request.QueryString["secret"])
                        ? "{\"errcode\":41002,\"errmsg\":\"appid missing\"}"
                        : "{\"access_token\":\"" + Guid.NewGuid().ToString("N") + "\",\"expires_in\":7200}";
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
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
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
