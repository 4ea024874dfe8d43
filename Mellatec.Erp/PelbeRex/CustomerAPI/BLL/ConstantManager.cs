using System;
using System.Linq;
using Mellatec.Data.SqlClient;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// The fixed values of customer registration: the prefix of a website's login names (its
    /// country's code, as the send-message area codes name the websites) and the default login name
    /// a customer registered by mobile gets.
    /// </summary>
    public static class ConstantManager
    {
        public static string GetLoginPrefix(int websiteId)
        {
            switch (websiteId)
            {
                case 2:
                    return "VN";
                case 6:
                    return "TH";
                case 8:
                case 1032:
                    return "ID";
                case 1033:
                    return "PE";
                case 1034:
                    return "JP";
                case 1035:
                    return "LA";
                default:
                    return "KH";
            }
        }

        /// <summary>
        /// The website's prefix and eight random digits, not yet any login account's user name.
        /// </summary>
        public static string GenerateUniqueDefaultLoginName(int websiteId, ErpEntities erp)
        {
            string prefix = GetLoginPrefix(websiteId);
            var random = new Random();
            string name;
            do
            {
                name = prefix + random.Next(10000000, 100000000);
            } while (erp.MemberLoginAccounts.Any(p => p.Username == name));
            return name;
        }
    }
}
