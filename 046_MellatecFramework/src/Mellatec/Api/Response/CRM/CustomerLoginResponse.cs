using System;

namespace Mellatec.Api.Response.CRM
{
    [Serializable]
    public class CustomerLoginResponse
    {
        public string AccessToken { get; set; }

        public Guid JointLoginId { get; set; }

        public string Message { get; set; }

        public DateTime? RefreshExpireOn { get; set; }

        public string RefreshToken { get; set; }
    }
}
