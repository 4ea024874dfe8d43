using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// An extra service on a customer order (packing, inspection ...): its name, quantity, unit
    /// price and amount in the customer's currency.
    /// </summary>
    [Serializable]
    public class AccessorialService
    {
        public string AccessorialServiceName { get; set; }

        public int Quantity { get; set; }

        public decimal Price { get; set; }

        public decimal Amount { get; set; }
    }
}
