// Stand-in for the Aliyun core SDK's client profile (the SDK is not served here): the region and
// the access key that DefaultAcsClient signs with.
namespace Aliyun.Acs.Core.Profile
{
    public interface IClientProfile
    {
        string RegionId { get; }

        string AccessKeyId { get; }

        string AccessKeySecret { get; }
    }
}
