// Stand-in for the Aliyun core SDK's request base (the SDK is not served here). With no Aliyun
// endpoint to call, each request answers itself from the client's profile.
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;

namespace Aliyun.Acs.Core
{
    public abstract class AcsRequest<TResponse>
    {
        public FormatType AcceptFormat { get; set; }

        internal abstract TResponse Answer(IClientProfile profile);
    }
}
