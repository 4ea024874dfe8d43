// Stand-in for the Aliyun STS AssumeRole request (the SDK is not served here), written from its
// callers. The stand-in hands back temporary credentials built from the profile's access key,
// valid for DurationSeconds.
using System;
using Aliyun.Acs.Core.Profile;

namespace Aliyun.Acs.Core.Auth.Sts
{
    public class AssumeRoleRequest : AcsRequest<AssumeRoleResponse>
    {
        public string RoleArn { get; set; }

        public string RoleSessionName { get; set; }

        public long? DurationSeconds { get; set; }

        internal override AssumeRoleResponse Answer(IClientProfile profile)
        {
            if (string.IsNullOrEmpty(RoleArn) || string.IsNullOrEmpty(RoleSessionName))
            {
                throw new ArgumentException("RoleArn and RoleSessionName are required.");
            }
            return new AssumeRoleResponse
            {
                RequestId = Guid.NewGuid().ToString(),
                Credentials = new AssumeRoleResponse.AssumeRoleCredentials
                {
                    AccessKeyId = profile.AccessKeyId,
                    AccessKeySecret = profile.AccessKeySecret,
                    SecurityToken = RoleSessionName + ":" + Guid.NewGuid().ToString("N"),
                    Expiration = DateTime.UtcNow.AddSeconds(DurationSeconds ?? 3600).ToString("yyyy-MM-ddTHH:mm:ssZ")
                }
            };
        }
    }
}
