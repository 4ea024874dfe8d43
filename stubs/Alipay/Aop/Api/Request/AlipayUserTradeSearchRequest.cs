// Stand-in for the Alipay open-platform SDK (not served by NuGet here): the search of an account's
// trade records (alipay.user.trade.search) between two times, a page at a time.
using System.Collections.Generic;
using Aop.Api.Response;

namespace Aop.Api.Request
{
    public class AlipayUserTradeSearchRequest : IAopRequest<AlipayUserTradeSearchResponse>
    {
        public string StartTime { get; set; }

        public string EndTime { get; set; }

        public string PageNo { get; set; }

        public string PageSize { get; set; }

        public string GetApiName()
        {
            return "alipay.user.trade.search";
        }

        public IDictionary<string, string> GetParameters()
        {
            return new Dictionary<string, string>
            {
                { "start_time", StartTime },
                { "end_time", EndTime },
                { "page_no", PageNo },
                { "page_size", PageSize }
            };
        }
    }
}
