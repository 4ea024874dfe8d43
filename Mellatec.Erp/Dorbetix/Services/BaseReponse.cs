using Newtonsoft.Json;

namespace Dorbetix.Services
{
    /// <summary>
    /// The envelope every Dorbetix open-platform answer comes in; Code 200 means success.
    /// </summary>
    public class BaseReponse<T>
    {
        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("data")]
        public T Data { get; set; }
    }
}
