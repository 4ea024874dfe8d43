using System.Web;
using System.Web.UI;

namespace Mellatec.Utilities.Helpers
{
    /// <summary>
    /// Scripts a page sends back with its response.
    /// </summary>
    public static class PageScriptHelper
    {
        /// <summary>
        /// Shows the message in the browser's alert box once the page has loaded.
        /// </summary>
        public static void Show(Page page, string message)
        {
            page.ClientScript.RegisterStartupScript(page.GetType(), "PageScriptHelper.Show:" + message,
                "alert(" + HttpUtility.JavaScriptStringEncode(message, true) + ");", true);
        }
    }
}
