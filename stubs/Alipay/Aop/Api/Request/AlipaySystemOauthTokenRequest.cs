// Stand-in for the Alipay open-platform SDK (not served by NuGet here): the exchange of a refresh
// token for a new access token (alipay.system.oauth.token).
using System.Collections.Generic;
using Aop.Api.Response;

namespace Aop.Api.Request
{
    public class AlipaySystemOauthTokenRequest : IAopRequest<AlipaySystemOauthTokenResponse>
    {
        public string GrantType { get; set; }

        public string RefreshToken { get; set; }

        public string GetApiName()
        {
            return "alipay.system.oauth.token";
        }

        public IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string>
            {
                { "grant_type", GrantType },
                { "refresh_token", RefreshToken }
            };
        }
    }
}
