using System;
using System.IO;
using System.Net;
using System.Text;
using Mellatec.Portal.Model.Enums;
using Newtonsoft.Json;

namespace Mellatec.Portal.Utils
{
    /// <summary>
    /// Calls of the payment gateway's web API (confirming a top-up, downloading a day's running
    /// water): the request POSTed as JSON to the gateway's address (a setting of the program) and
    /// the action, the JSON answer read back.
    /// </summary>
    public static class ApiHelper
    {
        /// <summary>
        /// POSTs the request to url + action and reads the JSON answer (also that of an error
        /// status) as a TResult. The access type is the one the callers name; the gateway's calls
        /// all go as a JSON POST.
        /// </summary>
        public static TResult PostResult<TResult, TRequest>(TRequest request, string action, AccessType accessType, string url)
        {
            var address = new Uri(new Uri(url.EndsWith("/") ? url : url + "/"), action);
            var web = (HttpWebRequest)WebRequest.Create(address);
            web.Method = "POST";
            web.ContentType = "application/json; charset=utf-8";
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(request));
            using (var stream = web.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            string body;
            try
            {
                using (var response = web.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
            }
            catch (WebException e) when (e.Response != null)
            {
                using (var reader = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
            }
            return JsonConvert.DeserializeObject<TResult>(body);
        }
    }
}
