using System;
using System.IO;
using System.Net;
using System.Text;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Sends one HTTP request as an HttpItem describes it and reads the whole response.
    /// </summary>
    public class HttpHelper
    {
        /// <summary>
        /// The response to the item's request: its status, body (text, decoded by the response's
        /// charset, else UTF-8, for ResultType.String; the bytes for ResultType.Byte) and cookies.
        /// An error status is answered with its body like any other; a failure to connect leaves
        /// Html holding the error's message.
        /// </summary>
        public HttpResult GetHtml(HttpItem item)
        {
            var result = new HttpResult();
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(item.URL);
                request.Method = string.IsNullOrEmpty(item.Method) ? "GET" : item.Method.ToUpperInvariant();
                request.AllowAutoRedirect = item.Allowautoredirect;
                if (!string.IsNullOrEmpty(item.Referer))
                {
                    request.Referer = item.Referer;
                }
                request.CookieContainer = new CookieContainer();
                if (item.CookieCollection != null)
                {
                    request.CookieContainer.Add(item.CookieCollection);
                }
                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex) when (ex.Response is HttpWebResponse)
                {
                    response = (HttpWebResponse)ex.Response;
                }
                using (response)
                using (var body = new MemoryStream())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        stream.CopyTo(body);
                    }
                    result.StatusCode = response.StatusCode;
                    result.Cookie = response.Headers[HttpResponseHeader.SetCookie];
                    if (item.ResultCookieType == ResultCookieType.CookieCollection)
                    {
                        result.CookieCollection = response.Cookies;
                    }
                    byte[] bytes = body.ToArray();
                    if (item.ResultType == ResultType.Byte)
                    {
                        result.ResultByte = bytes;
                    }
                    else
                    {
                        Encoding encoding = Encoding.UTF8;
                        if (!string.IsNullOrEmpty(response.CharacterSet))
                        {
                            try
                            {
                                encoding = Encoding.GetEncoding(response.CharacterSet);
                            }
                            catch (ArgumentException)
                            {
                            }
                        }
                        result.Html = encoding.GetString(bytes);
                    }
                }
            }
            catch (WebException ex)
            {
                result.Html = ex.Message;
            }
            return result;
        }
    }
}
