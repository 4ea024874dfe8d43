using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace Dorbetix.Services.Model
{
    /// <summary>
    /// Asks the domestic freight of several items to one address.
    /// </summary>
    public class BatchShippingFeeRequest : BaseRequest
    {
        public BatchShippingFeeRequest()
        {
            Method = HttpMethod.Post;
            ApiRoute = "/taobao/purchase/shipping/fee/batch";
        }

        [JsonProperty("mi_ids")]
        public List<string> MiIds { get; set; }

        [JsonProperty("address_info")]
        public AddressInfo AddressInfo { get; set; }
    }
}
