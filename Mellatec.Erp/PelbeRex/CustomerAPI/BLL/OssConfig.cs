/*
 * Holds the fixed OSS region, endpoint, access keys, bucket and image-style suffix. GetOssUrl
 * builds the public HTTPS URL of an object key from the bucket and endpoint.
 */
using System;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 阿里云OSS配置
    /// </summary>
    public class OssConfig
    {
        /// <summary>
        /// 工作区域
        /// </summary>
        public const string RegionId = "ap-southeast-1";
        /// <summary>
        /// 域名
        /// </summary>
        public const string Endpoint = "oss-ap-southeast-1.aliyuncs.com";
        /// <summary>
        /// 阿里云身份Id
        /// </summary>
        public const string AccessKeyId = "YOUR_ACCESS_KEY_ID";
        /// <summary>
        /// 阿里云身份密钥
        /// </summary>
        public const string AccessKeySecret = "YOUR_ACCESS_KEY_SECRET";
        /// <summary>
        /// 对象空间
        /// </summary>
        public const string BucketName = "eldefen";
        /// <summary>
        /// OSS图片处理style
        /// </summary>
        public const string Style = "?x-oss-process=style/style";

        /// <summary>
        /// 获取对象的访问地址
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetOssUrl(string key)
        {
            // A null or empty key gives null rather than a bare bucket URL.
            if (string.IsNullOrEmpty(key))
            {
                return null;
            }

            // Any key containing "https:" is treated as a full URL already and returned unchanged,
            // so calling this twice on the same value is harmless.
            if (key.IndexOf("https:") > -1)
            {
                return key;
            }
            return string.Format("https://{0}.{1}/{2}", BucketName, Endpoint, key);
        }
    }
}
