using System.Text.RegularExpressions;

namespace Mellatec
{
    /// <summary>
    /// Checks on text that the customer services make on accounts.
    /// </summary>
    public static class StringExtension
    {
        /// <summary>
        /// Whether the text is an email address (name@domain.tld, no spaces).
        /// </summary>
        public static bool IsEmailFormat(this string text)
        {
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }
    }
}
