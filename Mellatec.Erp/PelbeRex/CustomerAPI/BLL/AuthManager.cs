using System;
using Mellatec;
using Mellatec.Api.Response;
using Mellatec.Api.Response.CRM;
using Mellatec.Server.Services.Contracts;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// The customer login of the API's registration and joint-login jobs: a login through
    /// UserRedisMiddleware on the request's channel (the Redis user list or the login accounts, as
    /// the settings pick) whose session key is the access token that WebApiAuthFilter checks.
    /// </summary>
    public class AuthManager
    {
        private readonly string _language;
        private readonly string _userIp;
        private readonly string _userAgent;
        private readonly string _deviceId;
        private readonly string _version;
        private readonly LoginChannel _channel;

        public AuthManager(string language, string userIp, string userAgent, string deviceId, string version, LoginChannel channel)
        {
            _language = language;
            _userIp = userIp;
            _userAgent = userAgent;
            _deviceId = deviceId;
            _version = version;
            _channel = channel;
        }

        /// <summary>
        /// Logs the customer in by login name (user name, email or mobile) and stored password on
        /// the website; the session key comes back as AccessToken. isRegister marks the login that
        /// follows a registration in the server log.
        /// </summary>
        public CustomerLoginResponse AuthLogin(string loginName, string password, int websiteId, LogType? logType, bool isRegister)
        {
            UserLoginGetResponse user = new UserRedisMiddleware(_channel).VerifyCustomer(loginName, password, websiteId, _language, _userIp, logType ?? default(LogType));
            Mellatec.Trace.ServerSide.Instance.Info(string.Format("ApiName=AuthLogin,{0},channel={1},device={2},version={3},agent={4}",
                isRegister ? "register" : "login", _channel, _deviceId, _version, _userAgent));
            return new CustomerLoginResponse
            {
                AccessToken = user.SessionKey,
                JointLoginId = user.JointLoginId,
                Message = "success"
            };
        }

        /// <summary>
        /// Lets a customer just registered change the login name and passwords given by default
        /// (CustomerRegisterManager.RegisterUpdateInfo) for expireMinutes: the answer carries the
        /// key (UpdateVerifyId) under which the customer's id is kept, and the default login name.
        /// </summary>
        public static void ApplyRegisterUpdateInfo(CustomerLoginResponse response, long customerId, string defaultLoginName, int expireMinutes = 10)
        {
            string updateVerifyId = Guid.NewGuid().ToString("N");
            Kernel.GetService<ICenterCacheService>().SetObject(string.Format("RegisterUpdateKey:{0}", updateVerifyId), customerId, DateTime.Now.AddMinutes(expireMinutes));
            response.UpdateVerifyId = updateVerifyId;
            response.DefaultLoginName = defaultLoginName;
        }
    }
}
