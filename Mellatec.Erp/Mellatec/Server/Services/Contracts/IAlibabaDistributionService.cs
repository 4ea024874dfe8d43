namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The 1688 distribution (promotion) service over the 1688 open platform (046's
    /// Mellatec.Alibaba.Proxy.Services.AlibabaDistributionService); of it this holds what the built code calls.
    /// </summary>
    public interface IAlibabaDistributionService
    {
        /// <summary>The promotion (rebate) link of the offer, made with the buying account's access token.</summary>
        string GetPromotionUrl(string access_token, long offer_id);
    }
}
