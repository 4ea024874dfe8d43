/*
 * Holds the fixed OSS region, endpoint, access key pair, bucket name and image style, and turns
 * object keys into https URLs.
 */
namespace PelbeRex.Wms.Core
{
    public class OssConfig
    {
        /// <summary>
        /// 区域Id
        /// </summary>
        public const string RegionId = "ap-southeast-1";
        /// <summary>
        /// EndPoint
        /// </summary>
        public const string Endpoint = "oss-ap-southeast-1.aliyuncs.com";
        /// <summary>
        /// OSS AccessKeyId
        /// </summary>
        public const string AccessKeyId = "YOUR_ACCESS_KEY_ID";
        /// <summary>
        /// OSS AccessKeySecret
        /// </summary>
        public const string AccessKeySecret = "YOUR_ACCESS_KEY_SECRET";
        /// <summary>
        /// 存储空间名称
        /// </summary>
        public const string BucketName = "lodaweb";

        /// <summary>
        /// OSS图片样式
        /// </summary>
        public const string Style = "?x-oss-process=style/style";

        public static string GetOssUrl(string key)
        {
            // A null or empty key yields null.
            if (string.IsNullOrEmpty(key))
                return null;
            if (key.IndexOf("https:") > -1)
                return key;
            return string.Format("https://{0}.{1}/{2}", BucketName, Endpoint, key);
        }
    }
}
