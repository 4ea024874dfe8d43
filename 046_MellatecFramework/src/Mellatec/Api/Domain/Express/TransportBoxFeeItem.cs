using System;

namespace Mellatec.Api.Domain.Express
{
    /// <summary>
    /// A fee of a parcel: its name and amount in the customer's currency.
    /// </summary>
    [Serializable]
    public class TransportBoxFeeItem
    {
        public string FeeItemName { get; set; }

        public decimal Amount { get; set; }
    }
}
