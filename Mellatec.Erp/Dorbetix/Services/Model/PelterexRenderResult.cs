/*
 * Adds one more level, data, between the render result and the rendered order data.
 */
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    public class PelterexRenderResult
    {
        [JsonProperty("data")]
        public PelterexRenderData Data { get; set; }
    }
}
