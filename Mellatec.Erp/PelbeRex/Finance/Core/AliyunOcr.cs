/*
 * Sends a base64 image to a cloud OCR endpoint as a JSON POST and returns the raw response body as
 * a string. GetOcrResult builds the body, authenticates with an APPCODE header, writes the bytes,
 * then reads whichever response comes back, success or error status. For https hosts it first
 * installs CheckValidationResult as the ServicePointManager certificate callback, a process-wide
 * setting that then covers every request made through it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Net.Security;

namespace PelbeRex.Finance.Core
{
    public class AliyunOcr
    {
        //阿里云图像识别服务
        //基础变量
        private const string host = "https://tysbgpu.market.alicloudapi.com";//地址
        private const string path = "/api/predict/ocr_general";//请求地址
        private const string method = "POST";//请求方法
        private const string appcode = "YOUR_APPCODE";//APPCODE

        /// <summary>
        /// 返回ocr结果
        /// </summary>
        /// <param name="base64str">base64编码图片</param>
        /// <param name="s">接口是否可以调用</param>
        /// <returns></returns>
        public static string GetOcrResult(string base64str, out string s)
        {
            string querys = "";//请求url参数
            // The image string is concatenated straight into the JSON, so it must contain only
            // base64 characters; the configure block asks for probabilities but not keypoints.
            string bodys = "{\"image\":\"" + base64str + "\",\"configure\":{\"min_size\":16,\"output_prob\":true,\"output_keypoints\":false,\"skip_detection\":false,\"without_predicting_direction\":false}}";
            string url = host + path;
            HttpWebRequest httpRequest = null;
            HttpWebResponse httpResponse = null;
            if (0 < querys.Length)
            {
                url = url + "?" + querys;
            }
            if (host.Contains("https://"))
            {
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                httpRequest = (HttpWebRequest)WebRequest.CreateDefault(new Uri(url));
            }
            else
            {
                httpRequest = (HttpWebRequest)WebRequest.Create(url);
            }
            httpRequest.Method = method;
            httpRequest.Headers.Add("Authorization", "APPCODE " + appcode);
            httpRequest.ContentType = "application/json; charset=UTF-8";
            if (0 < bodys.Length)
            {
                byte[] data = Encoding.UTF8.GetBytes(bodys);
                using (Stream stream = httpRequest.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            // s stays empty unless the error message contains 403, so callers can treat a
            // non-empty s as the quota-exhausted signal while still receiving the error body as
            // the result.
            s = "";
            try
            {
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
            }
            catch (WebException ex)
            {
                if (ex.Message.IndexOf("403") > -1)
                {
                    s = "ocr次数已用完,请充值";
                }
                // On a WebException the error response replaces the normal one, so an HTTP error
                // body is read and returned exactly like a success body.
                httpResponse = (HttpWebResponse)ex.Response;
            }
            var stream2 = httpResponse.GetResponseStream();//读取响应结果
            var sr = new StreamReader(stream2, Encoding.GetEncoding("utf-8"));
            string result = sr.ReadToEnd();
            return result;
        }

        public static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }
    }
}
