using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A purchase (buy agent) account: its id and name.
    /// </summary>
    [Serializable]
    public class MallBuyAgentAccount
    {
        public long AgentAccountId { get; set; }

        public string AgentAccountName { get; set; }
    }
}
