using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A page of a customer's return orders and the number of all that match.
    /// </summary>
    [Serializable]
    public class ReturnOrdersListGetResponse : MellatecResponse
    {
        public System.Collections.Generic.List<Mellatec.Api.Domain.CustomerReturnOrder> ReturnOrders { get; set; } = new System.Collections.Generic.List<Mellatec.Api.Domain.CustomerReturnOrder>();

        public int TotalCount { get; set; }
    }
}
