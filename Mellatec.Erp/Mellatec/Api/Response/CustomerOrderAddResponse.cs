using System;

namespace Mellatec.Api.Response
{
    /// <summary>
    /// The order a job made or changed (its number); of a customer's new orders, those it can pay now (their numbers, sums
    /// and currency), those waiting (NoPayOrderNos), and the lines that could not be ordered.
    /// </summary>
    [Serializable]
    public class CustomerOrderAddResponse : MellatecResponse
    {
        public Mellatec.Api.Domain.CustomerOrder CustomerOrder { get; set; }

        public System.Collections.Generic.List<string> CanPayOrderNos { get; set; }

        public System.Collections.Generic.List<string> NoPayOrderNos { get; set; }

        public Mellatec.Api.Domain.OrderAmount CanPayTotalAmount { get; set; }

        public string CurrencyCode { get; set; }

        public System.Collections.Generic.List<Mellatec.Api.Domain.UnOrderItem> UnOrderItems { get; set; }
    }
}
