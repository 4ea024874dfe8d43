using System;

namespace Mellatec.Api.Request
{
    /// <summary>
    /// The notes a customer tags an order and its items with (the order's remark and each item's memo).
    /// </summary>
    [Serializable]
    public class CustomerTaggingRequest
    {
        public string App_Key { get; set; }

        public string Sign { get; set; }

        public Guid UniqueId { get; set; }

        public string Language { get; set; }

        public long OrderID { get; set; }

        public string OrderReamrk { get; set; }

        public System.Collections.Generic.List<CustomerTaggingItem> Items { get; set; }
    }
}
