/*
 * Looks up which carrier owns an express number and fetches parcel tracking traces from a remote
 * logistics API over HTTP form posts. Each public method builds a small JSON request and signs it
 * with encrypt, which is the base64 of the lowercase hex MD5 of the JSON text followed by AppKey.
 * The method then sends the form through sendPost. The shared static EBusinessID and AppKey fields
 * supply the account identity for every request. The lookup method extracts a single carrier name
 * from the reply, while the trace methods return the raw response text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Web;

namespace PelbeRex.Wms.Services
{
    public class KdApiOrderDistinguish
    {
        /// <summary>
        /// 电商ID
        /// </summary>
        public static string EBusinessID = "YOUR_EBUSINESS_ID";

        /// <summary>
        /// 电商加密私钥，快递鸟提供，注意保管，不要泄漏
        /// </summary>
        public static string AppKey = "YOUR_APP_KEY";

        public static string[] EBusinessIDArr = {
            "YOUR_EBUSINESS_ID"
        };
        /// <summary>
        /// 加密token
        /// </summary>
        public static string[] AppKeyArr = {
            "YOUR_APP_KEY"
        };

        /// <summary>
        /// Used only by GetExpressCompanyByExpressNo; ReqURL2 is used by both getOrderTracesByJson
        /// overloads.
        /// </summary>
        private string ReqURL = "http://api.kdniao.com/Ebusiness/EbusinessOrderHandle.aspx";
        private string ReqURL2 = "http://api.kdniao.com/Ebusiness/EbusinessOrderHandle.aspx";


        /// <summary>
        /// Returns the ShipperName of the first entry in the reply's Shippers array, or an empty
        /// string when that array is missing, empty or has a blank name.
        /// </summary>
        public string GetExpressCompanyByExpressNo(string expressno)
        {
            // The signature below is computed over this exact unencoded text, so the JSON sent and
            // the JSON signed must stay identical.
            string requestData = @"{'LogisticCode': '" + expressno + "'}";

            Dictionary<string, string> param = new Dictionary<string, string>();
            // Only RequestData and DataSign are URL-encoded here, because sendPost joins values
            // into the form body as given.
            param.Add("RequestData", HttpUtility.UrlEncode(requestData, Encoding.UTF8));
            param.Add("EBusinessID", EBusinessID);
            param.Add("RequestType", "2002");
            // Signing happens before encoding: the MD5 input is the raw JSON plus AppKey.
            string dataSign = encrypt(requestData, AppKey, "UTF-8");

            param.Add("DataSign", HttpUtility.UrlEncode(dataSign, Encoding.UTF8));
            param.Add("DataType", "2");

            string result = sendPost(ReqURL, param);

            // If sendPost caught an exception, result holds the exception message rather than
            // JSON.
            JObject orderTracesSubByJson_Obj = (JObject)JsonConvert.DeserializeObject(result);
            string shippername = string.Empty;
            if (orderTracesSubByJson_Obj["Shippers"] != null && !string.IsNullOrEmpty(orderTracesSubByJson_Obj["Shippers"].ToString()))
            {
                // The Shippers token is turned back into text and parsed again as a JArray, so it
                // must be a JSON array.
                JArray arr = (JArray)JsonConvert.DeserializeObject(orderTracesSubByJson_Obj["Shippers"].ToString());
                if (arr.Count > 0)
                {
                    if (!string.IsNullOrEmpty(arr[0]["ShipperName"].ToString()))
                    {
                        shippername = arr[0]["ShipperName"].ToString();
                    }
                }
            }

            return shippername;
        }


        /// <summary>
        /// Json方式 查询订单物流轨迹
        /// </summary>
        public string getOrderTracesByJson(string ShipperCode, string LogisticCode)
        {
            // Same request shape as the lookup, with RequestType 1002 and a ShipperCode alongside
            // the LogisticCode.
            string requestData = @"{'ShipperCode':'" + ShipperCode + "','LogisticCode':'" + LogisticCode + "'}";

            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("RequestData", HttpUtility.UrlEncode(requestData, Encoding.UTF8));
            param.Add("EBusinessID", EBusinessID);
            param.Add("RequestType", "1002");
            string dataSign = encrypt(requestData, AppKey, "UTF-8");

            param.Add("DataSign", HttpUtility.UrlEncode(dataSign, Encoding.UTF8));
            param.Add("DataType", "2");
            // The response is returned unparsed, so callers deal with its JSON themselves.
            string result = sendPost(ReqURL2, param);

            return result;
        }

        /// <summary>
        /// Json方式 查询订单物流轨迹
        /// </summary>
        public string getOrderTracesByJson(string ShipperCode, string LogisticCode, string CustomerName)
        {
            // Identical to the two-argument overload except that CustomerName is added to both the
            // signed and the sent JSON.
            string requestData = @"{'ShipperCode':'" + ShipperCode + "','LogisticCode':'" + LogisticCode + "','CustomerName':'" + CustomerName + "'}";

            Dictionary<string, string> param = new Dictionary<string, string>();
            param.Add("RequestData", HttpUtility.UrlEncode(requestData, Encoding.UTF8));
            param.Add("EBusinessID", EBusinessID);
            param.Add("RequestType", "1002");
            string dataSign = encrypt(requestData, AppKey, "UTF-8");

            param.Add("DataSign", HttpUtility.UrlEncode(dataSign, Encoding.UTF8));
            param.Add("DataType", "2");
            string result = sendPost(ReqURL2, param);

            return result;
        }


        #region 方法一: 推送物流信息

        /// <summary>
        /// 发送post请求
        /// </summary>
        /// <param name="url">请求链接</param>
        /// <param name="param">发送数据包</param>
        /// <returns></returns>
        private string sendPost(string url, Dictionary<string, string> param)
        {
            string result = "";
            StringBuilder postData = new StringBuilder();
            // A null or empty dictionary yields an empty body, and the POST is still sent.
            if (param != null && param.Count > 0)
            {
                foreach (var p in param)
                {
                    // Produces key=value pairs joined by '&', for example
                    // RequestData=...&EBusinessID=...&RequestType=2002.
                    if (postData.Length > 0)
                    {
                        postData.Append("&");
                    }
                    postData.Append(p.Key);
                    postData.Append("=");
                    postData.Append(p.Value);

                }
            }
            // ContentLength below is the length of these UTF-8 bytes, not the character count of
            // the string.
            var data = Encoding.GetEncoding("UTF-8").GetBytes(postData.ToString());
            //获得响应数据
            try
            {
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
                webReq.ContentType = "application/x-www-form-urlencoded";
                webReq.Referer = url;
                webReq.Accept = "*/*";
                // Milliseconds, so a call waits at most 30 seconds for the response.
                webReq.Timeout = 30000;
                webReq.UserAgent = "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 2.0.50727; .NET CLR 3.0.04506.648; .NET CLR 3.0.4506.2152; .NET CLR 3.5.30729)";

                webReq.Method = "POST";
                webReq.ContentLength = data.Length;

                Stream outStream = webReq.GetRequestStream();
                outStream.Write(data, 0, data.Length);
                outStream.Flush();
                outStream.Close();
                //获得响应流
                HttpWebResponse webResp = (HttpWebResponse)webReq.GetResponse();
                Stream stream = webResp.GetResponseStream();

                StreamReader sr = new StreamReader(stream, Encoding.GetEncoding("UTF-8"));

                result = sr.ReadToEnd();
                sr.Close();
                stream.Close();
                webResp.Close();
                webReq.Abort();
            }
            catch (Exception ex)
            {
                // Any failure while sending or reading returns the exception's message text in
                // place of a response body.
                result = ex.Message;
            }
            return result;
        }
        #endregion
        #region Eccommerce加密方DataSign签名
        private string encrypt(string content, string keyValue, string charset)
        {
            // With a null key only the content is hashed; otherwise the key is appended directly
            // after the content before hashing.
            if (keyValue != null)
            {
                // The base64 input is the 32-character hex string, not the 16 raw hash bytes, so
                // every DataSign is 44 characters long.
                return base64(MD5(content + keyValue, charset), charset);
            }
            return base64(MD5(content, charset), charset);
        }

        private string MD5(string str, string charset)
        {
            byte[] b = Encoding.GetEncoding(charset).GetBytes(str);

            try
            {
                var md5 = new MD5CryptoServiceProvider();
                var md5val = md5.ComputeHash(b);
                var ret = "";
                foreach (var bit in md5val)
                {
                    // Pads bytes below 16 so that each byte always gives two hex digits; for
                    // example 0x0A becomes "0A" rather than "A".
                    if (bit < 16)
                    {
                        ret += "0" + bit.ToString("X");
                    }
                    else
                    {
                        ret += bit.ToString("X");
                    }
                }
                // Lowercasing turns "0A" into "0a", and this lowercase hex is what gets
                // base64-encoded.
                return ret.ToLower();
            }
            catch
            {
                throw;
            }
        }

        private string base64(String str, string charset)
        {
            // Encodes the text's bytes in the given charset; MD5 only ever passes it ASCII hex
            // digits.
            return Convert.ToBase64String(Encoding.GetEncoding(charset).GetBytes(str));
        }
        #endregion
    }
}
