using System.Text.RegularExpressions;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Text helpers of the order jobs.
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// The text of an HTML fragment (a cart line's sku name): its tags dropped, its entities
        /// decoded and its ends trimmed; null stays null.
        /// </summary>
        public static string DealHtml(string html)
        {
            if (html == null)
            {
                return null;
            }
            string text = Regex.Replace(html, "<[^>]*>", string.Empty);
            return System.Net.WebUtility.HtmlDecode(text).Trim();
        }
    }
}
