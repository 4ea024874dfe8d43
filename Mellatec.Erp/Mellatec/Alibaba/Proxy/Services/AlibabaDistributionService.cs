using com.alibaba.trade.param;
using Mellatec.Server.Services.Contracts;

namespace Mellatec.Alibaba.Proxy.Services
{
    /// <summary>IAlibabaDistributionService over the 1688 open platform's distribution call, with the access token given.</summary>
    public class AlibabaDistributionService : IAlibabaDistributionService
    {
        public string GetPromotionUrl(string access_token, long offer_id)
        {
            return new AlibabaTradeClient(access_token).GetPromotionUrl(offer_id);
        }
    }
}
