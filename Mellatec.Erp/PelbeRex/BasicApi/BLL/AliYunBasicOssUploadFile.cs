using System;
using System.IO;
using System.Net;
using Aliyun.OSS;
using Mellatec.Api.Enums;
using PelbeRex.CustomerAPI.BLL;

namespace PelbeRex.BasicApi.BLL
{
    /// <summary>
    /// Keeps a client's file in the object storage under its catalog's folder and answers the
    /// stored file's address: a file given as a data URL (data:...;base64,...) is decoded, one
    /// given by its address is fetched from there.
    /// </summary>
    public class AliYunBasicOssUploadFile
    {
        private readonly CatalogType _catalog;

        public AliYunBasicOssUploadFile(CatalogType catalog)
        {
            _catalog = catalog;
        }

        public string GetOssUrl(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                return file;
            }
            byte[] content;
            string extension = ".png";
            int comma = file.IndexOf(',');
            if (file.StartsWith("data:", StringComparison.OrdinalIgnoreCase) && comma > 0)
            {
                content = Convert.FromBase64String(file.Substring(comma + 1));
            }
            else
            {
                using (var client = new WebClient())
                {
                    content = client.DownloadData(file);
                }
                string path = new Uri(file).AbsolutePath;
                if (Path.HasExtension(path))
                {
                    extension = Path.GetExtension(path);
                }
            }
            string key = _catalog + "/" + DateTime.Now.ToString("yyyyMMdd") + "/" + Guid.NewGuid().ToString("N") + extension;
            var ossClient = new OssClient(OssConfig.Endpoint, OssConfig.AccessKeyId, OssConfig.AccessKeySecret, null);
            using (var stream = new MemoryStream(content))
            {
                ossClient.PutObject(OssConfig.BucketName, key, stream);
            }
            return OssConfig.GetOssUrl(key);
        }

        /// <summary>
        /// Keeps the bytes as the file of the name under the folder (path, ending in '/') and answers its address.
        /// </summary>
        public string PutObjectGetUrlByBytes(byte[] content, string fileName, string path)
        {
            string key = path + fileName;
            var ossClient = new OssClient(OssConfig.Endpoint, OssConfig.AccessKeyId, OssConfig.AccessKeySecret, null);
            using (var stream = new MemoryStream(content))
            {
                ossClient.PutObject(OssConfig.BucketName, key, stream);
            }
            return OssConfig.GetOssUrl(key);
        }
    }
}
