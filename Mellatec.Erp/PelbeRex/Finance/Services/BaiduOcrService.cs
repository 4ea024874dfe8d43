/*
 * Sends images to Baidu's OCR REST service and returns its raw JSON text. An OAuth access token is
 * obtained with the client-credentials grant and kept in the central cache service. GeneralBasic
 * and AccurateBasic read that token, then post a form body holding the image as URL-encoded
 * base64. The other helpers produce the base64 from a local file, an Image or an image URL, so a
 * typical call chains ImageToBase64(url) or getFileBase64 into one of the recognition methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Drawing;
using System.IO;

namespace PelbeRex.Finance.Services
{
    public class BaiduOcrService
    {
        /// <summary>
        /// 注册账号得到的API Key
        /// </summary>
        static string clientId = "YOUR_CLIENT_ID";
        /// <summary>
        /// 注册账号得到的Secret Key
        /// </summary>
        static string clientSecret = "YOUR_CLIENT_SECRET";
        /// <summary>
        ///获取AccessToken
        /// </summary>
        /// <returns></returns>
        public static string GetAccessToken()
        {
            string accessToken;
            var client = new HttpClient();
            var url = "https://aip.baidubce.com/oauth/2.0/token";//获取AccessToken地址
            IList<KeyValuePair<string, string>> vs = new List<KeyValuePair<string, string>>();
            vs.Add(new KeyValuePair<string, string>("grant_type", "client_credentials"));
            vs.Add(new KeyValuePair<string, string>("client_id", clientId));
            vs.Add(new KeyValuePair<string, string>("client_secret", clientSecret));
            // Blocks on .Result for both the post and the body read, so the caller waits
            // synchronously, and a failed request surfaces as an AggregateException.
            var result = client.PostAsync(url, new FormUrlEncodedContent(vs)).Result.Content.ReadAsStringAsync().Result;
            var jo = JObject.Parse(result);
            // If the response has no access_token field, the indexer yields null and ToString
            // throws.
            accessToken = jo["access_token"].ToString();
            return accessToken;
        }
        /// <summary>
        /// 得到缓存中的Token
        /// </summary>
        /// <returns></returns>
        public static string GetCacheToken()
        {
            string cacheKey = "BaiduOcr_Token";
            Mellatec.Server.Services.Contracts.ICenterCacheService cache = Mellatec.Kernel.GetService<Mellatec.Server.Services.Contracts.ICenterCacheService>();
            // A new token is fetched only when the key is absent. The entry expires 2,500,000
            // seconds (about 28.9 days) after it is stored.
            if (!cache.Contains(cacheKey))
            {
                var tokenCach = GetAccessToken();
                cache.SetObject<string>(cacheKey, tokenCach, DateTime.Now.AddSeconds(2500000));
            }
            // The token is read back from the cache even right after storing it, so the returned
            // value is the cached one.
            return cache.GetObject<string>(cacheKey);
        }
        /// <summary>
        /// 文字识别
        /// </summary>
        /// <param name="base64">图片的base64编码</param>
        /// <returns></returns>
        public static string GeneralBasic(string  base64)
        {
            string accessToken =GetCacheToken();
            string host = "https://aip.baidubce.com/rest/2.0/ocr/v1/general_basic?access_token=" + accessToken;
            // The body is pure ASCII after URL encoding, so Encoding.Default gives the same bytes
            // as ASCII here.
            Encoding encoding = Encoding.Default;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(host);
            request.Method = "post";
            request.KeepAlive = true;
            // 图片的base64编码
            String str = "image=" + System.Web.HttpUtility.UrlEncode(base64);
            // UrlEncode is needed because base64 contains '+', '/' and '=', and an unencoded '+'
            // would be read as a space in a form body.
            byte[] buffer = encoding.GetBytes(str);
            // ContentLength must be set before GetRequestStream is called, because the length is
            // fixed once the request stream opens.
            request.ContentLength = buffer.Length;
            request.GetRequestStream().Write(buffer, 0, buffer.Length);
            // A non-success status code makes GetResponse throw a WebException, so callers get an
            // exception rather than an error body.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // The response is read as UTF-8 here, as in AccurateBasic.
            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string result = reader.ReadToEnd();
            return result;
        }


        /// <summary>
        /// 图片转64
        /// </summary>
        /// <param name="fileName">图片路径</param>
        /// <returns></returns>
        public static string getFileBase64(string fileName)
        {
            //将需要转换的图片转换成Stream流
            FileStream filestream = new FileStream(fileName, FileMode.Open);
            // The buffer is sized to the whole file, so the file is encoded in one piece.
            // FileMode.Open throws if the path does not exist.
            byte[] arr = new byte[filestream.Length];
            filestream.Read(arr, 0, (int)filestream.Length);
            //将字节流转换成Base64字符串
            string baser64 = Convert.ToBase64String(arr);
            //关闭
            filestream.Close();

            return baser64;
        }

        /// <summary>
        /// 图片Url转Image
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static Image UrlToImage(string url)
        {
            WebClient wc = new WebClient();
            byte[] mybyte = wc.DownloadData(url);
            // The MemoryStream is left open because GDI+ needs the source stream to stay open for
            // as long as the Image created from it is in use.
            MemoryStream ms = new MemoryStream(mybyte);
            Image img = System.Drawing.Image.FromStream(ms);
            return img;
        }

        /// <summary>
        /// Image转Base64
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static string ImageToBase64(System.Drawing.Image img)
        {

            try
            {
                // Copying into a Bitmap and saving as JPEG re-encodes any input format as JPEG.
                // Save leaves the stream at its end, which is why it is rewound before reading.
                Bitmap bt = new Bitmap(img);
                MemoryStream ms = new MemoryStream();
                bt.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                byte[] arr = new byte[ms.Length];//实例化字节数组对象
                ms.Position = 0;//设置内存流中的位置
                ms.Read(arr, 0, (int)ms.Length);//读取流的字节数组
                ms.Close(); //关闭内存流
                return Convert.ToBase64String(arr); //将字节数组转换成Base64字符串
            }
            catch (Exception)
            {
                // Any failure while re-encoding returns null instead of throwing.
                return null;
            }

        }
        public static string ImageToBase64(string url)
        {
            // UrlToImage runs before the Image overload's try block, so download and decode errors
            // propagate; only re-encoding failures become null.
            return ImageToBase64(UrlToImage(url));
        }

        /// <summary>
        /// 通用文字识别（高精度版）
        /// https://ai.baidu.com/docs#/OCR-API/f8272ad7
        /// </summary>
        /// <param name="base64">图片的base64编码</param>
        /// <returns></returns>
        public static string AccurateBasic(string base64)
        {
            // Same request shape as GeneralBasic but against the high-accuracy endpoint, using the
            // same cached token entry.
            string accessToken = GetCacheToken();
            string host = "https://aip.baidubce.com/rest/2.0/ocr/v1/accurate_basic?access_token=" + accessToken;
            Encoding encoding = Encoding.Default;
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(host);
            request.Method = "post";
            request.KeepAlive = true;
            // 图片的base64编码
            String str = "image=" + System.Web.HttpUtility.UrlEncode(base64);
            byte[] buffer = encoding.GetBytes(str);
            request.ContentLength = buffer.Length;
            request.GetRequestStream().Write(buffer, 0, buffer.Length);
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // Decodes the response as UTF-8, so non-ASCII text in the JSON does not depend on the
            // machine's locale.
            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string result = reader.ReadToEnd();

            return result;
        }
    }
}
