// Stand-in for the Alipay open-platform SDK (not served by NuGet here): a page of trade records.
using System.Collections.Generic;
using Aop.Api.Domain;
using Newtonsoft.Json;

namespace Aop.Api.Response
{
    public class AlipayUserTradeSearchResponse : AopResponse
    {
        [JsonProperty("trade_records")]
        public List<TradeRecord> TradeRecords { get; set; }
    }
}
