namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The 1688 (Alibaba) purchase account service over the 1688 open platform's trade calls (046's
    /// Mellatec.Alibaba.Proxy.Services.AlibabaService); of it this holds what the built code calls.
    /// </summary>
    public interface IAlibabaService
    {
        /// <summary>
        /// Cancels the 1688 order (its id) placed with the buying account.
        /// </summary>
        void CancelOrder(long mall_agent_account_id, long order_id);

        /// <summary>
        /// Previews a 1688 order with the site's buying account, for auditing a customer's order: its goods and freight.
        /// </summary>
        Mellatec.Api.Domain.Alibaba.PreviewOrCreateOrderResult PreviewOrderForAudit(Mellatec.Api.Domain.Alibaba.PreviewOrCreateOrderParam param);

        /// <summary>
        /// Previews a 1688 order with the buying account: its goods and freight.
        /// </summary>
        Mellatec.Api.Domain.Alibaba.PreviewOrCreateOrderResult PreviewOrder(long mall_agent_account_id, Mellatec.Api.Domain.Alibaba.PreviewOrCreateOrderParam param);

        /// <summary>
        /// Places the 1688 order with the buying account (its Remark the outer id, its CustomerId the message): its goods, freight and order id.
        /// </summary>
        Mellatec.Api.Domain.Alibaba.PreviewOrCreateOrderResult CreateAliOrder(long mall_agent_account_id, Mellatec.Api.Domain.Alibaba.PreviewOrCreateOrderParam param);

        /// <summary>
        /// The 1688 order's detail (base info, business info, logistics) as the buying account sees it.
        /// </summary>
        com.alibaba.trade.param.TradeInfo GetAliOrder(long mall_agent_account_id, long order_id);

        /// <summary>
        /// The 1688 order's logistics as the buying account sees it.
        /// </summary>
        com.alibaba.trade.param.TradeNativeLogistics GetLogisticsInfo(long mall_agent_account_id, long order_id);

        /// <summary>
        /// A new access token of the buying account, for its refresh token; the caller keeps it.
        /// </summary>
        string RefreshToken(long mall_agent_account_id);
    }
}
