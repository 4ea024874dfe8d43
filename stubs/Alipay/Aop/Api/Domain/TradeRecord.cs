// Stand-in for the Alipay open-platform SDK (not served by NuGet here): one trade record of an
// account, with the fields 022's AlipayRecordBll and 021's AlipayService read.
using Newtonsoft.Json;

namespace Aop.Api.Domain
{
    public class TradeRecord
    {
        [JsonProperty("alipay_order_no")]
        public string AlipayOrderNo { get; set; }

        [JsonProperty("create_time")]
        public string CreateTime { get; set; }

        [JsonProperty("order_title")]
        public string OrderTitle { get; set; }

        [JsonProperty("order_status")]
        public string OrderStatus { get; set; }

        [JsonProperty("in_out_type")]
        public string InOutType { get; set; }

        [JsonProperty("total_amount")]
        public string TotalAmount { get; set; }
    }
}
