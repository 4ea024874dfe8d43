// Stand-in for the Alipay open-platform SDK's DefaultAopClient (the SDK is not served by NuGet
// here). Written from its callers (022's AlipayRecordBll): it posts the request as a form to the
// gateway and reads the answer from the JSON member "<method, dots as underscores>_response".
// The gateway is the appSetting "Alipay:GatewayUrl" when set (so a run here points it at this
// machine), else the address the caller names. Requests go unsigned: the private key named by the
// caller is not read.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Aop.Api
{
    public class DefaultAopClient : IAopClient
    {
        private readonly string serverUrl;
        private readonly string appId;
        private readonly string format;

        public DefaultAopClient(string serverUrl, string appId, string privateKeyPem, string format)
        {
            this.serverUrl = ConfigurationManager.AppSettings["Alipay:GatewayUrl"];
            if (string.IsNullOrEmpty(this.serverUrl))
            {
                this.serverUrl = serverUrl;
            }
            this.appId = appId;
            this.format = format;
        }

        public T Execute<T>(IAopRequest<T> request) where T : AopResponse, new()
        {
            return Execute(request, null);
        }

        public T Execute<T>(IAopRequest<T> request, string accessToken) where T : AopResponse, new()
        {
            var form = new Dictionary<string, string>
            {
                { "method", request.GetApiName() },
                { "app_id", appId },
                { "format", format },
                { "charset", "utf-8" },
                { "version", "1.0" },
                { "timestamp", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) }
            };
            if (!string.IsNullOrEmpty(accessToken))
            {
                form["auth_token"] = accessToken;
            }
            foreach (var parameter in request.GetParameters())
            {
                if (!string.IsNullOrEmpty(parameter.Value))
                {
                    form[parameter.Key] = parameter.Value;
                }
            }

            var body = new StringBuilder();
            foreach (var field in form)
            {
                if (body.Length > 0) body.Append('&');
                body.Append(Uri.EscapeDataString(field.Key)).Append('=').Append(Uri.EscapeDataString(field.Value ?? string.Empty));
            }

            string answer;
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded;charset=utf-8";
                answer = web.UploadString(serverUrl, "POST", body.ToString());
            }

            var node = JObject.Parse(answer)[request.GetApiName().Replace('.', '_') + "_response"];
            if (node == null)
            {
                throw new InvalidOperationException("The Alipay gateway's answer holds no " + request.GetApiName() + " response.");
            }
            return node.ToObject<T>();
        }
    }
}
