// Stand-in for the Aliyun core SDK's response formats (the SDK is not served here); callers
// name JSON.
namespace Aliyun.Acs.Core.Http
{
    public enum FormatType
    {
        XML,
        JSON
    }
}
