using System.Linq;
using Mellatec;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.GrabGoods.Services
{
    /// <summary>
    /// Checks of product names and search words against a website's settings in the shared cache.
    /// </summary>
    public static class Helper
    {
        /// <summary>
        /// Whether the text holds a word of the website's product blacklist (the words under
        /// "ProductBlacklist:{websiteId}", as the order API reads them); false when there is none.
        /// </summary>
        public static bool ProductBlacklist(int websiteId, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            string[] words = Kernel.GetService<ICenterCacheService>().GetObject<string[]>($"ProductBlacklist:{websiteId}");
            return words != null && words.Any(w => !string.IsNullOrEmpty(w) && text.Contains(w));
        }
    }
}
