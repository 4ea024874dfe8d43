// Stand-in for the Alipay open-platform SDK's (Aop) client contract (the SDK is not served by NuGet
// here). Written from its callers (022's AlipayRecordBll): a request executed with or without the
// account's access token.
namespace Aop.Api
{
    public interface IAopClient
    {
        T Execute<T>(IAopRequest<T> request) where T : AopResponse, new();

        T Execute<T>(IAopRequest<T> request, string accessToken) where T : AopResponse, new();
    }
}
