using System.Net.Http;
using Newtonsoft.Json;

namespace Dorbetix.Services
{
    /// <summary>
    /// Common part of every Dorbetix open-platform request: the route and verb set by each
    /// request's constructor, and the account's key and secret. None of these go into the body.
    /// </summary>
    public abstract class BaseRequest
    {
        [JsonIgnore]
        public string ApiRoute { get; set; }

        [JsonIgnore]
        public HttpMethod Method { get; set; }

        [JsonIgnore]
        public string AppKey { get; set; }

        [JsonIgnore]
        public string AppSecret { get; set; }
    }
}
