// Stand-in for Tencent Cloud IM's user-signature generator (TLSSigAPIv2), which the Customer API
// uses to hand each customer a chat ticket. Only genUserSig, the one member called, is here, written
// from its caller: the ticket names the user, the app and its lifetime, signed with HMAC-SHA256 under
// the app's key. The app id and key come from the settings TLSSigSdkAppId and TLSSigKey.
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace PelbeRex.CustomerAPI.BLL
{
    public class TLSSigAPIv2
    {
        private readonly string sdkAppId;
        private readonly string key;

        public TLSSigAPIv2()
        {
            sdkAppId = ConfigurationManager.AppSettings["TLSSigSdkAppId"] ?? string.Empty;
            key = ConfigurationManager.AppSettings["TLSSigKey"] ?? string.Empty;
        }

        /// <summary>
        /// A ticket for identifier, valid for expire seconds from now.
        /// </summary>
        public string genUserSig(string identifier, int expire)
        {
            long time = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            string content = identifier + "\n" + sdkAppId + "\n" + time + "\n" + expire;
            string sig;
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                sig = Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(content)));
            }
            string ticket = content + "\n" + sig;
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(ticket)).TrimEnd('=').Replace('+', '*').Replace('/', '-');
        }
    }
}
