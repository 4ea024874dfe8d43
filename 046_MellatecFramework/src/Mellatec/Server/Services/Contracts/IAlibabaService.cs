namespace Mellatec.Server.Services.Contracts
{
    /// <summary>
    /// The 1688 (Alibaba) purchase account service, an outside service nothing here implements; of it
    /// this holds what the built code calls.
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
    }
}
