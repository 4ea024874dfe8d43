using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// A fee of a transport box (GetTransportBoxFeeItemList's rows): its name and amount in the customer's currency.
    /// </summary>
    [Serializable]
    public class TransportBoxFeeItem
    {
        public string FeeItemName { get; set; }

        public decimal Amount { get; set; }
    }
}
