/*
 * Uploads and deletes objects in one Aliyun OSS bucket using temporary STS credentials. The
 * constructor reads those credentials from the central cache, asking STS for a new role session
 * only when the cache has none, and builds a single OssClient that every method of the instance
 * reuses. Uploads store a PNG under CustomerAddress/{customerId}/ with a random GUID name and
 * return the URL built by OssConfig.GetOssUrl. GetOssKeyByUrl turns such a URL back into the
 * object key that DeleteObject expects. The cached credential is stored under one fixed key, so
 * all instances in the process share it until it expires.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using Mellatec.Server.Services.Contracts;

using PelbeRex.CustomerAPI.Common;
using Aliyun.Acs.Core.Http;
using Aliyun.Acs.Core.Profile;
using Aliyun.Acs.Core;
using Aliyun.Acs.Core.Auth.Sts;
using Aliyun.OSS;
using System.IO;

namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// https://help.aliyun.com/document_detail/32013.html
    /// </summary>
    public class AiLYunOssManage
    {
        private OssClient _ossClient;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AiLYunOssManage()
        {
            // Building an instance may call STS and the cache, so the constructor itself can throw
            // if either fails.
            OssTokenResponse result = GetResponseForCache();
            _ossClient = new OssClient(OssConfig.Endpoint, result.KeyId, result.KeySecret, result.Token);
        }

        /// <summary>
        /// 删除Object
        /// </summary>
        /// <param name="key"></param>
        public void DeleteObject(string key)
        {
            try
            {
                _ossClient.DeleteObject(OssConfig.BucketName, key);
            }
            catch (Exception err)
            {
                // Any SDK failure is rethrown as a plain Exception that keeps the original message
                // and carries the original as its inner exception.
                throw new Exception(err.Message, err);
            }
        }

        /// <summary>
        /// 根据url获取objectkey
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string GetOssKeyByUrl(string url)
        {
            // Only that exact prefix is removed, wherever it appears. A URL on any other host
            // comes back whole, which is then not a valid object key for DeleteObject.
            return url.Replace("https://eldefen.oss-ap-southeast-1.aliyuncs.com/", "");
        }

        /// <summary>
        /// 上传object,返回Url
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="base64str"></param>
        public string PutObjectGetUrl(long customerId, string base64str)
        {
            try
            {
                // The input must look like a data URL, "header,payload": the text after the first
                // comma is decoded. Input with no comma throws IndexOutOfRangeException, and a bad
                // payload throws FormatException; both reach the caller through the rethrow below.
                var base64 = Convert.FromBase64String(base64str.Split(',')[1]);
                var path = "CustomerAddress/" + customerId+ "/";
                // A new GUID per call means repeated uploads never overwrite each other. The name
                // always ends in .png whatever the bytes actually contain.
                var filename = Guid.NewGuid().ToString() + ".png";
                using (MemoryStream memoryStream = new MemoryStream(base64))
                {
                    var response = _ossClient.PutObject(OssConfig.BucketName, path + filename, memoryStream);
                    return OssConfig.GetOssUrl(path + filename);


                }

            }
            catch (Exception ex)
            {
                throw;
            }

        }





        /// <summary>
        /// 上传object(文件的字节),返回Url
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="bytes"></param>
        public string PutObjectGetUrl(long customerId, byte[] bytes)
        {
            // Same key layout as the base64 overload, but the bytes are uploaded as given, with no
            // decoding and no catch block.
            var path = "CustomerAddress/" + customerId + "/";
            var filename = Guid.NewGuid().ToString() + ".png";
            using (MemoryStream memoryStream = new MemoryStream(bytes))
            {
                _ossClient.PutObject(OssConfig.BucketName, path + filename, memoryStream);
                return OssConfig.GetOssUrl(path + filename);
            }
        }

        /// <summary>
        /// 获取AccessToken
        /// </summary>
        /// <returns></returns>
        private AssumeRoleResponse GetAccessToken()
        {
            try
            {
                // The long-lived keys from OssConfig are used only here, to ask STS for a
                // short-lived credential; the OssClient itself never receives them.
                IClientProfile profile = DefaultProfile.GetProfile(
                    OssConfig.RegionId,
                    OssConfig.AccessKeyId,
                    OssConfig.AccessKeySecret);
                DefaultAcsClient client = new DefaultAcsClient(profile);
                AssumeRoleRequest request = new AssumeRoleRequest();
                request.AcceptFormat = FormatType.JSON;
                request.RoleArn = "acs:ram::YOUR_ACCOUNT_ID:role/eldefenoss";
                request.RoleSessionName = "eldefenoss";
                // The STS credential lives 3600 seconds. The cache entry below is set to expire at
                // 3500, so a cached credential is dropped 100 seconds before STS would reject it.
                request.DurationSeconds = 3600;
                AssumeRoleResponse response = client.GetAcsResponse(request);
                return response;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message, err);
            }
        }

        /// <summary>
        /// 从redis获取OssToken缓存
        /// </summary>
        /// <returns></returns>
        private OssTokenResponse GetResponseForCache()
        {

            var key = "ELDEFEN_OSS";
            ICenterCacheService _cachService = Mellatec.Kernel.GetService<ICenterCacheService>();

            // On a cache miss a fresh role session is requested, and only its key id, secret and
            // security token are kept.
            if (!_cachService.Contains(key))
            {
                AssumeRoleResponse result = GetAccessToken();
                OssTokenResponse response = new OssTokenResponse();
                response.KeyId = result.Credentials.AccessKeyId;
                response.KeySecret = result.Credentials.AccessKeySecret;
                response.Token = result.Credentials.SecurityToken;
                _cachService.SetObject(key, response, DateTime.Now.AddSeconds(3500));
            }
            // The value is always read back from the cache, even right after it was written, so
            // callers get what the cache stores rather than the local object.
            return _cachService.GetObject<OssTokenResponse>(key);
        }
    }

    /// <summary>
    /// 响应结果
    /// </summary>
    [Serializable]
    [DataContract]
    public class OssTokenResponse
    {
        /// <summary>
        /// KeyId
        /// </summary>
        [DataMember]
        public string KeyId { get; set; }
        /// <summary>
        /// KeySecret
        /// </summary>
        [DataMember]
        public string KeySecret { get; set; }
        /// <summary>
        /// Token
        /// </summary>
        [DataMember]
        public string Token { get; set; }
    }

}
