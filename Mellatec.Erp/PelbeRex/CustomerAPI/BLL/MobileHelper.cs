/*
 * Extension method that checks a mobile number string: the mainland pattern is tried first when
 * iscn is true, then a pattern picked by website id.
 */
using System.Text.RegularExpressions;

namespace PelbeRex.CustomerAPI.BLL
{
    public static class MobileHelper
    {
        /// <summary>
        /// 校验手机验证手机号
        /// </summary>
        /// <param name="mobile">手机号</param>
        /// <param name="iscn">是否是中国</param>
        /// <param name="websiteId">网站id</param>
        public static bool CheckMobile(this string mobile, bool iscn, int websiteId)
        {
            // A failed mainland match falls through to the website pattern instead of returning
            // false, so iscn only adds one more accepted format.
            if (iscn)
            {
                var regex1 = new Regex(MobileRegexConsts.CnRegular);

                if (regex1.IsMatch(mobile))
                    return true;
            } 
            Regex regex;
            // Ids 1032 to 1035 each pick their own pattern; any other id, 0 included, uses
            // KhRegular.
            if (websiteId == 1032)
            {
                regex = new Regex(MobileRegexConsts.IDRegular);
            }
            else if (websiteId == 1033)
            {
                regex = new Regex(MobileRegexConsts.PerRegular);
            }
            else if (websiteId == 1034)
            {
                regex = new Regex(MobileRegexConsts.JPRegular);
            }
            else if (websiteId == 1035)
            {
                regex = new Regex(MobileRegexConsts.LARegular);
            }
            else
            {
                regex = new Regex(MobileRegexConsts.KhRegular);
            }
            
            // A null mobile makes IsMatch throw ArgumentNullException.
            if (regex.IsMatch(mobile))
            {
                return true;
            }
            return false;
        }
    }
}
