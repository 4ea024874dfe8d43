using System;
using System.Web;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Checks on addresses: the page being served and links that customers give.
    /// </summary>
    public static class NetHelper
    {
        /// <summary>
        /// Whether the current request is for the given page, e.g. "UserEdit.aspx" or
        /// "Events/UserEvents.aspx": the request's path ends with it, case ignored.
        /// </summary>
        public static bool IsFilePathSelected(string filePath)
        {
            HttpContext context = HttpContext.Current;
            if (context == null || string.IsNullOrEmpty(filePath))
                return false;
            string current = context.Request.FilePath;
            string wanted = "/" + filePath.TrimStart('/', '~');
            return current != null && current.EndsWith(wanted, StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsHttpAddress(string url)
        {
            Uri uri;
            return !string.IsNullOrEmpty(url)
                && Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        public static bool IsUrlOfTaobaoOrTmall(string url)
        {
            Uri uri;
            if (!IsHttpAddress(url) || !Uri.TryCreate(url.Trim(), UriKind.Absolute, out uri))
                return false;
            string host = uri.Host.ToLowerInvariant();
            return host == "taobao.com" || host.EndsWith(".taobao.com") || host == "tmall.com" || host.EndsWith(".tmall.com");
        }
    }
}
