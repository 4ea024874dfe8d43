/*
 * Carries MallBuyAgentAccount records as one list, null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Items
{
    [Serializable]
    public class MallBuyAgentAccountResponse
    {
        public List<Mellatec.Api.Domain.MallBuyAgentAccount> Accounts { get; set; }
    }
}
