// Stand-in for the Aliyun core SDK's DefaultAcsClient (the SDK is not served here, and no
// Aliyun endpoint can be reached), written from its callers: new DefaultAcsClient(profile) and
// GetAcsResponse(request).
using System;
using Aliyun.Acs.Core.Profile;

namespace Aliyun.Acs.Core
{
    public class DefaultAcsClient
    {
        private readonly IClientProfile _profile;

        public DefaultAcsClient(IClientProfile profile)
        {
            if (profile == null)
            {
                throw new ArgumentNullException("profile");
            }
            _profile = profile;
        }

        public TResponse GetAcsResponse<TResponse>(AcsRequest<TResponse> request)
        {
            return request.Answer(_profile);
        }
    }
}
