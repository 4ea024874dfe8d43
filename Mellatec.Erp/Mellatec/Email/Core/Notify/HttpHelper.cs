/*
 * Blocking HTTP helpers: a JSON POST that returns the body whatever the status, an HttpClient GET
 * that returns the body only on a success status, and a WebRequest GET. Each waits synchronously
 * on its task or response.
 */
using System.Net.Http;

using System.Net;
using System.Web;
using System.IO;

namespace Mellatec.Email.Core.Notify
{
    public class HttpHelper
    {
        public static string PostAsyncJson(string url, string json)
        {
            using (var httpClient = new HttpClient())
            {
                HttpContent conent_temp = new StringContent(json);
                conent_temp.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/json");
                var httpResponse = httpClient.PostAsync(url, conent_temp);
                // Result blocks until the reply arrives, and failures surface as
                // AggregateException. Error statuses still return their body.
                var html = httpResponse.Result.Content.ReadAsStringAsync().Result;
                return html;
            }
        }

        public static string GetResponse(string url)
        {
            var httpClient = new HttpClient();
            var httpResponse = httpClient.GetAsync(url).Result;
            if (httpResponse.IsSuccessStatusCode)
            {
                return httpResponse.Content.ReadAsStringAsync().Result;
            }
            // An empty string stands for any non-success status, so callers cannot tell it apart
            // from an empty body.
            return string.Empty;
        }

        public static string WebGetResponse(string url)
        {
            WebRequest request = WebRequest.Create(url);
            request.Method = "Get";//get方式：设置Method为get大写，也可以为小写；默认为get。
            request.Method = "GET";//get方式：设置Method为get大写，也可以为小写；默认为get。

            request.ContentType = "application/x-www-form-urlencoded";//内容类型application/x-www-form-urlencoded
            //获取响应返回数据
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            //创建流读取器
            StreamReader reader = new StreamReader(response.GetResponseStream());
            //输出返回数据
            string result = reader.ReadToEnd();
            response.Close();
            return result;
        }
    }
}
