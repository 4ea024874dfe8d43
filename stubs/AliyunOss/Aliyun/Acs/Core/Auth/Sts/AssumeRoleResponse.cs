// Stand-in for the Aliyun STS AssumeRole response (the SDK is not served here): the temporary
// credentials that callers read (AccessKeyId, AccessKeySecret, SecurityToken).
namespace Aliyun.Acs.Core.Auth.Sts
{
    public class AssumeRoleResponse
    {
        public string RequestId { get; set; }

        public AssumeRoleCredentials Credentials { get; set; }

        public class AssumeRoleCredentials
        {
            public string AccessKeyId { get; set; }

            public string AccessKeySecret { get; set; }

            public string SecurityToken { get; set; }

            public string Expiration { get; set; }
        }
    }
}
