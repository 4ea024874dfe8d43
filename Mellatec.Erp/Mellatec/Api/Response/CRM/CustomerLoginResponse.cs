using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CustomerLoginResponse
    {
        public string AccessToken { get; set; }

        public Guid JointLoginId { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The login name a registration gave by default, which RegisterUpdateInfo may change.
        /// </summary>
        public string DefaultLoginName { get; set; }

        /// <summary>
        /// The key with which a customer just registered calls RegisterUpdateInfo.
        /// </summary>
        public string UpdateVerifyId { get; set; }

        public DateTime? RefreshExpireOn { get; set; }

        public string RefreshToken { get; set; }
    }
}
