/*
 * Looks up parcel tracking numbers against remote HTTP services and hands back text from their
 * replies. GetExpressCompanyByExpressNo sends an authorized GET query and returns the reply body
 * unchanged. GetTraceByExpressNo chains two calls through GetWebContent: the first gets a carrier
 * code for the number, and the second uses that code with the number to fetch a trace context
 * string. GetWebContent and GetResponse catch every failure and return an empty string, so callers
 * see "" rather than an exception. The certificate callback is stored on the static
 * ServicePointManager, so it applies to every later HTTPS request in the process, not just this
 * class.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace PelbeRex.Wms.Services
{
    /// <summary>
    /// 阿里云，快递单号识别查询快递公司
    /// </summary>
    public class KdAliyunOrderDistinguish
    {
        /// <summary>
        /// 接口
        /// </summary>
        private const string host = "https://kuaidi100.market.alicloudapi.com";
        /// <summary>
        /// These constants are joined into the request URL, and the app code goes into the
        /// Authorization header as "APPCODE " plus its value.
        /// </summary>
        private const string path = "/getExpress";
        private const string method = "GET";
        private const string appcode = "YOUR_APPCODE";

        /// <summary>
        /// 根据快递单号，识别对应的快递公司
        /// </summary>
        /// <param name="expressno"></param>
        /// <returns></returns>
        public string GetExpressCompanyByExpressNo(string expressno)
        {
            // The number is appended as given, without URL encoding, so "SF123" yields
            // "/getExpress?NO=SF123&TYPE=AUTO".
            string querys = @"NO=" + expressno + "&TYPE=AUTO";

            string bodys = "";
            string url = host + path;
            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;

            // querys always starts with "NO=", so the query string is always appended.
            if (0 < querys.Length)
            {
                url = url + "?" + querys;
            }

            if (host.Contains("https://"))
            {
                ServicePointManager.ServerCertificateValidationCallback = CheckValidationResult;
                httpRequest = (HttpWebRequest)WebRequest.CreateDefault(new Uri(url));
            }
            else
            {
                httpRequest = (HttpWebRequest)WebRequest.Create(url);
            }
            httpRequest.Method = method;
            httpRequest.Headers.Add("Authorization", "APPCODE " + appcode);
            // bodys is empty here, so no request stream is opened and the GET carries no body.
            if (0 < bodys.Length)
            {
                byte[] data = Encoding.UTF8.GetBytes(bodys);
                using (Stream stream = httpRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            try
            {
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // On an HTTP error status the WebException still carries the server's reply, so
                // the error body is read below. When no reply arrived at all, the WebException
                // goes to the caller.
                httpResponse = (HttpWebResponse)ex.Response;
            }

            string result = new StreamReader(httpResponse.GetResponseStream(), Encoding.GetEncoding("utf-8")).ReadToEnd();

            // A reply that is not a JSON object makes parsing throw, and that exception reaches
            // the caller.
            JObject jsonData = JsonConvert.DeserializeObject<JObject>(result);
            // A key missing from the reply gives null, which is treated as empty.
            if (result.IndexOf("ok") == -1 && !string.IsNullOrEmpty(jsonData["no"]?.ToString()))
            {
                var cname = jsonData["no"].ToString();
            }

            if (!string.IsNullOrEmpty(jsonData["no"]?.ToString()))
            {
                var cname = jsonData["no"].ToString();
            }

            if (!string.IsNullOrEmpty(jsonData["cname"]?.ToString()))
            {
                var cname = jsonData["cname"].ToString();
            }

            if (!string.IsNullOrEmpty(jsonData["com"]?.ToString()))
            {
                var code = jsonData["com"].ToString();
            }
            // The raw JSON text is returned, and the values read above have no effect on it.
            return result;
        }

        /// <summary>
        /// The signature matches RemoteCertificateValidationCallback, so the method can be assigned
        /// as the global validation callback.
        /// </summary>
        public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None; //仅接受有效证书
        }

        /// <summary>
        /// The argument is ignored and the result is always an empty string.
        /// </summary>
        public string GetData(string expressno)
        {
            List<string> expressCodeList = new List<string>();
            return "";
        }


        public string GetWebContent(string Url)
        {
            string sContent = "";
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
                // The timeout is 30000 ms, or 30 seconds. When it expires, GetResponse throws and
                // the catch below returns "".
                request.Timeout = 30000;
                request.Headers.Set("Pragma", "no-cache");

                var response = (HttpWebResponse)request.GetResponse();
                Stream streamReceive = response.GetResponseStream();
                Encoding encoding = Encoding.GetEncoding("UTF-8");
                StreamReader streamReader = new StreamReader(streamReceive, encoding);
                sContent = streamReader.ReadToEnd();
            }
            catch { }
            return sContent;
        }

        public string GetResponse(string url)
        {
            string response = "";
            try
            {
                var Httprequest = (HttpWebRequest)WebRequest.Create(url);
                // The method is POST, but no request body is written.
                Httprequest.Method = "POST";
                Httprequest.ContentType = "application/x-www-form-urlencoded";
                // The reply is read here and returned as text. Any failure returns an empty string.
                using (var Httpresponse = (HttpWebResponse)Httprequest.GetResponse())
                using (var streamReader = new StreamReader(Httpresponse.GetResponseStream()))
                {
                    response = streamReader.ReadToEnd();
                }
            }
            catch { }
            return response;
        }

        /// <summary>
        /// The signature fits AsyncCallback for BeginGetResponse when the request itself is passed
        /// as the state. The text read is discarded, and every exception is swallowed.
        /// </summary>
        public void Compleate(IAsyncResult asyncResult)
        {
            try
            {
                // If AsyncState is not an HttpWebRequest, the cast gives null, and the resulting
                // exception is caught below.
                var request = asyncResult.AsyncState as HttpWebRequest;
                var response = request.EndGetResponse(asyncResult) as HttpWebResponse;
                Stream streamReceive = response.GetResponseStream();
                StreamReader streamReader = new StreamReader(streamReceive);
                var data = streamReader.ReadToEnd();
            }
            catch { }
        }

        /// <summary>
        /// 根据单号获取物流轨迹
        /// </summary>
        /// <param name="expressNo"></param>
        /// <returns></returns>
        public string GetTraceByExpressNo(string expressNo)
        {
            string remarks = "";

            try
            {
                var url200 = string.Format("https://www.kuaidi100.com/autonumber/autoComNum?resultv2=1&text={0}", expressNo);
                var resultContent = GetWebContent(url200);

                string code = "";

                // An empty or non-JSON reply throws on parsing or indexing, is caught below, and
                // leaves remarks empty.
                JObject jsonData = JsonConvert.DeserializeObject<JObject>(resultContent);

                // A missing "auto" key makes ToString throw, and that exception is caught. An
                // empty array has no children, so the count check skips the trace call.
                if (!string.IsNullOrEmpty(jsonData["auto"].ToString()) && jsonData["auto"].LongCount<JToken>() > 0)
                {
                    // Only the first candidate carrier is tried, even when several are listed.
                    code = jsonData["auto"][0]["comCode"].ToString();

                    var strUrl = "https://sp0.baidu.com/9_Q4sjW91Qh3otqbppnN2DJv/pae/channel/data/asyncqury?appid=4001&com=" + code + "&nu=" + expressNo;
                    var retUrl = GetWebContent(strUrl);
                    JObject retUrl100 = JsonConvert.DeserializeObject<JObject>(retUrl);
                    // Only a status of "0" is read as success. Any other status leaves remarks as
                    // "".
                    if (retUrl100["status"].ToString() == "0")
                    {
                        // The token at data.info.context is returned in its string form, which is
                        // JSON text if it is an array or object.
                        remarks = retUrl100["data"]["info"]["context"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // On any exception, or when no trace was found, the result is an empty string.
            return remarks;
        }

    }
}
