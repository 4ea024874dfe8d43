using System;
using System.Collections.Generic;

namespace Mellatec.Api.Response.Orders
{
    /// <summary>
    /// A delivery order's expected freight (dbo.GetDeliveryOrderExpectFreight): the amount and its fee items.
    /// </summary>
    [Serializable]
    public class GetDeliveryOrderExpectFreightResponse : MellatecResponse
    {
        public decimal Amount { get; set; }

        public List<TransportBoxFeeItem> AmountDetails { get; set; }
    }
}
