// Stand-in for the Aliyun core SDK's DefaultProfile (the SDK is not served here), written from
// its callers: GetProfile(regionId, accessKeyId, accessKeySecret).
namespace Aliyun.Acs.Core.Profile
{
    public class DefaultProfile : IClientProfile
    {
        private DefaultProfile(string regionId, string accessKeyId, string accessKeySecret)
        {
            RegionId = regionId;
            AccessKeyId = accessKeyId;
            AccessKeySecret = accessKeySecret;
        }

        public string RegionId { get; private set; }

        public string AccessKeyId { get; private set; }

        public string AccessKeySecret { get; private set; }

        public static DefaultProfile GetProfile(string regionId, string accessKeyId, string accessKeySecret)
        {
            return new DefaultProfile(regionId, accessKeyId, accessKeySecret);
        }
    }
}
