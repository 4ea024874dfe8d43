// Stand-in for the Aliyun OSS SDK's OssClient (the SDK is not served by NuGet here, and no OSS
// endpoint can be reached). Written from its callers (AiLYunOssManage in 001 and 028): objects are
// files under a local root, <root>/<bucket>/<key>. The root is the appSetting "AliyunOssStubRoot",
// else a folder "aliyun-oss" in the temp directory.
using System;
using System.Configuration;
using System.IO;

namespace Aliyun.OSS
{
    public class OssClient
    {
        private readonly string _root;

        public OssClient(string endpoint, string accessKeyId, string accessKeySecret, string securityToken)
        {
            if (string.IsNullOrEmpty(accessKeyId) || string.IsNullOrEmpty(accessKeySecret))
            {
                throw new ArgumentException("OSS credentials are required.");
            }
            _root = ConfigurationManager.AppSettings["AliyunOssStubRoot"];
            if (string.IsNullOrEmpty(_root))
            {
                _root = Path.Combine(Path.GetTempPath(), "aliyun-oss");
            }
        }

        /// <summary>
        /// Stores the stream's content from its current position as the object bucketName/key,
        /// replacing an object already there; answers the stored object's key (001's caller keeps the answer).
        /// </summary>
        public PutObjectResult PutObject(string bucketName, string key, Stream content)
        {
            var path = GetPath(bucketName, key);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                content.CopyTo(file);
            }
            return new PutObjectResult { Key = key };
        }

        /// <summary>
        /// Removes the object; an object that is not there is no error, as with OSS.
        /// </summary>
        public void DeleteObject(string bucketName, string key)
        {
            var path = GetPath(bucketName, key);
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        private string GetPath(string bucketName, string key)
        {
            if (string.IsNullOrEmpty(bucketName) || string.IsNullOrEmpty(key))
            {
                throw new ArgumentException("Bucket and key are required.");
            }
            var bucket = Path.GetFullPath(Path.Combine(_root, bucketName));
            var path = Path.GetFullPath(Path.Combine(bucket, key.TrimStart('/')));
            if (!path.StartsWith(bucket + Path.DirectorySeparatorChar, StringComparison.Ordinal))
            {
                throw new ArgumentException("The key leaves the bucket: " + key);
            }
            return path;
        }
    }
}
