using System.Net;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// A response of HttpHelper.GetHtml: the status, the body as text or bytes, and the cookies.
    /// </summary>
    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }

        public string Html { get; set; }

        public byte[] ResultByte { get; set; }

        public string Cookie { get; set; }

        public CookieCollection CookieCollection { get; set; }
    }
}
