// Stand-in for the Alipay open-platform SDK (not served by NuGet here): what the stand-in client
// needs of a request, the open API's method name and the request's business parameters.
using System.Collections.Generic;

namespace Aop.Api
{
    public interface IAopRequest<T> where T : AopResponse
    {
        string GetApiName();

        IDictionary<string, string> GetParameters();
    }
}
