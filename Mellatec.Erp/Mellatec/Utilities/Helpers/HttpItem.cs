using System.Net;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// A request for HttpHelper.GetHtml: the address, the method (GET when empty), whether
    /// redirects are followed, the referer, the cookies sent, and how the body and the cookies of
    /// the response are handed back.
    /// </summary>
    public class HttpItem
    {
        public string URL { get; set; }

        public string Method { get; set; }

        public bool Allowautoredirect { get; set; }

        public string Referer { get; set; }

        public CookieCollection CookieCollection { get; set; }

        public ResultType ResultType { get; set; }

        public ResultCookieType ResultCookieType { get; set; }
    }
}
