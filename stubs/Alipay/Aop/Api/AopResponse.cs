// Stand-in for the Alipay open-platform SDK (not served by NuGet here): the common part of an open
// API answer, as the gateway's JSON names it. A call succeeded when the answer carries no sub_code
// and its code, if any, is "10000".
using Newtonsoft.Json;

namespace Aop.Api
{
    public abstract class AopResponse
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("msg")]
        public string Msg { get; set; }

        [JsonProperty("sub_code")]
        public string SubCode { get; set; }

        [JsonProperty("sub_msg")]
        public string SubMsg { get; set; }

        [JsonIgnore]
        public bool IsError
        {
            get { return !string.IsNullOrEmpty(SubCode) || (!string.IsNullOrEmpty(Code) && Code != "10000"); }
        }
    }
}
