using System.Text.RegularExpressions;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// What a customer's mobile number is.
    /// </summary>
    public static class MobileNumberHelper
    {
        /// <summary>
        /// Whether the number is a mainland Chinese mobile number (MobileRegexConsts.CnRegular).
        /// </summary>
        public static bool IsChineseMobile(string mobile)
        {
            return !string.IsNullOrEmpty(mobile) && Regex.IsMatch(mobile.Trim(), MobileRegexConsts.CnRegular);
        }
    }
}
