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
    }
}
