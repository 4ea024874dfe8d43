using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A purchase (buy agent) account: its id, name and password.
    /// </summary>
    [Serializable]
    public class MallBuyAgentAccount
    {
        public long AgentAccountId { get; set; }

        public string AgentAccountName { get; set; }

        public string Password { get; set; }
    }
}
