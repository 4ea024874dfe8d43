/*
 * Validates email syntax with one compiled regex on the trimmed input: local part, @, domain, a
 * dot, then two or more letters; null or empty fails.
 */
using System.Text.RegularExpressions;

namespace Mellatec.Common
{
    public static class StringExtensionMethod
    {
        private static readonly Regex EmailAddress = new Regex(@"^[A-Za-z0-9._%+\-]+@[A-Za-z0-9.\-]+\.[A-Za-z]{2,}$", RegexOptions.Compiled);

        /// <summary>
        /// 是否为有效的邮件地址：name@domain.tld，空串为无效
        /// </summary>
        public static bool IsValidEmailAddress(this string email)
        {
            return !string.IsNullOrEmpty(email) && EmailAddress.IsMatch(email.Trim());
        }
    }
}
