using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Dorbetix.Services
{
    /// <summary>
    /// Sends a request to the Dorbetix open platform and reads its answer. The platform's address is
    /// the setting Dorbetix:BaseUrl; the request's ApiRoute is appended to it. A GET request sends
    /// its JSON-named fields in the query (null ones left out); any other verb sends them as a JSON
    /// body. Every call carries app_key, timestamp and sign in the query: sign is the upper-case hex
    /// HMAC-SHA256, keyed with the account's secret, of the route followed by each query parameter
    /// (name then value, sorted by name, sign itself excepted) and then the body.
    /// </summary>
    public static class PELTEREXDefaultClient<TRequest, TResponse> where TRequest : BaseRequest
    {
        public static TResponse Invoke(TRequest request)
        {
            string baseUrl = (ConfigurationManager.AppSettings["Dorbetix:BaseUrl"] ?? string.Empty).TrimEnd('/');
            bool isGet = request.Method == null || request.Method == HttpMethod.Get;

            JObject fields = JObject.FromObject(request, JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }));
            var query = new SortedDictionary<string, string>(StringComparer.Ordinal);
            string body = null;
            if (isGet)
            {
                foreach (var field in fields.Properties())
                {
                    query[field.Name] = ToText(field.Value);
                }
            }
            else
            {
                body = fields.ToString(Formatting.None);
            }
            query["app_key"] = request.AppKey ?? string.Empty;
            query["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString(CultureInfo.InvariantCulture);
            query["sign"] = Sign(request.ApiRoute, query, body, request.AppSecret);

            string url = baseUrl + request.ApiRoute + "?" + string.Join("&", query.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
            var http = (HttpWebRequest)WebRequest.Create(url);
            http.Method = isGet ? "GET" : request.Method.Method;
            http.Accept = "application/json";
            if (body != null)
            {
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                http.ContentType = "application/json; charset=utf-8";
                using (Stream stream = http.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            string answer;
            try
            {
                using (var response = (HttpWebResponse)http.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    answer = reader.ReadToEnd();
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                // The platform answers its errors with the same envelope (code, message).
                using (var reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                {
                    answer = reader.ReadToEnd();
                }
            }
            return JsonConvert.DeserializeObject<TResponse>(answer);
        }

        /// <summary>
        /// The signature of a call, as described on the class.
        /// </summary>
        private static string Sign(string route, IDictionary<string, string> query, string body, string secret)
        {
            var text = new StringBuilder(route ?? string.Empty);
            foreach (var pair in query.Where(p => p.Key != "sign").OrderBy(p => p.Key, StringComparer.Ordinal))
            {
                text.Append(pair.Key).Append(pair.Value);
            }
            text.Append(body ?? string.Empty);
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(secret ?? string.Empty)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(text.ToString()));
                return string.Concat(hash.Select(b => b.ToString("X2")));
            }
        }

        private static string ToText(JToken value)
        {
            if (value is JValue plain)
            {
                return Convert.ToString(plain.Value, CultureInfo.InvariantCulture);
            }
            return value.ToString(Formatting.None);
        }
    }
}
