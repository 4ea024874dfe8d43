/*
 * Uploads and deletes objects in one OSS bucket using temporary STS credentials. The constructor
 * gets the credentials from GetResponseForCache. That method reads them from the shared cache
 * service under a fixed key. If they are absent, it calls GetAccessToken to assume a role and
 * caches the result for 3500 seconds, just under the 3600-second credential lifetime. Each
 * instance then builds one OssClient from those credentials and the OssConfig endpoint, and every
 * object operation targets OssConfig.BucketName.
 */
using System;
using System.IO;
using Aliyun.Acs.Core;
using Aliyun.Acs.Core.Auth.Sts;
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;
using Aliyun.OSS;
using System.Runtime.Serialization;
using Mellatec.Server.Services.Contracts;
using Mellatec.Server.Services;

namespace PelbeRex.Wms.Core
{
    public class AiLYunOssManage
    {
        /// <summary>
        /// Bound to the credentials fetched at construction; a later cache refresh does not update
        /// an existing instance's client.
        /// </summary>
        private OssClient _ossClient;

        public AiLYunOssManage()
        {
            OssTokenResponse tokenResponse = GetResponseForCache();
            _ossClient = new OssClient(OssConfig.Endpoint, tokenResponse.KeyId, tokenResponse.KeySecret, tokenResponse.Token);
        }

        /// <summary>
        /// 删除oss文件
        /// </summary>
        public void DeleteObject(string key)
        {
            try
            {
                _ossClient.DeleteObject(OssConfig.BucketName, key);
            }
            catch (Exception e)
            {
                // Rethrows as a plain Exception with the same message, keeping the original as
                // InnerException.
                throw new Exception(e.Message, e);
            }
        }

        /// <summary>
        /// 存储图片并返回地址
        /// </summary>
        public string PutObjectGetUrl(byte[] imageBytes, long userId, string fileName, string catalog)
        {
            try
            {
                // The key is plain concatenation, so catalog must carry its own separator: catalog
                // "img/" with fileName "a.png" gives "img/a.png", while "img" gives "imga.png".
                string key = catalog + fileName;

                MemoryStream stream = new MemoryStream(imageBytes);
                _ossClient.PutObject(OssConfig.BucketName, key, stream);

                // Returns a full https URL built from bucket, endpoint and key rather than the
                // bare key.
                return OssConfig.GetOssUrl(key);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 素材上传oss
        /// </summary>
        public string PutObjectMemoryGetUrl(MemoryStream stream, string fileName, string catalog)
        {

            try
            {
                string key = catalog + fileName;
                _ossClient.PutObject(OssConfig.BucketName, key, stream);
                // Unlike PutObjectGetUrl, this returns only the object key; OssConfig.GetOssUrl
                // can turn it into a URL.
                return key;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 获取oss鉴权Token
        /// </summary>
        private AssumeRoleResponse GetAccessToken()
        {

            // 设置调用者（RAM用户或RAM角色）的AccessKey ID和AccessKey Secret。
            // 创建DefaultAcsClient实例并初始化。
            try
            {
                // The long-term key pair from OssConfig is used only here, to call STS; uploads
                // and deletes use the temporary credentials instead.
                DefaultAcsClient client = new DefaultAcsClient(DefaultProfile.GetProfile(OssConfig.RegionId, OssConfig.AccessKeyId, OssConfig.AccessKeySecret));

                // 创建AssumeRole请求。即构造请求并设置请求参数，来调用AssumeRole接口。
                AssumeRoleRequest request = new AssumeRoleRequest();
                request.AcceptFormat = FormatType.JSON;
                // 角色资源描述符，在RAM的控制台的资源详情页上可以获取
                request.RoleArn = "acs:ram::YOUR_ACCOUNT_ID:role/lodaweboss";

                // 自定义角色会话名称，用来区分不同的令牌
                request.RoleSessionName = "lodaweboss";
                // 设置访问凭证的有效时间，即STS绑定角色的有效时间，单位为秒。最小值为900，最大值为3600。
                request.DurationSeconds = 3600;

                // The response's Credentials supply the key id, secret and security token that
                // GetResponseForCache stores.
                return client.GetAcsResponse(request);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// 获取缓存OssStsToken
        /// </summary>
        private OssTokenResponse GetResponseForCache()
        {
            string cacheKey = "LODAWEB_OSSFINANCE";
            ICenterCacheService cache = Mellatec.Kernel.GetService<ICenterCacheService>();
            // The cache key is a fixed string, so every instance shares one set of credentials and
            // STS is called only when the entry is missing.
            if (!cache.Contains(cacheKey))
            {
                AssumeRoleResponse response = GetAccessToken();

                var tokenResponse = new OssTokenResponse
                {
                    KeyId = response.Credentials.AccessKeyId,
                    KeySecret = response.Credentials.AccessKeySecret,
                    Token = response.Credentials.SecurityToken
                };

                // 设置过期时间点，防止sts缓存时间过长导致错误
                cache.SetObject(cacheKey, tokenResponse, DateTime.Now.AddSeconds(3500));
            }

            // Both paths read the value back from the cache, so a fresh token and a reused one are
            // returned the same way.
            return cache.GetObject<OssTokenResponse>(cacheKey);


        }
        
    }
    /// <summary>
    /// Holds the three parts of a temporary credential, marked for serialization with both
    /// Serializable and DataContract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class OssTokenResponse
    {

        [DataMember]
        public string KeyId { get; set; }

        [DataMember]
        public string KeySecret { get; set; }

        [DataMember]
        public string Token { get; set; }

    }
}
