// Stand-in for the Aliyun OSS SDK's PutObjectResult: what storing an object answers (here its key).
namespace Aliyun.OSS
{
    public class PutObjectResult
    {
        public string Key { get; set; }
    }
}
