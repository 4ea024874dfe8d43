/*
 * Translates text with one web request per string. Every Fetch overload ends in GoogleJSFetch,
 * which maps the program's language codes through Code, sends the request and joins the translated
 * segments of the JSON answer.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using Mellatec.Server.Services.Contracts;
using Newtonsoft.Json.Linq;

namespace Mellatec.Translation.Services
{
    /// <summary>
    /// Translates through Google's translator web client (translate_a/single?client=gtx), at the
    /// address of the appSetting "Translation:BaseUrl" (https://translate.googleapis.com by default).
    /// </summary>
    public class TranslateService : ITranslateService
    {
        private static string BaseUrl
        {
            // Read from appSettings on every request. TrimEnd stops a configured trailing slash
            // from doubling the slash before translate_a.
            get { return (ConfigurationManager.AppSettings["Translation:BaseUrl"] ?? "https://translate.googleapis.com").TrimEnd('/'); }
        }

        public string Fetch(string q, string target)
        {
            // The source "auto" goes through Code's default branch and is sent unchanged.
            return GoogleJSFetch(q, "auto", target);
        }

        public string Fetch(string q, string source, string target)
        {
            return GoogleJSFetch(q, source, target);
        }

        public List<string> Fetch(List<string> q, string source, string target)
        {
            // Sends one request per item, in list order. An exception on any item aborts the whole
            // list.
            return q.Select(o => GoogleJSFetch(o, source, target)).ToList();
        }

        public string GoogleJSFetch(string q, string source, string target)
        {
            // Null or empty text is returned as it is, without a request.
            if (string.IsNullOrEmpty(q))
            {
                return q;
            }
            string url = string.Format("{0}/translate_a/single?client=gtx&dt=t&sl={1}&tl={2}&q={3}",
                BaseUrl, Code(source), Code(target), Uri.EscapeDataString(q));
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                // The first element of the answer holds one array per translated segment, with the
                // translated text at index 0. The segments are concatenated, so a multi-sentence
                // input comes back as one string.
                JArray answer = JArray.Parse(client.DownloadString(url));
                return string.Concat(((JArray)answer[0]).Select(o => (string)o[0]));
            }
        }

        /// <summary>
        /// The translator's code of a program's language code.
        /// </summary>
        private static string Code(string language)
        {
            // The code is upper-cased before matching, so "cn" and "CN" both give zh-CN. Unknown
            // codes, including null, are passed through as given.
            switch ((language ?? string.Empty).ToUpperInvariant())
            {
                case "CN":
                    return "zh-CN";
                case "TW":
                    return "zh-TW";
                case "TH":
                    return "th";
                case "EN":
                    return "en";
                case "KH":
                    return "km";
                default:
                    return language;
            }
        }
    }
}
