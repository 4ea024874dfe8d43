// Stand-in for the Alipay open-platform SDK (not served by NuGet here): the new access token and the
// refresh token that replaces the one used.
using Newtonsoft.Json;

namespace Aop.Api.Response
{
    public class AlipaySystemOauthTokenResponse : AopResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }
    }
}
