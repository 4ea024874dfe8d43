/*
 * Wraps the render result under the JSON key result.
 */
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class PelterexRenderOrderData
    {
        [JsonProperty("result")]
        public PelterexRenderResult Result { get; set; }
    }
}
