/*
 * Sends one HTTP request to a fixed URL and returns the response body as a string. The constructor
 * creates the WebRequest and turns off the 100-Continue handshake for the whole process. The
 * caller then picks one send method: GetResponse for GET, PostResponse for a form body built from
 * pairs queued with Add, JsonPostResponse for a JSON body with a bearer Authorization header, or
 * JsonPostResponseWithHeaders for a JSON body with any extra headers. Every send method configures
 * and uses the same request object, so an instance serves a single call.
 */
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.IO;
namespace Mellatec.Email.Services.Sms
{
    public class WebClient
    {
        private WebRequest theRequest;
        private HttpWebResponse theResponse;
        /// <summary>
        /// Holds the "key=value" strings queued by Add; PostResponse joins them into the body.
        /// </summary>
        private ArrayList theQueryData;
        public WebClient(string url)
        {
            // This is a process-wide setting: POST bodies go out at once instead of waiting for a
            // 100 Continue reply from the server.
            System.Net.ServicePointManager.Expect100Continue = false;
            theRequest = WebRequest.Create(url);
            theQueryData = new ArrayList();
        }

        /// <summary>
        /// Key and value are inserted verbatim, without URL encoding, so callers must escape
        /// '&amp;', '=' and spaces themselves; Add("a","1") then Add("b","2") posts "a=1&amp;b=2".
        /// </summary>
        public void Add(string key, string value)
        {
            theQueryData.Add(string.Format("{0}={1}", key, value));
        }

        public string GetResponse()
        {
            theRequest.Method = "Get";
            theRequest.Method = WebRequestMethods.Http.Get;
            theRequest.ContentType = "application/x-www-form-urlencoded";

            // The cast needs an http or https URL; a non-success status makes GetResponse throw
            // WebException rather than return.
            HttpWebResponse res = (HttpWebResponse)theRequest.GetResponse();

            string resContent = new StreamReader(res.GetResponseStream()).ReadToEnd();

            res.Close();

            return resContent;
        }

        public string PostResponse()
        {
            //可以使用post或get发送数据
            theRequest.Method = "POST";
            //post数据是以queryString形式即 **&**&**的
            theRequest.ContentType = "application/x-www-form-urlencoded";
            //构建queryString
            string queryString = string.Join("&", (string[])theQueryData.ToArray(typeof(string)));
            // ContentLength counts the UTF-8 bytes that StreamWriter writes, so non-ASCII values
            // match the declared length.
            theRequest.ContentLength = System.Text.Encoding.UTF8.GetByteCount(queryString);
            //发送数据
            StreamWriter stmw = new StreamWriter(theRequest.GetRequestStream());
            // Closing the writer flushes the text into the request stream and ends the body, which
            // must happen before GetResponse is called.
            stmw.Write(queryString);
            stmw.Close();
            //接收返回信息
            theResponse= (HttpWebResponse)theRequest.GetResponse();
            StreamReader stmr = new StreamReader(theResponse.GetResponseStream());
            return stmr.ReadToEnd();
        }

        public string JsonPostResponse(string key, string postData)
        {
            var result = "";

            theRequest.Method = "POST";
            // With key "abc" the header sent is "Authorization: Bearer abc".
            theRequest.Headers.Add("Authorization", "Bearer " + key);

            theRequest.ContentType = "application/json";

            // UTF-8编码
            byte[] payload;
            // ContentLength is taken from this byte array, so it matches the UTF-8 body even when
            // it has multibyte characters.
            payload = System.Text.Encoding.UTF8.GetBytes(postData);

            // Set the content length in the request headers   
            theRequest.ContentLength = payload.Length;

            // Disposing the stream completes the body before the response is requested.
            using (Stream writer = theRequest.GetRequestStream())
            {
                writer.Write(payload, 0, payload.Length);
            }

            using (HttpWebResponse response = (HttpWebResponse)theRequest.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }
            return result;
        }

        public string JsonPostResponseWithHeaders(Dictionary<string, string> headers, string postData)
        {
            var result = "";

            theRequest.Method = "POST";
            // A null dictionary sends no extra headers; restricted headers such as Content-Type or
            // Content-Length are rejected by Headers.Add with ArgumentException and must stay on
            // the request properties.
            if (headers != null)
            {
                foreach (var item in headers)
                {
                    theRequest.Headers.Add(item.Key, item.Value);
                }
            }


            theRequest.ContentType = "application/json";

            // UTF-8编码
            byte[] payload;
            payload = System.Text.Encoding.UTF8.GetBytes(postData);

            // Set the content length in the request headers   
            theRequest.ContentLength = payload.Length;

            using (Stream writer = theRequest.GetRequestStream())
            {
                writer.Write(payload, 0, payload.Length);
            }

            using (HttpWebResponse response = (HttpWebResponse)theRequest.GetResponse())
            {
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }
            return result;
        }
    }
}
